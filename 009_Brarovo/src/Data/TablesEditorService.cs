using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "tablesEditor" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class TablesEditorService : ITablesEditorService
	{
		private readonly RemoteMethodCaller createSchemaCopyCaller;

		private readonly RemoteMethodCaller deleteSchemaCaller;

		private readonly RemoteMethodCaller setSectionSchemaCaller;

		private readonly RemoteMethodCaller createSchemaCaller;

		private readonly RemoteMethodCaller setSectionNameCaller;

		private readonly RemoteMethodCaller setSectionSizeCaller;

		private readonly RemoteMethodCaller setSectionObjectsCaller;

		private readonly RemoteMethodCaller setSectionImageCaller;

		internal TablesEditorService()
		{
			createSchemaCopyCaller = new RemoteMethodCaller("tablesEditor", "createSchemaCopy");
			createSchemaCopyCaller.AddArg("schemaId", typeof(Guid));
			createSchemaCopyCaller.AddArg("text", typeof(string));
			deleteSchemaCaller = new RemoteMethodCaller("tablesEditor", "deleteSchema");
			deleteSchemaCaller.AddArg("schemaId", typeof(Guid));
			setSectionSchemaCaller = new RemoteMethodCaller("tablesEditor", "setSectionSchema");
			setSectionSchemaCaller.AddArg("sectionId", typeof(object));
			setSectionSchemaCaller.AddArg("schemaId", typeof(Guid));
			createSchemaCaller = new RemoteMethodCaller("tablesEditor", "createSchema");
			createSchemaCaller.AddArg("trim", typeof(object));
			createSchemaCaller.AddArg("id", typeof(Guid));
			setSectionNameCaller = new RemoteMethodCaller("tablesEditor", "setSectionName");
			setSectionNameCaller.AddArg("schemaID", typeof(Guid));
			setSectionNameCaller.AddArg("textEditName", typeof(string));
			setSectionSizeCaller = new RemoteMethodCaller("tablesEditor", "setSectionSize");
			setSectionSizeCaller.AddArg("_currentSchemaId", typeof(Guid));
			setSectionSizeCaller.AddArg("number", typeof(int));
			setSectionSizeCaller.AddArg("number2", typeof(int));
			setSectionObjectsCaller = new RemoteMethodCaller("tablesEditor", "setSectionObjects");
			setSectionObjectsCaller.AddArg("currentSchemaId", typeof(Guid));
			setSectionObjectsCaller.AddArg("allObjects", typeof(HashSet<RestaurantSectionObject>));
			setSectionImageCaller = new RemoteMethodCaller("tablesEditor", "setSectionImage");
			setSectionImageCaller.AddArg("currentSchemaId", typeof(Guid));
			setSectionImageCaller.AddArg("text", typeof(string));
		}

		public IServiceMethodCall<Guid?> CreateSchemaCopy(Guid schemaId, string text)
		{
			return createSchemaCopyCaller.CreateCall<Guid?>(new object[] { schemaId, text });
		}

		public IServiceMethodCall<object> DeleteSchema(Guid schemaId)
		{
			return deleteSchemaCaller.CreateCall<object>(new object[] { schemaId });
		}

		public IServiceMethodCall<object> SetSectionSchema(object sectionId, Guid schemaId)
		{
			return setSectionSchemaCaller.CreateCall<object>(new object[] { sectionId, schemaId });
		}

		public IServiceMethodCall<Guid?> CreateSchema(object trim, Guid id)
		{
			return createSchemaCaller.CreateCall<Guid?>(new object[] { trim, id });
		}

		public IServiceMethodCall<object> SetSectionName(Guid schemaID, string textEditName)
		{
			return setSectionNameCaller.CreateCall<object>(new object[] { schemaID, textEditName });
		}

		public IServiceMethodCall<object> SetSectionSize(Guid _currentSchemaId, int number, int number2)
		{
			return setSectionSizeCaller.CreateCall<object>(new object[] { _currentSchemaId, number, number2 });
		}

		public IServiceMethodCall<object> SetSectionObjects(Guid currentSchemaId, HashSet<RestaurantSectionObject> allObjects)
		{
			return setSectionObjectsCaller.CreateCall<object>(new object[] { currentSchemaId, allObjects });
		}

		public IServiceMethodCall<object> SetSectionImage(Guid currentSchemaId, string text)
		{
			return setSectionImageCaller.CreateCall<object>(new object[] { currentSchemaId, text });
		}
	}
}
