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
		IServiceMethodCall<Guid?> CreateSchemaCopy(Guid schemaId, string text);

		IServiceMethodCall<object> DeleteSchema(Guid schemaId);

		IServiceMethodCall<object> SetSectionSchema(object sectionId, Guid schemaId);

		IServiceMethodCall<Guid?> CreateSchema(object trim, Guid id);

		IServiceMethodCall<object> SetSectionName(Guid schemaID, string textEditName);

		IServiceMethodCall<object> SetSectionSize(Guid _currentSchemaId, int number, int number2);

		IServiceMethodCall<object> SetSectionObjects(Guid currentSchemaId, HashSet<RestaurantSectionObject> allObjects);

		IServiceMethodCall<object> SetSectionImage(Guid currentSchemaId, string text);
	}
}
