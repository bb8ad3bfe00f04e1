using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "image" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ImageService : IImageService
	{
		private readonly RemoteMethodCaller deleteImageCaller;

		private readonly RemoteMethodCaller saveOrUpdateImageCaller;

		private readonly RemoteMethodCaller loadImageAsBase64Caller;

		internal ImageService()
		{
			deleteImageCaller = new RemoteMethodCaller("image", "deleteImage");
			deleteImageCaller.AddArg("id", typeof(Guid?));
			saveOrUpdateImageCaller = new RemoteMethodCaller("image", "saveOrUpdateImage");
			saveOrUpdateImageCaller.AddArg("arg0", typeof(object));
			loadImageAsBase64Caller = new RemoteMethodCaller("image", "loadImageAsBase64");
			loadImageAsBase64Caller.AddArg("id", typeof(Guid?));
		}

		public IServiceMethodCall<object> DeleteImage(Guid? id)
		{
			return deleteImageCaller.CreateCall<object>(new object[] { id });
		}

		public IServiceMethodCall<object> SaveOrUpdateImage(object arg0)
		{
			return saveOrUpdateImageCaller.CreateCall<object>(new object[] { arg0 });
		}

		public IServiceMethodCall<string> LoadImageAsBase64(Guid? id)
		{
			return loadImageAsBase64Caller.CreateCall<string>(new object[] { id });
		}
	}
}
