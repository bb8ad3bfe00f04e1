using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "image" service as the client calls it.
	/// </summary>
	public interface IImageService
	{
		IServiceMethodCall<object> DeleteImage(Guid? id);

		IServiceMethodCall<object> SaveOrUpdateImage(object arg0);

		IServiceMethodCall<string> LoadImageAsBase64(Guid? id);
	}
}
