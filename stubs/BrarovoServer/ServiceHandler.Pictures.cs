// Stand-in for the client's own server: the saved pictures (image service and the front's background).
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace BrarovoServer
{
	/// <summary>
	/// Pictures are kept in memory as the base64 text the client sends, by id: saveOrUpdateImage
	/// and setBrarovoImage (the front's background, which replaces the one before) keep the
	/// picture of a SavedImageRequest, loadImageAsBase64 and getBrarovoImage give it back,
	/// deleteImage and clearBrarovoImage drop it. The server option saved-image-max-size-mb tells
	/// the client how large a picture may be; the stand-in takes what it is sent.
	/// </summary>
	public partial class ServiceHandler
	{
		private readonly Dictionary<Guid, string> images = new Dictionary<Guid, string>();

		/// <summary>The id of the front's background picture; null when none is set.</summary>
		private Guid? frontImage;

		/// <summary>The answer of a picture call, or null when the method is none of these.</summary>
		private JToken AnswerPictures(string method, JArray args)
		{
			var request = args.Count == 1 ? args[0] as JObject : null;
			var id = Guid.Empty;
			var idToken = request != null ? Field(request, "id") : args.Count == 1 ? args[0] : null;
			var hasId = idToken != null && idToken.Type == JTokenType.String && Guid.TryParse((string)idToken, out id);
			if (!hasId)
				id = Guid.NewGuid();
			lock (images)
			{
				switch (method)
				{
					case "saveOrUpdateImage" when request != null:
					case "setBrarovoImage" when request != null:
						images[id] = (string)Field(request, "base64Image");
						if (method == "saveOrUpdateImage")
							return JValue.CreateNull();
						if (frontImage.HasValue && frontImage.Value != id)
							images.Remove(frontImage.Value);
						frontImage = id;
						return (JToken)id.ToString();
					case "loadImageAsBase64" when args.Count == 1:
					case "getBrarovoImage" when args.Count == 1:
						string base64;
						return hasId && images.TryGetValue(id, out base64) ? (JToken)base64 : JValue.CreateNull();
					case "deleteImage" when args.Count == 1:
						images.Remove(id);
						return JValue.CreateNull();
					case "clearBrarovoImage":
						if (frontImage.HasValue)
							images.Remove(frontImage.Value);
						frontImage = null;
						return JValue.CreateNull();
				}
			}
			return null;
		}
	}
}
