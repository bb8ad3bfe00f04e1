using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "modifierSchemas" service as the client calls it.
	/// </summary>
	public interface IModifierSchemasService
	{
		IServiceMethodCall<ModifierSchema> CreateOrUpdateModifierSchema(object modifierSchema);

		IServiceMethodCall<object> DeleteOrRestoreModifierSchema(ModifierSchema modifierSchema, bool delete);
	}
}
