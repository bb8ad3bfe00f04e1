using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "tablesEditor" service as the client calls it.
	/// </summary>
	public interface ITablesEditorService
	{
		IServiceMethodCall<Guid?> CreateSchemaCopy(object schemaId, string text);

		IServiceMethodCall<object> DeleteSchema(object schemaId);

		IServiceMethodCall<object> SetSectionSchema(object sectionId, object schemaId);

		IServiceMethodCall<Guid?> CreateSchema(object trim, object arg1);

		IServiceMethodCall<object> SetSectionName(Guid schemaID, string textEditName);

		IServiceMethodCall<object> SetSectionSize(object _currentSchemaId, int number, int number2);

		IServiceMethodCall<object> SetSectionObjects(object currentSchemaId, object allObjects);

		IServiceMethodCall<object> SetSectionImage(object currentSchemaId, string text);
	}
}
