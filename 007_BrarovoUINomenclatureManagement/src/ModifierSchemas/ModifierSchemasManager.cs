/*
 * Lists modifier schemas in a read-only grid and lets the user create, edit, delete or restore
 * them from header buttons, a context menu, a double-click or the Return and Delete keys. The
 * repository is built with the control, and LoadData rebinds the grid from it. LoadData runs on
 * Refresh and on every ModifierSchema event from the entity listener. Filter hides deleted rows
 * unless the show-deleted box is checked. UpdateButtons keeps button and menu captions and enabled
 * states in step with the focused row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.NomenclatureManagement.ModifierSchemas
{
	public partial class ModifierSchemasManager : XtraUserControl
	{
		private readonly ModifierSchemaRepository repository;

		public ModifierSchemasManager()
		{
			// The designer check returns before the repository is created, so at design time
			// repository stays null and no filter or listener is set up.
			InitializeComponent();
			if( VsHelper.IsDesigntime )
				return;

			repository = new ModifierSchemaRepository( this );

			Filter();				
			
			this.SubscribeEntityListener<ModifierSchema>( EntityEventListener );
		}

		public void LoadData()
		{
			// The new data source is assigned inside the GridSelectionSaver scope, so whatever it
			// records before the rebind is applied after it.
			using( new GridSelectionSaver<ModifierSchema>( gvModifierSchemas ) )
			{
				gridModifierSchemas.DataSource = repository.GetAll();
			}
		}

		private void CreateOrEditSchema( ModifierSchema modifierSchema )
		{
			using( var dlg = new ModifierSchemaEditDialog( repository ) )
			{
				// A null schema opens an empty dialog for creating a new one; otherwise SetData
				// loads the given schema for editing.
				if( modifierSchema != null)
					dlg.SetData( modifierSchema );
				dlg.ShowDialog( this );
			}
		}

		private void EditCurrentSchema()
		{
			var schema = gvModifierSchemas.GetFocusedRow<ModifierSchema>();
			if (schema == null)
				return;
			CreateOrEditSchema( schema );
		}
				
		private void Filter()
		{
			gvModifierSchemas.ActiveFilter.BeginUpdate();
			// The try/finally makes sure EndUpdate runs even if clearing or adding a filter
			// throws, and the clear and re-add are applied as one update.
			try
			{
				gvModifierSchemas.ActiveFilter.Clear();
				// When unchecked, only rows with Deleted false remain and the Deleted column is
				// hidden. When checked, no filter applies and the column is shown.
				if( !chkShowDeleted.Checked )
					gvModifierSchemas.ActiveFilter.Add( colDeleted, new ColumnFilterInfo( "[Deleted]=false" ) );
				colDeleted.Visible = chkShowDeleted.Checked;
			}
			finally
			{
				gvModifierSchemas.ActiveFilter.EndUpdate();
			}
		}

		/// <summary>
		/// Only the context menu passes a hitInfo. With one, Edit and Delete menu items are also
		/// disabled unless the right-click landed on a row. For example, right-clicking empty space
		/// with a schema focused leaves the header button enabled but disables both menu items.
		/// </summary>
		private void UpdateButtons( GridHitInfo hitInfo = null )
		{
			var schema = gvModifierSchemas.GetFocusedRow<ModifierSchema>();
			btnDeleteOrRestore.Text = barButtonItemDeleteOrRestore.Caption = 
				schema == null || !schema.Deleted ? Brarovo.GuiCommon.Properties.Resources.Delete : Brarovo.GuiCommon.Properties.Resources.Restore;
			btnDeleteOrRestore.Enabled = barButtonItemDeleteOrRestore.Enabled = barButtonItemEdit.Enabled = schema != null;
			barButtonItemDeleteOrRestore.Enabled &= hitInfo == null || hitInfo.InRow;
			barButtonItemEdit.Enabled &= hitInfo == null || hitInfo.InRow;
		}

		private void DeleteOrRestore()
		{
			var schema = gvModifierSchemas.GetFocusedRow<ModifierSchema>();
			if (schema == null)
				return;
			// Deleting needs a Yes answer, and the warning includes the product count if any
			// products use the schema. Restoring is refused if the schema's name is not unique.
			var doDelete = !schema.Deleted;
			if( doDelete )
			{
				var productsWithSchema = repository.GetProductsWithSchema( schema );
				var result = productsWithSchema.Any()
					? GuiUtil.ShowWarningMessage( this, string.Format( Properties.Resources.ModifierSchemasManager_SchemaWithProductsDeletionWarning, schema.NameLocal, productsWithSchema.Count ), false )
					: GuiUtil.ShowYesNoMessageBox( this, string.Format( Properties.Resources.ModifierSchemasManager_SchemaDeletionWarning, schema.NameLocal ) );
				if( result != DialogResult.Yes )
					return;
			}
				
			else
			{
				if( !ModifierSchemaRepository.IsUniqueSchemaName( schema ) )
				{
					GuiUtil.ShowErrorMessage( this, string.Format( Properties.Resources.ModifierSchemaNameAlreadyUsed, schema.NameLocal ) );
					return;
				}
			}

			// The buttons are refreshed only when the repository reports success.
			if( repository.DeleteOrRestore( schema, doDelete ) )
			{
				UpdateButtons();
			}
		}

		protected override bool ProcessKeyPreview( ref Message m )
		{
			// Keys are handled only while a schema is focused. Return edits only if the grid
			// itself has focus, Delete acts only while the delete button is enabled, and the
			// message is always passed on to the base handling.
			var key = KeyMessagesTrapper.ConvertMessageToKeyArg( m, ModifierKeys );
			if( key != null )
			{
				var schema = gvModifierSchemas.GetFocusedRow<ModifierSchema>();
				if( schema != null )
				{
					switch( key.KeyCode )
					{
						case Keys.Return:
							if( gridModifierSchemas.Focused )
								EditCurrentSchema();
							break;
						case Keys.Delete:
							if( btnDeleteOrRestore.Enabled )
								DeleteOrRestore();
							break;
					}
				}
			}

			return base.ProcessKeyPreview( ref m );
		}

		private void EntityEventListener(ModifierSchema entity, EntityEventType eventType)
		{
			// Every event type triggers a full reload of the list.
			LoadData();
		}

		private void btnCreate_Click( object sender, EventArgs e )
		{
			CreateOrEditSchema( null );
		}

		private void gridModifierSchemas_MouseDoubleClick( object sender, MouseEventArgs e )
		{
			var hi = gvModifierSchemas.CalcHitInfo( e.Location );
			// Double-clicks on headers or empty space are ignored.
			if( hi.InRow )
				EditCurrentSchema();
		}

		private void gvModifierSchemes_RowCellStyle( object sender, RowCellStyleEventArgs e )
		{
			var modifierSchema = gvModifierSchemas.GetRow<ModifierSchema>( e.RowHandle );
			if( modifierSchema == null )
				return;
			e.StrikeOutDeletable( modifierSchema );
		}

		private void gvModifierSchemes_FocusedDataRecordChanged( object sender, FocusedDataRecordChangedEventArgs e )
		{
			UpdateButtons();
		}

		private void chkShowDeleted_CheckedChanged( object sender, EventArgs e )
		{
			Filter();
		}

		private void btnDeleteOrRestore_Click( object sender, EventArgs e )
		{
			DeleteOrRestore();
		}

		private void gvModifierSchemas_PopupMenuShowing( object sender, PopupMenuShowingEventArgs e )
		{
			// Menu states are set from the hit position before the popup opens at the click point
			// converted to screen coordinates.
			UpdateButtons( e.HitInfo );
			popupMenu.ShowPopup( barManager, gridModifierSchemas.PointToScreen( e.Point ) );
		}

		private void barButtonItemDeleteOrRestore_ItemClick( object sender, ItemClickEventArgs e )
		{
			DeleteOrRestore();
		}

		private void barButtonItemEdit_ItemClick( object sender, ItemClickEventArgs e )
		{
			EditCurrentSchema();
		}

		private void barButtonItemCreate_ItemClick( object sender, ItemClickEventArgs e )
		{
			CreateOrEditSchema( null );
		}

		private void btnRefresh_Click( object sender, EventArgs e )
		{
			LoadData();
		}
	}
}
