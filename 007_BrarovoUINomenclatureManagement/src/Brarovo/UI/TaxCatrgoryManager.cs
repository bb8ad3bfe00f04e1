/*
 * Lists tax categories in a read-only grid and lets the user add, edit, delete or restore them
 * through a modal form and a remote service. Every change path ends by calling LoadData, which
 * rebuilds the shared records list from EntityManager, reapplies the deleted-row filter and
 * refreshes the grid. Grid row handles are turned into Record objects through the view, so sorting
 * and filtering never break the lookup. When replication is configured, the New button and the
 * grid are disabled, and keyboard actions are ignored. A small tab page class creates this control
 * on demand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using BrarovoGridColumn = Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn;

namespace Brarovo.UI {
    /// <summary>
    /// User control that owns the grid, the New button and the "show deleted" checkbox, all bound
    /// to the private records list.
    /// </summary>
    public class TaxCatrgoryManager : XtraUserControl {
        public TaxCatrgoryManager() {
            InitializeComponent();
            // In the designer, it stops before touching services so the form can be edited without
            // data access.
            if (VsHelper.IsDesigntime) {
                return;
            }
            // The grid is bound once to the same list instance; LoadData refills it in place
            // rather than replacing it.
            gridTaxCategoriesType.DataSource = records;
            LoadData();
            buttonNew.Enabled = gridTaxCategoriesType.Enabled = !CompanySetup.IsReplicationConfigured;
            columnIsCalculated.Visible = RegionalFeatureId.USE_CALCULATED_PREPAY_TAX_CATEGORY.IsFeatureAllowed();
        }

        /// <summary>
        /// Enter opens the editor for the focused row; Delete sends the focused record to
        /// DeleteRecord only when the focus is on a valid data row.
        /// </summary>
        private void gridPayInOutType_KeyDown(object sender, KeyEventArgs e) {
            if (CompanySetup.IsReplicationConfigured) {
                return;
            }
            switch (e.KeyCode) {
                case Keys.Enter: {
                    OpenOrderTypeForm(gridViewTaxCategoriesType.FocusedRowHandle);
                    break;
                }
                case Keys.Delete: {
                    if (gridViewTaxCategoriesType.IsValidFocusedDataRow()) {
                        DeleteRecord(gridViewTaxCategoriesType.GetRow<Record>(
                            gridViewTaxCategoriesType.FocusedRowHandle));
                    }
                    break;
                }
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears and refills records, then reapplies the filter. An explicit RefreshDataSource is
        /// needed because a plain List raises no change notifications.
        /// </summary>
        private void LoadData() {
            records.Clear();
            foreach (TaxCategory category in EntityManager.INSTANCE.GetAll<TaxCategory>()) {
                records.Add(new Record(category));
            }
            FilterRecords();
            gridTaxCategoriesType.RefreshDataSource();
        }

        /// <summary>
        /// The same service call serves both actions: a record already marked Deleted goes in the
        /// third list argument, any other record goes in the second. Either way, the grid reloads
        /// only when the call reports success.
        /// </summary>
        private void DeleteRecord(Record record) {
            var deleteMethod = record.Deleted
                ? ServiceClientFactory.ProductsService.UpdateTaxCategoryList(
                    null, null, record.TaxCategory.AsSequence().ToList())
                : ServiceClientFactory.ProductsService.UpdateTaxCategoryList(
                    null, record.TaxCategory.AsSequence().ToList(), null);
            var callHelper = new AsyncCallHelper();
            var result = callHelper.Call(deleteMethod);
            if (result) {
                LoadData();
            }
        }

        /// <summary>
        /// Handle checks below 0 skip group and header rows. GetDataSourceRowIndex maps the
        /// visible, filtered row back to its index in records. The lambdas capture that Record, so
        /// the menu acts on the row that was right-clicked.
        /// </summary>
        private void gridPayInOutType_ShowGridMenu(object sender, GridMenuEventArgs e) {
            if (e.Menu != null && e.HitInfo.RowHandle >= 0) {
                var record = records[gridViewTaxCategoriesType.GetDataSourceRowIndex(e.HitInfo.RowHandle)];

                var newMenu = new DevExpress.Utils.Menu.DXMenuItem(Resources.Add,
                    (o, args) => buttonNew.PerformClick());
                e.Menu.Items.Add(newMenu);

                var deleteMenu = new DevExpress.Utils.Menu.DXMenuItem(
                    record.Deleted ? Resources.DeletionCancel : Resources.Delete,
                    (obj, args) => DeleteRecord(record));
                e.Menu.Items.Add(deleteMenu);

                var editMenu = new DevExpress.Utils.Menu.DXMenuItem(Resources.Edit, (obj, args) => {
                    using (var form = new TaxCategoryForm()) {
                        form.SetData(record.TaxCategory);
                        var dialogResult = form.ShowDialog(MainFormInstance.MainForm);
                        if (dialogResult == DialogResult.OK) {
                            LoadData();
                        }
                    }
                });
                e.Menu.Items.Add(editMenu);

                var refreshMenu = new DevExpress.Utils.Menu.DXMenuItem(Resources.Refresh, 
                    (o, args) => LoadData());
                e.Menu.Items.Add(refreshMenu);
            }
        }


        /// <summary>
        /// Passing null to SetData opens the form for a new category; a reload follows only on OK.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e) {
            using (var form = new TaxCategoryForm()) {
                form.SetData(null);
                var dialogResult = form.ShowDialog(MainFormInstance.MainForm);
                if (dialogResult == DialogResult.OK) {
                    LoadData();
                }
            }
        }

        /// <summary>
        /// The Deleted column is shown only while deleted rows are included, so both the column and
        /// the rows appear together.
        /// </summary>
        private void checkDeleted_CheckedChanged(object sender, EventArgs e) {
            columnDeleted.Visible = checkDeleted.Checked;
            FilterRecords();
        }

        /// <summary>
        /// BeginUpdate/EndUpdate batch the clear-and-add into one refilter, and the finally block
        /// ensures the filter is never left in update mode. With the box unchecked, only rows where
        /// Deleted is false stay visible.
        /// </summary>
        private void FilterRecords() {
            gridViewTaxCategoriesType.ActiveFilter.BeginUpdate();
            try {
                gridViewTaxCategoriesType.ActiveFilter.Clear();
                if (!checkDeleted.Checked) {
                    gridViewTaxCategoriesType.ActiveFilter.Add(
                        gridViewTaxCategoriesType.Columns["Deleted"], new ColumnFilterInfo("[Deleted]=false"));
                }
            } finally {
                gridViewTaxCategoriesType.ActiveFilter.EndUpdate();
            }
        }

        /// <summary>
        /// The hit test uses the mouse position in grid coordinates, so double-clicks on headers or
        /// empty space do nothing.
        /// </summary>
        private void gridPayInOutType_DoubleClick(object sender, EventArgs e) {
            var hi = gridViewTaxCategoriesType.CalcHitInfo((sender as Control)
                .PointToClient(MousePosition));
            if (hi.InRowCell) {
                OpenOrderTypeForm(hi.RowHandle);
            }
        }

        /// <summary>
        /// GetRow returns null for a handle that is not a data row, so no form opens in that case.
        /// After OK, the reload goes through GuiHelper.InvokeLater instead of a direct call.
        /// </summary>
        private void OpenOrderTypeForm(int rowIndex) {
            var payInOutType = gridViewTaxCategoriesType.GetRow<Record>(rowIndex);
            if (payInOutType != null) {
                using (var form = new TaxCategoryForm()) {
                    form.SetData(payInOutType.TaxCategory);
                    var result = form.ShowDialog(MainFormInstance.MainForm);
                    if (result == DialogResult.OK) {
                        GuiHelper.InvokeLater(LoadData);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps a TaxCategory for the grid. Its property names match the column FieldNames, and
        /// every value is read live from the wrapped entity.
        /// </summary>
        private sealed class Record {
            public Record(TaxCategory taxCategory) {
                TaxCategory = taxCategory;
            }

            public TaxCategory TaxCategory { get; }
            public string Name => TaxCategory.NameLocal;
            public bool IsCalculated => TaxCategory.IsCalculated;
            public bool Deleted => TaxCategory.Deleted;
            public decimal VatPercent => TaxCategory.VatPercent;
        }

        /// <summary>
        /// This list is the grid data source and is also indexed directly by the context menu.
        /// </summary>
        private readonly List<Record> records = new List<Record>();

        #region Component Designer generated code

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxCatrgoryManager));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridTaxCategoriesType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewTaxCategoriesType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.ColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnVatPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonNew = new DevExpress.XtraEditors.SimpleButton();
            this.checkDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.columnIsCalculated = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridTaxCategoriesType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTaxCategoriesType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTaxCategoriesType
            // 
            resources.ApplyResources(this.gridTaxCategoriesType, "gridTaxCategoriesType");
            this.gridTaxCategoriesType.ColumnsRemovingAvailable = false;
            this.gridTaxCategoriesType.MainView = this.gridViewTaxCategoriesType;
            this.gridTaxCategoriesType.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridTaxCategoriesType.Name = "gridTaxCategoriesType";
            this.gridTaxCategoriesType.RestoreLayout = true;
            this.gridTaxCategoriesType.SaveLayout = false;
            this.gridTaxCategoriesType.ShowAddMenuItem = false;
            this.gridTaxCategoriesType.ShowClipboardMenu = false;
            this.gridTaxCategoriesType.ShowContextMenu = false;
            this.gridTaxCategoriesType.ShowDeleteMenuItem = false;
            this.gridTaxCategoriesType.ShowEditMenuItem = false;
            this.gridTaxCategoriesType.UseMultyColumnSortHelper = false;
            this.gridTaxCategoriesType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTaxCategoriesType});
            this.gridTaxCategoriesType.DoubleClick += new System.EventHandler(this.gridPayInOutType_DoubleClick);
            this.gridTaxCategoriesType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridPayInOutType_KeyDown);
            // 
            // gridViewTaxCategoriesType
            // 
            this.gridViewTaxCategoriesType.AllowCopy = false;
            this.gridViewTaxCategoriesType.AllowCut = false;
            this.gridViewTaxCategoriesType.AllowPaste = false;
            this.gridViewTaxCategoriesType.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxCategoriesType.Appearance.FocusedCell.BackColor")));
            this.gridViewTaxCategoriesType.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxCategoriesType.Appearance.FocusedCell.ForeColor")));
            this.gridViewTaxCategoriesType.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewTaxCategoriesType.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewTaxCategoriesType.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxCategoriesType.Appearance.FocusedRow.BackColor")));
            this.gridViewTaxCategoriesType.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxCategoriesType.Appearance.FocusedRow.ForeColor")));
            this.gridViewTaxCategoriesType.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewTaxCategoriesType.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewTaxCategoriesType.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxCategoriesType.Appearance.HideSelectionRow.BackColor")));
            this.gridViewTaxCategoriesType.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxCategoriesType.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewTaxCategoriesType.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewTaxCategoriesType.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewTaxCategoriesType.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxCategoriesType.Appearance.HorzLine.BackColor")));
            this.gridViewTaxCategoriesType.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxCategoriesType.Appearance.HorzLine.ForeColor")));
            this.gridViewTaxCategoriesType.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewTaxCategoriesType.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewTaxCategoriesType.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxCategoriesType.Appearance.OddRow.BackColor")));
            this.gridViewTaxCategoriesType.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewTaxCategoriesType.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxCategoriesType.Appearance.SelectedRow.BackColor")));
            this.gridViewTaxCategoriesType.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewTaxCategoriesType.Appearance.SelectedRow.ForeColor")));
            this.gridViewTaxCategoriesType.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewTaxCategoriesType.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewTaxCategoriesType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColumnName,
            this.columnVatPercent,
            this.columnIsCalculated,
            this.columnDeleted});
            this.gridViewTaxCategoriesType.ExcelExportGridHeader = null;
            this.gridViewTaxCategoriesType.GridControl = this.gridTaxCategoriesType;
            this.gridViewTaxCategoriesType.Name = "gridViewTaxCategoriesType";
            this.gridViewTaxCategoriesType.OptionsBehavior.Editable = false;
            this.gridViewTaxCategoriesType.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewTaxCategoriesType.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewTaxCategoriesType.OptionsFilter.AllowFilterEditor = false;
            this.gridViewTaxCategoriesType.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewTaxCategoriesType.OptionsMenu.EnableColumnMenu = false;
            this.gridViewTaxCategoriesType.OptionsMenu.EnableFooterMenu = false;
            this.gridViewTaxCategoriesType.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewTaxCategoriesType.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTaxCategoriesType.OptionsView.ColumnAutoWidth = false;
            this.gridViewTaxCategoriesType.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewTaxCategoriesType.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewTaxCategoriesType.OptionsView.ShowGroupPanel = false;
            this.gridViewTaxCategoriesType.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridPayInOutType_ShowGridMenu);
            // 
            // ColumnName
            // 
            resources.ApplyResources(this.ColumnName, "ColumnName");
            this.ColumnName.FieldName = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.OptionsColumn.AllowMove = false;
            this.ColumnName.OptionsColumn.FixedWidth = true;
            this.ColumnName.OptionsFilter.AllowAutoFilter = false;
            this.ColumnName.OptionsFilter.AllowFilter = false;
            // 
            // columnVatPercent
            // 
            resources.ApplyResources(this.columnVatPercent, "columnVatPercent");
            this.columnVatPercent.FieldName = "VatPercent";
            this.columnVatPercent.Name = "columnVatPercent";
            this.columnVatPercent.OptionsColumn.AllowMove = false;
            this.columnVatPercent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.columnVatPercent.OptionsColumn.FixedWidth = true;
            this.columnVatPercent.OptionsFilter.AllowAutoFilter = false;
            this.columnVatPercent.OptionsFilter.AllowFilter = false;
            // 
            // columnDeleted
            // 
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
            this.columnDeleted.OptionsColumn.AllowMove = false;
            this.columnDeleted.OptionsColumn.FixedWidth = true;
            this.columnDeleted.OptionsFilter.AllowAutoFilter = false;
            this.columnDeleted.OptionsFilter.AllowFilter = false;
            // 
            // buttonNew
            // 
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // checkDeleted
            // 
            resources.ApplyResources(this.checkDeleted, "checkDeleted");
            this.checkDeleted.Name = "checkDeleted";
            this.checkDeleted.Properties.Caption = resources.GetString("checkDeleted.Properties.Caption");
            this.checkDeleted.CheckedChanged += new System.EventHandler(this.checkDeleted_CheckedChanged);
            // 
            // columnIsCalculated
            // 
            this.columnIsCalculated.BoundedDataId = null;
            resources.ApplyResources(this.columnIsCalculated, "columnIsCalculated");
            this.columnIsCalculated.FieldName = "IsCalculated";
            this.columnIsCalculated.Name = "columnIsCalculated";
            this.columnIsCalculated.OptionsColumn.AllowEdit = false;
            this.columnIsCalculated.OptionsColumn.AllowMove = false;
            this.columnIsCalculated.OptionsColumn.AllowShowHide = false;
            this.columnIsCalculated.OptionsFilter.AllowAutoFilter = false;
            this.columnIsCalculated.OptionsFilter.AllowFilter = false;
            // 
            // TaxCatrgoryManager
            // 
            this.Controls.Add(this.checkDeleted);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.gridTaxCategoriesType);
            this.Name = "TaxCatrgoryManager";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.gridTaxCategoriesType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTaxCategoriesType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private BrarovoGrid gridTaxCategoriesType;
        private SimpleButton buttonNew;
        private CheckEdit checkDeleted;
        private BrarovoGridView gridViewTaxCategoriesType;
        private GridColumn columnDeleted;
        private GridColumn ColumnName;
        private GridColumn columnVatPercent;
        /// <summary>
        /// Shown only when the regional feature for calculated prepay tax categories is allowed;
        /// set in the constructor.
        /// </summary>
        private BrarovoGridColumn columnIsCalculated;
    }

    /// <summary>
    /// Tab page wrapper that builds a new manager control when the tab asks for one.
    /// </summary>
    public class TaxCatrgoryManagerTab : BaseTabPage {
        public TaxCatrgoryManagerTab(string baseName) : base(baseName) {
            this.tabHelpIndex = 247;
        }

        public override UserControl CreateControl() {
            return new TaxCatrgoryManager();
        }

        public override string GetTabPageName() {
            return this.tabBaseName;
        }

        public override string GetTabPageId() {
            // The tab identity is the runtime type name, so every instance of this tab shares the
            // same id.
            return GetType().Name;
        }
    }
}
