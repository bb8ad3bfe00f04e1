using System;
using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;
using Brarovo.Common.Ui.Helpers;
using Brarovo.Data;

namespace Brarovo.UI.Common.Helpers
{
	public class ImageServiceHelper
	{
		public static Guid? SaveImageToServer(Image image, Control parent, Guid? id, string source)
		{
			// A null image is passed on as PNG format.
			return SaveImageToServer(image, image != null ? image.RawFormat : ImageFormat.Png, parent, id, source);
		}

		public static Guid? SaveImageToServer(Image image, ImageFormat format, Control parent, Guid? id, string source)
		{
			return SaveImageToServer(image.ToBase64String(format), parent, id, source);
		}

		public static Guid? SaveImageToServer(string base64Image, Control parent, Guid? id, string source)
		{
			IServiceMethodCall<object> dataCall;
			// A null or empty string means the image was removed, so an existing id is deleted and
			// null returned.
			if (!string.IsNullOrEmpty(base64Image))
			{
				// если id не задан или пустой, нужно сохранить новую картинку и вернуть ее id
				if (!id.HasValue || id == Guid.Empty)
				{
					id = Guid.NewGuid();
				}
				dataCall = ServiceClientFactory.ImageService.SaveOrUpdateImage(new SavedImageRequest(id, base64Image, source));
				// With a parent the call runs through the UI helper; without one it blocks.
				if (parent != null)
				{
					var helper = new AsyncCallHelper(parent);
					helper.Call(dataCall);
				}
				else
				{
					dataCall.CallSync();
				}
				// The id is returned even if the call through the helper failed, since its result
				// is ignored.
				return id;
			}
			else
			{
				if (id.HasValue)
				{
					dataCall = ServiceClientFactory.ImageService.DeleteImage(id);
					if (parent != null)
					{
						var helper = new AsyncCallHelper(parent);
						helper.Call(dataCall);
					}
					else
					{
						dataCall.CallSync();
					}
				}
				return null;
			}
		}

    public static void DeleteImage(Control parent, Guid id)
    {
      var dataCall = ServiceClientFactory.ImageService.DeleteImage(id);
      if (parent != null)
      {
        var helper = new AsyncCallHelper(parent);
        helper.Call(dataCall);
      }
      else
      {
        dataCall.CallSync();
      }

    }

		public static ImageWithRawData LoadImageFromServer(Guid? id)
		{
			return LoadImageFromServer(id, null);
		}

		public static ImageWithRawData LoadImageFromServer(Guid? id, Control parent)
		{
			// An empty or missing id gives no picture without a server call.
			if (!id.HasValue || id == Guid.Empty)
			{
				return new ImageWithRawData(null, null);
			}

			var dataCall = ServiceClientFactory.ImageService.LoadImageAsBase64(id);
			string imageBase64;

			if (parent == null)
			{
				imageBase64 = dataCall.CallSync();
			}
			else
			{
				var helper = new AsyncCallHelper<string>(parent);
				helper.Call(dataCall);
				imageBase64 = helper.Value;
			}
			return ImageHelper.FromBase64String(imageBase64);
		}

		/// <summary>
		/// The picture with the bytes the server keeps for it (both null for an empty id or no picture).
		/// </summary>
		public static (Image Image, byte[] RawData) LoadImageWithRawDataFromServer(Guid? id, Control parent)
		{
			if (!id.HasValue || id == Guid.Empty)
			{
				return (null, null);
			}
			var dataCall = ServiceClientFactory.ImageService.LoadImageAsBase64(id);
			string imageBase64;
			if (parent == null)
			{
				imageBase64 = dataCall.CallSync();
			}
			else
			{
				var helper = new AsyncCallHelper<string>(parent);
				helper.Call(dataCall);
				imageBase64 = helper.Value;
			}
			if (string.IsNullOrEmpty(imageBase64))
			{
				return (null, null);
			}
			return (ImageHelper.FromBase64String(imageBase64), Convert.FromBase64String(imageBase64));
		}

		/// <summary>
		/// The text to send for a picture: its original bytes when they are known, else the picture
		/// encoded in its own format.
		/// </summary>
		public static string ToBase64ForServer(byte[] rawData, Image image)
		{
			if (rawData != null && rawData.Length > 0)
			{
				return Convert.ToBase64String(rawData);
			}
			return image?.ToBase64String(image.RawFormat);
		}
}
}
