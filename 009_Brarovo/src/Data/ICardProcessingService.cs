using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "cardProcessing" service as the client calls it.
	/// </summary>
	public interface ICardProcessingService
	{
		IServiceMethodCall<object> UpdateMapping(object cardProcessingMapping);
	}
}
