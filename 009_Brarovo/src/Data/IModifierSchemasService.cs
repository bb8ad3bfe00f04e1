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
	/// The server's "modifierSchemas" service as the client calls it.
	/// </summary>
	public interface IModifierSchemasService
	{
		IServiceMethodCall<object> CreateOrUpdateModifierSchema(object modifierSchema);

		IServiceMethodCall<object> DeleteOrRestoreModifierSchema(object modifierSchema, bool delete);
	}
}
