using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "import" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ImportService : IImportService
	{
		private readonly RemoteMethodCaller importExternalSalesDataWithMappingsCaller;

		private readonly RemoteMethodCaller importMappingElementsCaller;

		private readonly RemoteMethodCaller deleteMappingElementsCaller;

		private readonly RemoteMethodCaller getMappingElementsWithConceptionCaller;

		private readonly RemoteMethodCaller setLocalIdsCaller;

		private readonly RemoteMethodCaller getMappingElementsAllCaller;

		private readonly RemoteMethodCaller importEntitiesCaller;

		private readonly RemoteMethodCaller importMappingElementsByDepartmentCaller;

		private readonly RemoteMethodCaller importBraviNiaMenuAndSalesCaller;

		private readonly RemoteMethodCaller getMappingElementsCaller;

		internal ImportService()
		{
			importExternalSalesDataWithMappingsCaller = new RemoteMethodCaller("import", "importExternalSalesDataWithMappings");
			importExternalSalesDataWithMappingsCaller.AddArg("sessions", typeof(List<ExternalCafeSession>));
			importExternalSalesDataWithMappingsCaller.AddArg("flag", typeof(bool));
			importExternalSalesDataWithMappingsCaller.AddArg("flag2", typeof(bool));
			importMappingElementsCaller = new RemoteMethodCaller("import", "importMappingElements");
			importMappingElementsCaller.AddArg("newMappings", typeof(object));
			deleteMappingElementsCaller = new RemoteMethodCaller("import", "deleteMappingElements");
			deleteMappingElementsCaller.AddArg("mappingElementsToDelete", typeof(object));
			getMappingElementsWithConceptionCaller = new RemoteMethodCaller("import", "getMappingElementsWithConception");
			getMappingElementsWithConceptionCaller.AddArg("name", typeof(string));
			getMappingElementsWithConceptionCaller.AddArg("typesList", typeof(List<string>));
			getMappingElementsWithConceptionCaller.AddArg("conception", typeof(Conception));
			setLocalIdsCaller = new RemoteMethodCaller("import", "setLocalIds");
			setLocalIdsCaller.AddArg("fixedLocalIds", typeof(Dictionary<Brarovo.Framework.Data.PersistedEntity, int>));
			setLocalIdsCaller.AddArg("flag", typeof(bool));
			getMappingElementsAllCaller = new RemoteMethodCaller("import", "getMappingElementsAll");
			getMappingElementsAllCaller.AddArg("transferType", typeof(string));
			getMappingElementsAllCaller.AddArg("elementType", typeof(string));
			importEntitiesCaller = new RemoteMethodCaller("import", "importEntities");
			importEntitiesCaller.AddArg("importer", typeof(object));
			importEntitiesCaller.AddArg("markDeleted", typeof(bool));
			importMappingElementsByDepartmentCaller = new RemoteMethodCaller("import", "importMappingElementsByDepartment");
			importMappingElementsByDepartmentCaller.AddArg("list", typeof(object));
			importMappingElementsByDepartmentCaller.AddArg("department", typeof(DepartmentEntity));
			importBraviNiaMenuAndSalesCaller = new RemoteMethodCaller("import", "importBraviNiaMenuAndSales");
			importBraviNiaMenuAndSalesCaller.AddArg("menu", typeof(object));
			importBraviNiaMenuAndSalesCaller.AddArg("arg1", typeof(object));
			importBraviNiaMenuAndSalesCaller.AddArg("flag", typeof(bool));
			getMappingElementsCaller = new RemoteMethodCaller("import", "getMappingElements");
			getMappingElementsCaller.AddArg("iMPORT_TRANSFER_TYPE", typeof(string));
			getMappingElementsCaller.AddArg("arg1", typeof(object));
		}

		public IServiceMethodCall<object> ImportExternalSalesDataWithMappings(List<ExternalCafeSession> sessions, bool flag, bool flag2)
		{
			return importExternalSalesDataWithMappingsCaller.CreateCall<object>(new object[] { sessions, flag, flag2 });
		}

		public IServiceMethodCall<object> ImportMappingElements(object newMappings)
		{
			return importMappingElementsCaller.CreateCall<object>(new object[] { newMappings });
		}

		public IServiceMethodCall<object> DeleteMappingElements(object mappingElementsToDelete)
		{
			return deleteMappingElementsCaller.CreateCall<object>(new object[] { mappingElementsToDelete });
		}

		public IServiceMethodCall<List<MappingElement>> GetMappingElementsWithConception(string name, List<string> typesList, Conception conception)
		{
			return getMappingElementsWithConceptionCaller.CreateCall<List<MappingElement>>(new object[] { name, typesList, conception });
		}

		public IServiceMethodCall<object> SetLocalIds(Dictionary<Brarovo.Framework.Data.PersistedEntity, int> fixedLocalIds, bool flag)
		{
			return setLocalIdsCaller.CreateCall<object>(new object[] { fixedLocalIds, flag });
		}

		public IServiceMethodCall<List<MappingElement>> GetMappingElementsAll(string transferType, string elementType)
		{
			return getMappingElementsAllCaller.CreateCall<List<MappingElement>>(new object[] { transferType, elementType });
		}

		public IServiceMethodCall<object> ImportEntities(object importer, bool markDeleted)
		{
			return importEntitiesCaller.CreateCall<object>(new object[] { importer, markDeleted });
		}

		public IServiceMethodCall<object> ImportMappingElementsByDepartment(object list, DepartmentEntity department)
		{
			return importMappingElementsByDepartmentCaller.CreateCall<object>(new object[] { list, department });
		}

		public IServiceMethodCall<object> ImportBraviNiaMenuAndSales(object menu, object arg1, bool flag)
		{
			return importBraviNiaMenuAndSalesCaller.CreateCall<object>(new object[] { menu, arg1, flag });
		}

		public IServiceMethodCall<List<MappingElement>> GetMappingElements(string iMPORT_TRANSFER_TYPE, object arg1)
		{
			return getMappingElementsCaller.CreateCall<List<MappingElement>>(new object[] { iMPORT_TRANSFER_TYPE, arg1 });
		}
	}
}
