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
	/// The server's "import" service as the client calls it.
	/// </summary>
	public interface IImportService
	{
		IServiceMethodCall<object> ImportExternalSalesDataWithMappings(List<ExternalCafeSession> sessions, bool flag, bool flag2);

		IServiceMethodCall<object> ImportMappingElements(List<ByValue<MappingElement>> newMappings);

		IServiceMethodCall<object> DeleteMappingElements(object mappingElementsToDelete);

		IServiceMethodCall<List<MappingElement>> GetMappingElementsWithConception(string name, List<string> typesList, Conception conception);

		IServiceMethodCall<object> SetLocalIds(Dictionary<PersistedEntity, int> fixedLocalIds, bool flag);

		IServiceMethodCall<List<MappingElement>> GetMappingElementsAll(string transferType, string elementType);

		IServiceMethodCall<object> ImportEntities(object importer, bool markDeleted);

		IServiceMethodCall<object> ImportMappingElementsByDepartment(List<ByValue<MappingElement>> list, object department);

		IServiceMethodCall<object> ImportBraviNiaMenuAndSales(BraviNiaMenu menu, object arg1, bool flag);

		IServiceMethodCall<List<MappingElement>> GetMappingElements(string iMPORT_TRANSFER_TYPE, object arg1);
	}
}
