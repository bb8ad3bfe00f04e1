using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "modifierSchemas" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ModifierSchemasService : IModifierSchemasService
	{
		private readonly RemoteMethodCaller createOrUpdateModifierSchemaCaller;

		private readonly RemoteMethodCaller deleteOrRestoreModifierSchemaCaller;

		internal ModifierSchemasService()
		{
			createOrUpdateModifierSchemaCaller = new RemoteMethodCaller("modifierSchemas", "createOrUpdateModifierSchema");
			createOrUpdateModifierSchemaCaller.AddArg("modifierSchema", typeof(object));
			deleteOrRestoreModifierSchemaCaller = new RemoteMethodCaller("modifierSchemas", "deleteOrRestoreModifierSchema");
			deleteOrRestoreModifierSchemaCaller.AddArg("modifierSchema", typeof(ModifierSchema));
			deleteOrRestoreModifierSchemaCaller.AddArg("delete", typeof(bool));
		}

		public IServiceMethodCall<ModifierSchema> CreateOrUpdateModifierSchema(object modifierSchema)
		{
			return createOrUpdateModifierSchemaCaller.CreateCall<ModifierSchema>(new object[] { modifierSchema });
		}

		public IServiceMethodCall<object> DeleteOrRestoreModifierSchema(ModifierSchema modifierSchema, bool delete)
		{
			return deleteOrRestoreModifierSchemaCaller.CreateCall<object>(new object[] { modifierSchema, delete });
		}
	}
}
