using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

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
			updateLocalTaxesCaller.AddArg("localTaxs", typeof(List<ByValue<LocalTax>>));
			updateLocalTaxesCaller.AddArg("deletedCollection", typeof(List<LocalTax>));
			updateLocalTaxesCaller.AddArg("restoredCollection", typeof(List<LocalTax>));
		}

		public IServiceMethodCall<object> UpdateLocalTaxes(List<ByValue<LocalTax>> localTaxs, List<LocalTax> deletedCollection, List<LocalTax> restoredCollection)
		{
			return updateLocalTaxesCaller.CreateCall<object>(new object[] { localTaxs, deletedCollection, restoredCollection });
		}
	}
}
