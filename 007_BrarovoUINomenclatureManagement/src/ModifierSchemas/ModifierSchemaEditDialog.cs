/*
 * Lets the user edit a modifier schema's name, product scale, splittable flag, deleted flag and
 * modifier bindings, then validates it and saves it through the repository. SetData loads a schema
 * into the controls. On save-and-close, ValidateData runs first, then GetSchema builds a schema
 * from the controls, and the repository's Save decides whether the dialog closes with OK. The
 * splittable checkbox sets the edit settings of the modifier editor, both when a list is built and
 * whenever the box changes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.Framework.Data;
using Brarovo.Common;
using Brarovo.UI.NomenclatureManagement.ModifiersList;
using SingleProductModifiersList = Brarovo.UI.NomenclatureManagement.ModifiersList.SingleProduct.ModifiersList;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement.ModifierSchemas
{
	public partial class ModifierSchemaEditDialog : XtraForm
	{
		private ModifierSchema openedSchema;
		private readonly ModifierSchemaRepository schemaRepository;

		public ModifierSchemaEditDialog( ModifierSchemaRepository repository )
		{
			InitializeComponent();

			// At design time the constructor stops here, so the repository and the product scale
			// data model stay unset.
			if( VsHelper.IsDesigntime )
				return;

			schemaRepository = repository;

			completionProductScale.Properties.DataModel =
				(Brarovo.UI.Common.Controls.Completion.ICompletionDataModel)BrarovoCompletionModels.INSTANCE.CreateProductScales();
			modifiersEditorControl.SetModifiersList(new SingleProductModifiersList(
					new System.Collections.Generic.List<ChoiceBinding>(0),
					GetEditSettings()));
		}

		public void SetData( ModifierSchema schema )
		{
			openedSchema = schema;

			txtName.Text = schema.NameLocal;
			completionProductScale.EditValue = schema.ProductScale;
			chkSplittableProduct.Checked = schema.SplittableProduct;
			chkDeleted.Checked = schema.Deleted;
			// This runs after the checkbox has been set, so the new list's edit settings use the
			// schema's splittable flag.
			modifiersEditorControl.SetModifiersList( new SingleProductModifiersList( schema.Modifiers, GetEditSettings() ) );
		}

		private ModifiersEditSettings GetEditSettings()
		{
			return new ModifiersEditSettings( ModifiersEditMode.ModifierSchemaEditor,
				chkSplittableProduct.Checked );
		}

		public ModifierSchema GetSchema()
		{
			ModifierSchema schema;
			// A new schema is kept in openedSchema, so a call after a failed save deep-clones it
			// and keeps the same Id instead of making a fresh Guid.
			if( openedSchema == null )
			{
				schema = new ModifierSchema( Guid.NewGuid(), new LocalizableValue( txtName.Text ),
					chkSplittableProduct.Checked );
				openedSchema = schema;
			}
			else
			{
				schema = (ModifierSchema)openedSchema.DeepClone( openedSchema.Id );
				schema.NameLocal = txtName.Text;
				schema.SplittableProduct = chkSplittableProduct.Checked;
			}
			schema.ProductScale = completionProductScale.EditValue as ProductScale;
			schema.Deleted = chkDeleted.Checked;
			schema.Modifiers = modifiersEditorControl.ModifiersList.GetChoiceBindings();
			return schema;
		}

		private bool ValidateData()
		{
			if( string.IsNullOrWhiteSpace( txtName.Text ) )
			{
				GuiUtil.ShowErrorMessage( this, Properties.Resources.ModifierSchemaEditDialogSchemaNameRequired );
				return false;
			}

			// When no schema is opened, null is passed, so the name is compared against the names
			// of all schemas that are not deleted.
			if( !ModifierSchemaRepository.IsUniqueSchemaName( openedSchema, txtName.Text ) ) {
				GuiUtil.ShowErrorMessage( this, string.Format( Resources.ModifierSchemaNameAlreadyUsed, txtName.Text ) );
				return false;
			}

			return true;
		}

		private void buttonsPanelControl_ClickSaveAndClose( object sender, EventArgs e )
		{
			if( !ValidateData() )
				return;

			ModifierSchema schema = schemaRepository.Save( GetSchema() );
			// A null result means the service call did not succeed, and the dialog stays open.
			if( schema == null )
				return;

			DialogResult = DialogResult.OK;
		}

		private void buttonsPanelControl_ClickExitWithoutSave( object sender, EventArgs e )
		{
			DialogResult = DialogResult.Cancel;
		}

		private void ModifierSchemeEditDialog_KeyUp( object sender, KeyEventArgs e )
		{
			if( e.KeyCode == Keys.Escape )
				DialogResult = DialogResult.Cancel;
		}

		private void chkSplittableProduct_CheckedChanged( object sender, EventArgs e )
		{
			modifiersEditorControl.SetEditMode( GetEditSettings() );
		}
	}
}
