using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "preparedRegister" service as the client calls it.
	/// </summary>
	public interface IPreparedRegisterService
	{
		IServiceMethodCall<PreparedRegisterDocument> CreatePreparedRegisterDocument(DateTime today, Department group, Dictionary<Product, decimal> productAmounts);
	}
}
