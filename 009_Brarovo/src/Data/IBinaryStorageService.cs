using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "binaryStorage" service as the client calls it.
	/// </summary>
	public interface IBinaryStorageService
	{
		IServiceMethodCall<DataItemDTO> Load(string key);

		IServiceMethodCall<DataItemDTO> LoadInfo(string text);

		IServiceMethodCall<object> Save(string key, string templateData);

		IServiceMethodCall<object> Delete(string text);
	}
}
