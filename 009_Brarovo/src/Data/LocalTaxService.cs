using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "localTax" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class LocalTaxService : ILocalTaxService
	{
		private readonly RemoteMethodCaller updateLocalTaxesCaller;

		internal LocalTaxService()
		{
			updateLocalTaxesCaller = new RemoteMethodCaller("localTax", "updateLocalTaxes");
			updateLocalTaxesCaller.AddArg("arg0", typeof(object));
			updateLocalTaxesCaller.AddArg("deletedCollection", typeof(List<LocalTax>));
			updateLocalTaxesCaller.AddArg("restoredCollection", typeof(List<LocalTax>));
		}

		public IServiceMethodCall<object> UpdateLocalTaxes(object arg0, List<LocalTax> deletedCollection, List<LocalTax> restoredCollection)
		{
			return updateLocalTaxesCaller.CreateCall<object>(new object[] { arg0, deletedCollection, restoredCollection });
		}
	}
}
