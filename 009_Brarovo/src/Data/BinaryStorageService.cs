using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "binaryStorage" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class BinaryStorageService : IBinaryStorageService
	{
		private readonly RemoteMethodCaller loadCaller;

		private readonly RemoteMethodCaller loadInfoCaller;

		private readonly RemoteMethodCaller saveCaller;

		private readonly RemoteMethodCaller deleteCaller;

		internal BinaryStorageService()
		{
			loadCaller = new RemoteMethodCaller("binaryStorage", "load");
			loadCaller.AddArg("key", typeof(string));
			loadInfoCaller = new RemoteMethodCaller("binaryStorage", "loadInfo");
			loadInfoCaller.AddArg("text", typeof(string));
			saveCaller = new RemoteMethodCaller("binaryStorage", "save");
			saveCaller.AddArg("key", typeof(string));
			saveCaller.AddArg("templateData", typeof(string));
			deleteCaller = new RemoteMethodCaller("binaryStorage", "delete");
			deleteCaller.AddArg("text", typeof(string));
		}

		public IServiceMethodCall<DataItemDTO> Load(string key)
		{
			return loadCaller.CreateCall<DataItemDTO>(new object[] { key });
		}

		public IServiceMethodCall<DataItemDTO> LoadInfo(string text)
		{
			return loadInfoCaller.CreateCall<DataItemDTO>(new object[] { text });
		}

		public IServiceMethodCall<object> Save(string key, string templateData)
		{
			return saveCaller.CreateCall<object>(new object[] { key, templateData });
		}

		public IServiceMethodCall<object> Delete(string text)
		{
			return deleteCaller.CreateCall<object>(new object[] { text });
		}
	}
}
