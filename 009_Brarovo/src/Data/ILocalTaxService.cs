using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "localTax" service as the client calls it.
	/// </summary>
	public interface ILocalTaxService
	{
		IServiceMethodCall<object> UpdateLocalTaxes(object arg0, List<LocalTax> deletedCollection, List<LocalTax> restoredCollection);
	}
}
