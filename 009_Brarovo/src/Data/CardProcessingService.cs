using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "cardProcessing" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class CardProcessingService : ICardProcessingService
	{
		private readonly RemoteMethodCaller updateMappingCaller;

		internal CardProcessingService()
		{
			updateMappingCaller = new RemoteMethodCaller("cardProcessing", "updateMapping");
			updateMappingCaller.AddArg("cardProcessingMapping", typeof(object));
		}

		public IServiceMethodCall<object> UpdateMapping(object cardProcessingMapping)
		{
			return updateMappingCaller.CreateCall<object>(new object[] { cardProcessingMapping });
		}
	}
}
