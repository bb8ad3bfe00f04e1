using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "import" service as the client calls it.
	/// </summary>
	public interface IImportService
	{
		IServiceMethodCall<object> ImportExternalSalesDataWithMappings(List<ExternalCafeSession> sessions, bool flag, bool flag2);

		IServiceMethodCall<object> ImportMappingElements(object newMappings);

		IServiceMethodCall<object> DeleteMappingElements(object mappingElementsToDelete);

		IServiceMethodCall<List<MappingElement>> GetMappingElementsWithConception(string name, List<string> typesList, Conception conception);

		IServiceMethodCall<object> SetLocalIds(Dictionary<Brarovo.Framework.Data.PersistedEntity, int> fixedLocalIds, bool flag);

		IServiceMethodCall<List<MappingElement>> GetMappingElementsAll(string transferType, string elementType);

		IServiceMethodCall<object> ImportEntities(object importer, bool markDeleted);

		IServiceMethodCall<object> ImportMappingElementsByDepartment(object list, DepartmentEntity department);

		IServiceMethodCall<object> ImportBraviNiaMenuAndSales(object menu, object arg1, bool flag);

		IServiceMethodCall<List<MappingElement>> GetMappingElements(string iMPORT_TRANSFER_TYPE, object arg1);
	}
}
