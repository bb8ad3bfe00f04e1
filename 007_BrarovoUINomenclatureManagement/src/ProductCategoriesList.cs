/*
 * Modal editor for the product category list. It loads every ProductCategory into a BindingList of
 * Record rows shown in a grid, and rebuilds that list whenever a ProductCategory entity event
 * arrives. The user can add rows, rename them and mark them deleted, all locally. Row validation
 * rejects blank or duplicate names and gates the Save button. On Save the rows are compared with
 * the entities they were built from and sent in one UpdateProductCategoryList call as new names,
 * updated categories and removed categories; the form closes only if that call succeeds.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.Framework.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class ProductCategoriesList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Editable grid row. Id stays Guid.Empty for rows added in the grid, and saving uses that
        /// empty id to tell new rows from stored ones.
        /// </summary>
        private sealed class Record : IDeletable
        {
            public Guid Id { get; } = Guid.Empty;
            public string Name { get; set; } = string.Empty;

            /// <summary>
            /// Used by the BindingList when the user adds a row through the grid's new-item row.
            /// ProductCategory stays null for such rows.
            /// </summary>
            public Record() { }

            /// <summary>
            /// Copies the name and the deleted flag, so later grid edits can be compared with the
            /// untouched entity kept in ProductCategory.
            /// </summary>
            public Record(ProductCategory productCategory)
            {
                Id = productCategory.Id;
                Name = productCategory.NameLocal;
                Deleted = productCategory.Deleted;

                ProductCategory = productCategory;
            }

            public bool Deleted { get; set; }

            public ProductCategory ProductCategory { get; }
        }

        private System.ComponentModel.IContainer components;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid brarovoGridCategories;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewCategories;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDeleted;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.CheckEdit checkShowDeleted;

        private readonly BindingList<Record> list = new BindingList<Record>();

        public ProductCategoriesList()
        {
            InitializeComponent();

            // In the designer nothing is loaded or subscribed.
            if (Brarovo.Common.VsHelper.IsDesigntime)
            {
                return;
            }

            brarovoGridCategories.UpdateSettings();

            // New rows are allowed only for users with the create permission. Editing and removal
            // are always allowed.
            list.AllowNew = Permission.CAN_CREATE_PRODUCT_CATEGORY.IsAllowedForCurrentUser;
            list.AllowEdit = true;
            list.AllowRemove = true;

            brarovoGridCategories.DataSource = list;

            // Applied before loading, so rows marked deleted start hidden unless the check box is
            // on.
            UpdateDeletedVisibilty();

            Reload();

            // Any ProductCategory change event rebuilds the list through Reload.
            EntityEventHelper.SubscribeEntityListener<ProductCategory>(this, (category, eventType) => Reload());

            buttonSave.Enabled = NomenclatureHelper.CanEditNomenclature(null);
        }

        /// <summary>
        /// Clears and refills the rows from the entity manager, so any unsaved edits in the grid
        /// are discarded.
        /// </summary>
        private void Reload()
        {
            list.Clear();

            foreach (var productCategory in EntityManager.INSTANCE.GetAll<ProductCategory>())
            {
                list.Add(new Record(productCategory));
            }

            gridViewCategories.RefreshData();
        }

        private void UpdateDeletedVisibilty()
        {
            gridColumnDeleted.Visible = checkShowDeleted.Checked;
            if (!checkShowDeleted.Checked)
            {
                // Deleted rows are hidden by a filter on Record.Deleted rather than removed from
                // the list, so Save still sees them.
                gridViewCategories.ActiveFilter.NonColumnFilter = $"[{nameof(Record.Deleted)}]=false";
            }
            else
            {
                gridViewCategories.ActiveFilter.Clear();
            }
        }

        /// <summary>
        /// Marks rows deleted without removing them; Save turns them into removals later. Rows
        /// already deleted are skipped.
        /// </summary>
        private void DeleteRecords(System.Collections.Generic.IEnumerable<Record> records)
        {
            records.Where(record => !record.Deleted).ForEach(record =>
            {
                record.Deleted = true;
            });

            gridViewCategories.RefreshData();
        }

        /// <summary>
        /// Returns true when the name clashes. That is the case when the validator rejects the
        /// trimmed name against stored categories (it receives the stored entity for an existing
        /// row, null for a new one), or when another row in the list has exactly the same name.
        /// Example: renaming a row to the name of a second, unsaved row returns true.
        /// </summary>
        private bool ValidateNameUniqueless(Record record)
        {
            return !ValidatorHelper.validateNameUniqueness(
                record.Id == Guid.Empty ? null : EntityManager.INSTANCE.Get<ProductCategory>(record.Id),
                nameof(ProductCategory.NameLocal),
                record.Name.Trim()) ||
                   list.Any(rec => !ReferenceEquals(record, rec) && Equals(rec.Name, record.Name));
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form receives key presses before its
        /// controls do.
        /// </summary>
        private void ProductCategoriesList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void GridViewCategories_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != GridMenuType.Row)
            {
                return;
            }

            var selectedRecords = gridViewCategories.GetSelectedRecords<Record>().Where(record => record != null);

            // The Delete item is enabled only if at least one selected row is not already deleted.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(Properties.Resources.DeleteText, (s, args) => DeleteRecords(selectedRecords))
            {
                Enabled = selectedRecords.Any(record => !record.Deleted)
            });
        }

        /// <summary>
        /// The blank-name check runs before the uniqueness check. Either failure puts an error on
        /// the name column and disables Save. A valid row re-enables Save only if the user may edit
        /// nomenclature.
        /// </summary>
        private void GridViewCategories_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (e.Row is Record record)
            {
                bool isValid;
                if (record.Name.Trim() == string.Empty)
                {
                    isValid = false;
                    gridViewCategories.SetColumnError(gridColumnName, Properties.Resources.ProductCategoriesListEmptyCategoryNameError);
                }
                else if (ValidateNameUniqueless(record))
                {
                    isValid = false;
                    gridViewCategories.SetColumnError(gridColumnName, Properties.Resources.ProductCategoriesListSameCategoryNameError);
                }
                else
                {
                    isValid = true;
                }
                e.Valid = isValid;
                buttonSave.Enabled = NomenclatureHelper.CanEditNomenclature(null) && isValid;
            }
        }

        private void GridViewCategories_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var record = gridViewCategories.GetRow<Record>(e.RowHandle);
            if (record == null)
            {
                return;
            }
            // Rows marked deleted are drawn struck out.
            e.StrikeOutDeletable(record);
        }

        private void GridViewCategories_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's default invalid-row message; the user sees the column
            // error set in ValidateRow instead.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void CheckShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDeletedVisibilty();
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            var updatedRecords = new System.Collections.Generic.List<ByValue<ProductCategory>>();
            var removedRecords = new System.Collections.Generic.List<ProductCategory>();
            var newCategories = new System.Collections.Generic.List<string>();

            // A stored row whose name or deleted flag differs from its entity becomes a removal if
            // it is marked deleted, and an update otherwise. An unchanged stored row is ignored. A
            // new row is sent by name unless it is marked deleted, in which case it is dropped.
            foreach (var record in list)
            {
                if (record.Id != Guid.Empty)
                {
                    if (record.Name != record.ProductCategory.NameLocal ||
                        record.Deleted != record.ProductCategory.Deleted)
                    {
                        if (record.Deleted)
                        {
                            removedRecords.Add(record.ProductCategory);
                        }
                        else
                        {
                            // The entity is wrapped in ByValue and its Name is replaced with the
                            // text from the grid.
                            var resultRecord = new ByValue<ProductCategory>(record.ProductCategory);
                            resultRecord.Value.Name = new Data.LocalizableValue(record.Name);

                            updatedRecords.Add(resultRecord);
                        }
                    }
                }
                else if (!record.Deleted)
                {
                    newCategories.Add(record.Name);
                }
            }

            var call = ServiceClientFactory.ProductsService.UpdateProductCategoryList(newCategories, updatedRecords, removedRecords);
            // The form closes only when the call reports success. On failure it stays open with
            // the edits still in the grid.
            if (new AsyncCallHelper(this).Call(call))
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid allows no copy, paste, filtering or grouping, sorts by name
        /// ascending and puts the new-item row at the top. Save is the AcceptButton and Cancel the
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCategoriesList));
            var menuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.brarovoGridCategories = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewCategories = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.checkShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowDeleted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // brarovoGridCategories
            // 
            this.brarovoGridCategories.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.brarovoGridCategories, "brarovoGridCategories");
            this.brarovoGridCategories.MainView = this.gridViewCategories;
            this.brarovoGridCategories.MenuItemsFactory = menuItemsFactory;
            this.brarovoGridCategories.Name = "brarovoGridCategories";
            this.brarovoGridCategories.RestoreLayout = true;
            this.brarovoGridCategories.SaveLayout = false;
            this.brarovoGridCategories.ShowAddMenuItem = false;
            this.brarovoGridCategories.ShowClipboardMenu = false;
            this.brarovoGridCategories.ShowContextMenu = false;
            this.brarovoGridCategories.ShowDeleteMenuItem = false;
            this.brarovoGridCategories.ShowEditMenuItem = false;
            this.brarovoGridCategories.UseMultyColumnSortHelper = false;
            this.brarovoGridCategories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCategories});
            // 
            // gridViewCategories
            // 
            this.gridViewCategories.AllowCopy = false;
            this.gridViewCategories.AllowCut = false;
            this.gridViewCategories.AllowPaste = false;
            this.gridViewCategories.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCategories.Appearance.FocusedCell.BackColor")));
            this.gridViewCategories.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCategories.Appearance.FocusedCell.ForeColor")));
            this.gridViewCategories.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewCategories.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewCategories.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCategories.Appearance.FocusedRow.BackColor")));
            this.gridViewCategories.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCategories.Appearance.FocusedRow.ForeColor")));
            this.gridViewCategories.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewCategories.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewCategories.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCategories.Appearance.HideSelectionRow.BackColor")));
            this.gridViewCategories.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCategories.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewCategories.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewCategories.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewCategories.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCategories.Appearance.HorzLine.BackColor")));
            this.gridViewCategories.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCategories.Appearance.HorzLine.ForeColor")));
            this.gridViewCategories.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewCategories.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewCategories.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCategories.Appearance.OddRow.BackColor")));
            this.gridViewCategories.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewCategories.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewCategories.Appearance.SelectedRow.BackColor")));
            this.gridViewCategories.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewCategories.Appearance.SelectedRow.ForeColor")));
            this.gridViewCategories.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewCategories.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewCategories.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnDeleted});
            this.gridViewCategories.ExcelExportGridHeader = null;
            this.gridViewCategories.GridControl = this.brarovoGridCategories;
            this.gridViewCategories.Name = "gridViewCategories";
            resources.ApplyResources(this.gridViewCategories, "gridViewCategories");
            this.gridViewCategories.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCategories.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewCategories.OptionsCustomization.AllowFilter = false;
            this.gridViewCategories.OptionsCustomization.AllowGroup = false;
            this.gridViewCategories.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewCategories.OptionsFilter.AllowFilterEditor = false;
            this.gridViewCategories.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewCategories.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCategories.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCategories.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCategories.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewCategories.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewCategories.OptionsView.ShowDetailButtons = false;
            this.gridViewCategories.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewCategories.OptionsView.ShowGroupPanel = false;
            this.gridViewCategories.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewCategories.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridViewCategories_RowCellStyle);
            this.gridViewCategories.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridViewCategories_PopupMenuShowing);
            this.gridViewCategories.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.GridViewCategories_InvalidRowException);
            this.gridViewCategories.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.GridViewCategories_ValidateRow);
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            // 
            // gridColumnDeleted
            // 
            resources.ApplyResources(this.gridColumnDeleted, "gridColumnDeleted");
            this.gridColumnDeleted.FieldName = "Deleted";
            this.gridColumnDeleted.Name = "gridColumnDeleted";
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // checkShowDeleted
            // 
            resources.ApplyResources(this.checkShowDeleted, "checkShowDeleted");
            this.checkShowDeleted.Name = "checkShowDeleted";
            this.checkShowDeleted.Properties.Caption = resources.GetString("checkShowDeleted.Properties.Caption");
            this.checkShowDeleted.CheckedChanged += new System.EventHandler(this.CheckShowDeleted_CheckedChanged);
            // 
            // ProductCategoriesList
            // 
            this.AcceptButton = this.buttonSave;
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.checkShowDeleted);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.brarovoGridCategories);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductCategoriesList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductCategoriesList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoGridCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowDeleted.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
