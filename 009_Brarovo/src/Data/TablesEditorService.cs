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
			createSchemaCopyCaller.AddArg("schemaId", typeof(object));
			createSchemaCopyCaller.AddArg("text", typeof(string));
			deleteSchemaCaller = new RemoteMethodCaller("tablesEditor", "deleteSchema");
			deleteSchemaCaller.AddArg("schemaId", typeof(object));
			setSectionSchemaCaller = new RemoteMethodCaller("tablesEditor", "setSectionSchema");
			setSectionSchemaCaller.AddArg("sectionId", typeof(object));
			setSectionSchemaCaller.AddArg("schemaId", typeof(object));
			createSchemaCaller = new RemoteMethodCaller("tablesEditor", "createSchema");
			createSchemaCaller.AddArg("trim", typeof(object));
			createSchemaCaller.AddArg("arg1", typeof(object));
			setSectionNameCaller = new RemoteMethodCaller("tablesEditor", "setSectionName");
			setSectionNameCaller.AddArg("schemaID", typeof(Guid));
			setSectionNameCaller.AddArg("textEditName", typeof(string));
			setSectionSizeCaller = new RemoteMethodCaller("tablesEditor", "setSectionSize");
			setSectionSizeCaller.AddArg("_currentSchemaId", typeof(object));
			setSectionSizeCaller.AddArg("number", typeof(int));
			setSectionSizeCaller.AddArg("number2", typeof(int));
			setSectionObjectsCaller = new RemoteMethodCaller("tablesEditor", "setSectionObjects");
			setSectionObjectsCaller.AddArg("currentSchemaId", typeof(object));
			setSectionObjectsCaller.AddArg("allObjects", typeof(object));
			setSectionImageCaller = new RemoteMethodCaller("tablesEditor", "setSectionImage");
			setSectionImageCaller.AddArg("currentSchemaId", typeof(object));
			setSectionImageCaller.AddArg("text", typeof(string));
		}

		public IServiceMethodCall<Guid?> CreateSchemaCopy(object schemaId, string text)
		{
			return createSchemaCopyCaller.CreateCall<Guid?>(new object[] { schemaId, text });
		}

		public IServiceMethodCall<object> DeleteSchema(object schemaId)
		{
			return deleteSchemaCaller.CreateCall<object>(new object[] { schemaId });
		}

		public IServiceMethodCall<object> SetSectionSchema(object sectionId, object schemaId)
		{
			return setSectionSchemaCaller.CreateCall<object>(new object[] { sectionId, schemaId });
		}

		public IServiceMethodCall<Guid?> CreateSchema(object trim, object arg1)
		{
			return createSchemaCaller.CreateCall<Guid?>(new object[] { trim, arg1 });
		}

		public IServiceMethodCall<object> SetSectionName(Guid schemaID, string textEditName)
		{
			return setSectionNameCaller.CreateCall<object>(new object[] { schemaID, textEditName });
		}

		public IServiceMethodCall<object> SetSectionSize(object _currentSchemaId, int number, int number2)
		{
			return setSectionSizeCaller.CreateCall<object>(new object[] { _currentSchemaId, number, number2 });
		}

		public IServiceMethodCall<object> SetSectionObjects(object currentSchemaId, object allObjects)
		{
			return setSectionObjectsCaller.CreateCall<object>(new object[] { currentSchemaId, allObjects });
		}

		public IServiceMethodCall<object> SetSectionImage(object currentSchemaId, string text)
		{
			return setSectionImageCaller.CreateCall<object>(new object[] { currentSchemaId, text });
		}
	}
}
