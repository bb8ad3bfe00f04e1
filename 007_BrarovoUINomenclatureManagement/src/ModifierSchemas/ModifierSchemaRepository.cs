/*
 * Reads modifier schemas and products from the entity manager. It sends saves, deletes and
 * restores to the modifier schemas service through async call helpers, which are parented to the
 * given control or, when that is null, to the main form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement.ModifierSchemas
{
	public class ModifierSchemaRepository
	{
		private readonly Control parentControl;

		public ModifierSchemaRepository(Control parentControl)
		{
			this.parentControl = parentControl ?? MainFormInstance.MainForm;
		}

		public ICollection<ModifierSchema> GetAll()
		{
			return EntityManager.INSTANCE.GetAll<ModifierSchema>();
		}

		public ModifierSchema Save(ModifierSchema modifierSchema)
		{
			if( modifierSchema == null )
				throw new ArgumentNullException( "modifierSchema" );
			var serviceMethodCall = ServiceClientFactory.ModifierSchemasService.CreateOrUpdateModifierSchema( new ByValue<ModifierSchema>( modifierSchema ) );
      var helper = new AsyncCallHelper<ModifierSchema>( parentControl );
      ModifierSchema result = null;

			// Save returns null unless the call succeeds.
			if( helper.Call( serviceMethodCall ) )
        result = helper.Value;

			return result;
		}

		public bool DeleteOrRestore( ModifierSchema modifierSchema, bool delete )
		{
			IServiceMethodCall<object> serviceMethodCall = ServiceClientFactory.ModifierSchemasService.DeleteOrRestoreModifierSchema( modifierSchema, delete );
			var helper = new AsyncCallHelper( parentControl );
			return helper.Call( serviceMethodCall );
		}

		public ICollection<Product> GetProductsWithSchema( ModifierSchema schema )
		{
			// Deleted products are left out.
			return EntityManager.INSTANCE.GetAllNotDeleted<Product>( p => ( Equals( p.ModifierSchema, schema ) ) );
		}

		/// <summary>
		/// Compares names case-sensitively, only against schemas that are not deleted, and skips
		/// the checked schema itself. For example, with schemas named Pizza and Burger, a new
		/// schema named Pizza gives false, while the Burger schema checking its own name gives
		/// true.
		/// </summary>
		public static bool IsUniqueSchemaName(ModifierSchema checkedSchema, string schemaName = null) {
			if(schemaName == null) {
				schemaName = checkedSchema.NameLocal;
			}
			return EntityManager.INSTANCE.GetAllNotDeleted<ModifierSchema>().All(
							schema => schema.Equals(checkedSchema) || !string.Equals(schema.NameLocal, schemaName));
		}
	}
}
