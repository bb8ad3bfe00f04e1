/*
 * User control that lists accounting categories in a grid and lets the user create, edit,
 * soft-delete or restore them. RefreshData loads every category from EntityManager into the grid
 * and keeps the focused record by Id. RefreshFilter hides deleted rows unless the checkbox is on.
 * The add, edit and delete handlers only send CreateOrUpdateAccountingCategory through
 * AsyncCallHelper. The grid is reloaded by the entity listener subscribed in the constructor. One
 * context menu serves both the actions button and the grid, so each opener sets item visibility
 * before it is shown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary> Управление списком категорий учета.
    /// </summary>
    public class AccountingCategoryEditor : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> Коллекция записей категорий учета.
        /// </summary>
        ReadOnlyCollection<AccountingCategory> records;

        /// <summary> Конструктор.
        /// </summary>
        public AccountingCategoryEditor()
        {
            // The order matters: controls must exist before RefreshData binds the grid, and the
            // grid must be bound before its settings and the Deleted filter are applied.
            InitializeComponent();

            RefreshData();

            gridControlAccGroup.UpdateSettings();
            RefreshFilter();

            // None of the handlers below reload the grid after a save. Reloading happens only
            // through this listener when AccountingCategory entities change.
            this.SubscribeEntityListener<AccountingCategory>((prof, type) => RefreshData());
        }
#region скрытые методы

        /// <summary> Обновление списка категорий учета.
        /// </summary>
        void RefreshData()
        {
            // Read the selection before the data source is replaced, because
            // GetSelectedAccountCategory indexes into the current DataSource.
            var lastSelectedCategory = GetSelectedAccountCategory();

            records = EntityManager.INSTANCE.GetAll<AccountingCategory>().AsReadOnly();

            // Wrapping the rebind in Begin/EndDataUpdate makes the view redraw once instead of per
            // change.
            gridViewAccGroup.BeginDataUpdate();
            gridControlAccGroup.DataSource = records;
            gridViewAccGroup.RefreshData();
            gridViewAccGroup.EndDataUpdate();
            
            if (lastSelectedCategory == null) return;

            // Ids are compared rather than references, so the category is found even if the
            // reloaded list holds other instances. i is an index into records, and GetRowHandle
            // turns it into a grid row handle, which may differ once rows are sorted.
            for (var i = 0; i < records.Count; i++)
            {
                if (records[i].Id == lastSelectedCategory.Id)
                {
                    var rowHandle = gridViewAccGroup.GetRowHandle(i);
                    // The handle can be invalid, for example when the row is hidden by the Deleted
                    // filter. Focus is then left alone, but SelectRow is still called.
                    if (gridViewAccGroup.IsValidRowHandle(rowHandle))
                        gridViewAccGroup.FocusedRowHandle = rowHandle;
                    gridViewAccGroup.SelectRow(rowHandle);
                    break;
                }
            }
        }

        /// <summary> Обновление фильтра для отображения удаленных результатов.
        /// </summary>
        void RefreshFilter()
        {
            gridViewAccGroup.ActiveFilter.BeginUpdate();
            
            if (checkShowDeleted.Checked)
            {
                // The filter is keyed by column, and it is removed only if present and added only
                // if absent. Repeated calls therefore leave one filter or none.
                if (gridViewAccGroup.ActiveFilter[gridColumnDeleted] != null)
                {
                    gridViewAccGroup.ActiveFilter.Remove(gridColumnDeleted);
                }
            }
            else
            {
                if (gridViewAccGroup.ActiveFilter[gridColumnDeleted] == null)
                {
                    gridViewAccGroup.ActiveFilter.Add(gridColumnDeleted, new ColumnFilterInfo("[Deleted] = false"));
                }
            }
            
            gridViewAccGroup.ActiveFilter.EndUpdate();
            gridViewAccGroup.RefreshData();

            // The Deleted column is shown only while deleted rows are shown, since otherwise every
            // visible value would be false.
            gridColumnDeleted.Visible = checkShowDeleted.Checked;
        }

        /// <summary> Обработка нажатия кнопки "Добавить".
        /// </summary>
        void buttonAdd_Click(object sender, EventArgs e)
        {
            var accountingCategoryControl = new AccountingCategoryControl();
            accountingCategoryControl.Text = Resources.AccountingCategoryNewCategoryEditorTitle;

            // Nothing is saved unless the dialog returns OK.
            if (accountingCategoryControl.ShowDialog() == DialogResult.OK)
            {
                // The second argument is false for a plain create or edit; buttonDelete_Click
                // passes the new Deleted flag instead.
                var call = ServiceClientFactory.ProductsService.CreateOrUpdateAccountingCategory(new ByValue<AccountingCategory>(accountingCategoryControl.AccountingCategory), false);
                new AsyncCallHelper(this).Call(call);
            }
        }

        /// <summary> Обработка нажатия кнопки "Изменить" при редактировании существующей записи.
        /// </summary>
        void buttonEdit_Click(object sender, EventArgs e)
        {
            var accountingCategory = GetSelectedAccountCategory();
            if (accountingCategory == null) return;

            // System categories cannot be edited or deleted. The same check is repeated in
            // buttonDelete_Click.
            if (accountingCategory.System)
            {
                GuiUtil.ShowErrorMessage(this, Resources.AccountingCategoryEditorErrorMessageCantEditSystemCategory);
                return;
            }
            
            // The dialog edits the result of CreateCopy, not the record held in the grid.
            // Cancelling therefore leaves the displayed row as it was.
            var accountingCategoryControl = new AccountingCategoryControl(accountingCategory.CreateCopy() as AccountingCategory);
            accountingCategoryControl.Text = Resources.AccountingCategoryExistingCategoryEditorTitle;

            if (accountingCategoryControl.ShowDialog() == DialogResult.OK)
            {
                var call = ServiceClientFactory.ProductsService.CreateOrUpdateAccountingCategory(new ByValue<AccountingCategory>(accountingCategoryControl.AccountingCategory), false);
                new AsyncCallHelper(this).Call(call);
            }
        }

        /// <summary> Обработка нажатия кнопки "Удалить".
        /// </summary>
        void buttonDelete_Click(object sender, EventArgs e)
        {
            var accCategory = GetSelectedAccountCategory();
            if (accCategory == null) return;

            if (accCategory.System)
            {
                GuiUtil.ShowErrorMessage(this, Resources.AccountingCategoryEditorErrorMessageCantDeleteSystemCategory);
                return;
            }
			
            // This scan runs for both delete and restore. The first product still using the
            // category stops the action and its name is shown; products without a category are
            // skipped.
            var productList = Product.GetAllNotDeletedNativeProducts();
            foreach (var product in productList)
            {
                if (product.AccountingCategory == null) continue;
                
                if (product.AccountingCategory.Id.CompareTo(accCategory.Id) != 0) continue;
                
                GuiUtil.ShowErrorMessage(this, String.Format(Resources.AccountingCategoryDeleteUsedInProductMessageMask, product.NameLocal));
                return;
            }

            // The same handler toggles: a deleted category gets the restore question and caption,
            // and any other category gets the delete ones. Anything but Yes aborts.
            if (GuiUtil.ShowConfirmationDialog(this, accCategory.Deleted?  Resources.AccountingCategoryRestoreCategoryQuestion: Resources.AccountingCategoryDeleteCategoryQuestion,  accCategory.Deleted? GuiCommonResources.RestoreActionCaption: GuiCommonResources.DeleteActionCaption, accCategory.Deleted ? GuiCommonResources.Restore : GuiCommonResources.Delete) != DialogResult.Yes)
                return;

            // Deletion is a soft flag. A copy with Deleted inverted is saved, and the same flag
            // goes as the call's second argument.
            var accGroupForSave = (AccountingCategory)accCategory.CreateCopy();
            accGroupForSave.Deleted = !accCategory.Deleted;
            
            var call = ServiceClientFactory.ProductsService.CreateOrUpdateAccountingCategory(new ByValue<AccountingCategory>(accGroupForSave), accGroupForSave.Deleted);
            new AsyncCallHelper(this).Call(call);
        }

        /// <summary> Обработка смены выбранной записи.
        /// </summary>
        private void gridViewAccountingCategory_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            var accCategory = GetSelectedAccountCategory();
            if (accCategory != null)
            {
                // The menu text follows the focused record so the item reads Restore for deleted
                // rows. With no record focused, the text keeps its last value.
                toolStripMenuItemDelete.Text = accCategory.Deleted ? GuiCommonResources.Restore : GuiCommonResources.Delete;
            }
        }

        /// <summary> Получение выбранной записи.
        /// </summary>
        AccountingCategory GetSelectedAccountCategory()
        {
            // Returns null when there is no data source, or when the focused handle is negative or
            // maps to no source row. Otherwise it indexes the bound list, which RefreshData sets
            // to records.
            if (gridControlAccGroup.DataSource != null && gridViewAccGroup.FocusedRowHandle >= 0 && gridViewAccGroup.GetDataSourceRowIndex(gridViewAccGroup.FocusedRowHandle) >= 0)
                return (gridControlAccGroup.DataSource as IList<AccountingCategory>)[gridViewAccGroup.GetDataSourceRowIndex(gridViewAccGroup.FocusedRowHandle)];
            return null;
        }

        private void checkShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox only changes the view filter; the data is not reloaded.
            RefreshFilter();
        }

#region ContextMenu
        private void buttonActions_Click(object sender, EventArgs e)
        {
            // The actions button shows edit, delete and export but hides create, because a
            // separate create button sits beside it.
            toolStripMenuItemCreate.Visible = false;
            toolStripSeparator1.Visible = false;
            toolStripMenuItemEdit.Visible = true;
            toolStripMenuItemDelete.Visible = true;
            toolStripMenuItemExportToExcel.Visible = true;
            toolStripSeparator4.Visible = true;
            // MenuUnder shows the shared context menu with buttonActions as its anchor, under the
            // button.
            ContextMenuStripExtentions.MenuUnder(contextMenuActions, this, buttonActions);
        }

        private void gridControlAccGroup_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row edits the focused record; with none focused, buttonEdit_Click
            // does nothing.
            buttonEdit_Click(sender, e);
        }

        private void gridViewAccGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key runs the delete/restore handler, which ignores its EventArgs, so null
            // is passed.
            if (e.KeyData == Keys.Delete)
                buttonDelete_Click(sender, null);
        }

        private void toolStripMenuItemExportToExcel_Click(object sender, EventArgs e)
        {
            // The export takes the grid control itself as its source, so it reflects the grid's
            // current rows, including the Deleted filter.
            ExcelExport.Export(new ExcelExportParams
            {
                DataSource = gridControlAccGroup,
                Header = Resources.AccountingCategoryExcelExportHeader,
            });
        }

        private void gridViewAccGroup_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            // The grid opens the same contextMenuActions, so this handler reverses
            // buttonActions_Click: create is shown and export hidden. Without resetting the items,
            // the menu would keep whatever the last opener set.
            toolStripMenuItemCreate.Visible = true;
            toolStripSeparator1.Visible = true;
            toolStripMenuItemEdit.Visible = true;
            toolStripMenuItemDelete.Visible = true;
            toolStripMenuItemExportToExcel.Visible = false;
            toolStripSeparator4.Visible = false;
        }
#endregion  
#endregion
#region FormCode

        /// <summary> Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components holds contextMenuActions, which was created with this container, so
                // disposing it also releases the menu.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountingCategoryEditor));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridControlAccGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.contextMenuActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemExportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewAccGroup = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonActions = new DevExpress.XtraEditors.SimpleButton();
            this.checkShowDeleted = new System.Windows.Forms.CheckBox();
            this.buttonCreate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccGroup)).BeginInit();
            this.contextMenuActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlAccGroup
            // 
            resources.ApplyResources(this.gridControlAccGroup, "gridControlAccGroup");
            this.gridControlAccGroup.ColumnsRemovingAvailable = true;
            this.gridControlAccGroup.ContextMenuStrip = this.contextMenuActions;
            // 
            // gridControlAccGroup.EmbeddedNavigator
            // 
            this.gridControlAccGroup.EmbeddedNavigator.Name = "";
            gridLevelNode1.RelationName = "Level1";
            this.gridControlAccGroup.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlAccGroup.MainView = this.gridViewAccGroup;
            this.gridControlAccGroup.MenuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridControlAccGroup.Name = "gridControlAccGroup";
            this.gridControlAccGroup.RestoreLayout = true;
            this.gridControlAccGroup.ShowAddMenuItem = false;
            this.gridControlAccGroup.ShowClipboardMenu = false;
            this.gridControlAccGroup.ShowContextMenu = false;
            this.gridControlAccGroup.ShowDeleteMenuItem = false;
            this.gridControlAccGroup.ShowEditMenuItem = false;
            this.gridControlAccGroup.UseMultyColumnSortHelper = false;
            this.gridControlAccGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAccGroup});
            this.gridControlAccGroup.DoubleClick += new System.EventHandler(this.gridControlAccGroup_DoubleClick);
            // 
            // contextMenuActions
            // 
            this.contextMenuActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCreate,
            this.toolStripSeparator1,
            this.toolStripMenuItemEdit,
            this.toolStripMenuItemDelete,
            this.toolStripSeparator4,
            this.toolStripMenuItemExportToExcel});
            this.contextMenuActions.Name = "contextMenuActions";
            resources.ApplyResources(this.contextMenuActions, "contextMenuActions");
            // 
            // toolStripMenuItemCreate
            // 
            this.toolStripMenuItemCreate.Name = "toolStripMenuItemCreate";
            resources.ApplyResources(this.toolStripMenuItemCreate, "toolStripMenuItemCreate");
            this.toolStripMenuItemCreate.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripMenuItemEdit
            // 
            this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            resources.ApplyResources(this.toolStripMenuItemEdit, "toolStripMenuItemEdit");
            this.toolStripMenuItemEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            resources.ApplyResources(this.toolStripMenuItemDelete, "toolStripMenuItemDelete");
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripMenuItemExportToExcel
            // 
            this.toolStripMenuItemExportToExcel.Name = "toolStripMenuItemExportToExcel";
            resources.ApplyResources(this.toolStripMenuItemExportToExcel, "toolStripMenuItemExportToExcel");
            this.toolStripMenuItemExportToExcel.Click += new System.EventHandler(this.toolStripMenuItemExportToExcel_Click);
            // 
            // gridViewAccGroup
            // 
            this.gridViewAccGroup.AllowCopy = true;
            this.gridViewAccGroup.AllowCut = false;
            this.gridViewAccGroup.AllowPaste = false;
            this.gridViewAccGroup.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewAccGroup.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewAccGroup.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewAccGroup.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewAccGroup.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewAccGroup.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAccGroup.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewAccGroup.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewAccGroup.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewAccGroup.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAccGroup.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewAccGroup.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewAccGroup.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridViewAccGroup.Appearance.HorzLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridViewAccGroup.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewAccGroup.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewAccGroup.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.gridViewAccGroup.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewAccGroup.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gridViewAccGroup.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAccGroup.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewAccGroup.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewAccGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnCode,
            this.gridColumnDeleted,
            this.gridColumnSystem});
            this.gridViewAccGroup.GridControl = this.gridControlAccGroup;
            this.gridViewAccGroup.Name = "gridViewAccGroup";
            this.gridViewAccGroup.OptionsBehavior.Editable = false;
            this.gridViewAccGroup.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAccGroup.OptionsCustomization.AllowFilter = false;
            this.gridViewAccGroup.OptionsCustomization.AllowGroup = false;
            this.gridViewAccGroup.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewAccGroup.OptionsFilter.AllowFilterEditor = false;
            this.gridViewAccGroup.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewAccGroup.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAccGroup.OptionsMenu.EnableFooterMenu = false;
            this.gridViewAccGroup.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewAccGroup.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewAccGroup.OptionsView.ShowDetailButtons = false;
            this.gridViewAccGroup.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewAccGroup.OptionsView.ShowGroupPanel = false;
            this.gridViewAccGroup.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gridViewAccountingCategory_FocusedDataRecordChanged);
            this.gridViewAccGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewAccGroup_KeyDown);
            this.gridViewAccGroup.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridViewAccGroup_ShowGridMenu);
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            // 
            // gridColumnCode
            // 
            resources.ApplyResources(this.gridColumnCode, "gridColumnCode");
            this.gridColumnCode.FieldName = "Code";
            this.gridColumnCode.Name = "gridColumnCode";
            // 
            // gridColumnDeleted
            // 
            this.gridColumnDeleted.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDeleted.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumnDeleted, "gridColumnDeleted");
            this.gridColumnDeleted.FieldName = "Deleted";
            this.gridColumnDeleted.Name = "gridColumnDeleted";
            // 
            // gridColumnSystem
            // 
            this.gridColumnSystem.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnSystem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumnSystem, "gridColumnSystem");
            this.gridColumnSystem.FieldName = "System";
            this.gridColumnSystem.Name = "gridColumnSystem";
            // 
            // buttonActions
            // 
            this.buttonActions.Image = global::Brarovo.UI.NomenclatureManagement.Properties.Resources.Down;
            this.buttonActions.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            resources.ApplyResources(this.buttonActions, "buttonActions");
            this.buttonActions.Name = "buttonActions";
            this.buttonActions.Click += new System.EventHandler(this.buttonActions_Click);
            // 
            // checkShowDeleted
            // 
            resources.ApplyResources(this.checkShowDeleted, "checkShowDeleted");
            this.checkShowDeleted.Name = "checkShowDeleted";
            this.checkShowDeleted.UseVisualStyleBackColor = true;
            this.checkShowDeleted.CheckedChanged += new System.EventHandler(this.checkShowDeleted_CheckedChanged);
            // 
            // buttonCreate
            // 
            resources.ApplyResources(this.buttonCreate, "buttonCreate");
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // AccountingCategoryEditor
            // 
            this.Controls.Add(this.buttonActions);
            this.Controls.Add(this.checkShowDeleted);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.gridControlAccGroup);
            this.Name = "AccountingCategoryEditor";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccGroup)).EndInit();
            this.contextMenuActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
#region controls

        /// <summary>
        /// Controls are created and wired in InitializeComponent. contextMenuActions is assigned as
        /// the grid's ContextMenuStrip and is also opened by buttonActions.
        /// </summary>
        Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridControlAccGroup;
        Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewAccGroup;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnCode;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnDeleted;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnSystem;
        DevExpress.XtraEditors.SimpleButton buttonActions;
        /// <summary>
        /// Its CheckedChanged event drives RefreshFilter, and its Checked state decides both the
        /// Deleted filter and that column's visibility.
        /// </summary>
        private System.Windows.Forms.CheckBox checkShowDeleted;
        DevExpress.XtraEditors.SimpleButton buttonCreate;
        System.ComponentModel.IContainer components;
        System.Windows.Forms.ContextMenuStrip contextMenuActions;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCreate;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEdit;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportToExcel;
        #endregion       
#endregion
    }
}
