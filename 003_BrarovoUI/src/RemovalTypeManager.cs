/*
 * Lists every removal type in a read-only grid and lets the user add, edit, delete or restore them
 * through a dialog and a service call; a tab page wrapper hosts the control. The control keeps its
 * own list of Record wrappers as the grid's data source. LoadData refetches all removal types,
 * reapplies the deleted-row filter and refreshes the grid, and each change path ends in it. Grid
 * row handles are mapped to list positions through GetDataSourceRowIndex, so lookups rely on the
 * list matching the last refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Exceptions;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI {
    public class RemovalTypeManager : XtraUserControl {
        private IContainer components;
        private CheckEdit checkDeleted;
        private SimpleButton buttonNew;
        private BrarovoGrid gridRemovalType;
        private BrarovoGridView gridViewRemovalType;
        private GridColumn columnName;
        private GridColumn columnComment;
        private GridColumn columnDeleted;
        private GridColumn columnWriteOff;
        private GridColumn columnCommentMandatory;
        private BrarovoGridColumn columnManual;
        private BrarovoGridColumn columnDepartments;
        private BrarovoCorporativeObjectsChooser cbDepartment;
        private LabelControl labelDepartment;

        /// <summary>
        /// Bound once as the grid's data source, then cleared and refilled in place, so the grid
        /// keeps the same instance.
        /// </summary>
        private readonly List<Record> records = new List<Record>();

        /// <summary>
        /// The grid is bound before LoadData fills it, and the Deleted column is hidden, matching
        /// the checkbox handler, which shows it only while deleted rows are included.
        /// </summary>
        public RemovalTypeManager() {
            InitializeComponent();
            PaymentRemovalTypeDepartmentHelper.InitDepartmentChooser(columnDepartments, labelDepartment, cbDepartment);
            gridRemovalType.UpdateSettings();
            gridRemovalType.DataSource = records;
            LoadData();
            columnDeleted.Visible = false;
        }

        /// <summary>
        /// Order matters: the list is rebuilt, then the filter is reapplied, then the grid is told
        /// its data changed.
        /// </summary>
        public void LoadData() {
            UpdateRecords();
            FilterRecords();
            gridRemovalType.RefreshDataSource();
        }

        /// <summary>
        /// Deleted removal types are included too; only the grid filter hides them.
        /// </summary>
        private void UpdateRecords() {
            records.Clear();
            foreach (var type in EntityManager.INSTANCE.GetAll<RemovalType>())
            {
                records.Add(new Record(type));
            }
        }

        /// <summary>
        /// BeginUpdate and EndUpdate batch the clear and add into one refilter, and the finally
        /// releases the filter even if adding fails; with the checkbox on, the cleared filter shows
        /// every row.
        /// </summary>
        private void FilterRecords() {
            var filter = gridViewRemovalType.ActiveFilter;
            filter.BeginUpdate();
            try {
                filter.Clear();
                if (!checkDeleted.Checked) {
                    filter.Add(gridViewRemovalType.Columns["Deleted"], new ColumnFilterInfo("[Deleted]=false"));
                }
            }
            finally {
                filter.EndUpdate();
            }
        }

        /// <summary>
        /// Takes a grid row handle; negative handles, which do not refer to data rows, are ignored.
        /// </summary>
        private void OpenRemovalTypeForm(int rowIndex) {
            if (rowIndex < 0) return;
            OpenRemovalTypeForm(records[gridViewRemovalType.GetDataSourceRowIndex(rowIndex)]);
        }

        private void OpenRemovalTypeForm(Record record) {
            if(record == null) return;
            using (var frm = new RemovalTypeForm()) {
                frm.SetData(record.RemovalType);
                // On OK the reload is queued through InvokeLater rather than run inline.
                var result = frm.ShowDialog(MainFormInstance.MainForm);
                if (result == DialogResult.OK) {
                    GuiHelper.InvokeLater(LoadData);
                }
            }
        }

        private void gridRemovalType_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                    OpenRemovalTypeForm(gridViewRemovalType.FocusedRowHandle);
                    break;
                case Keys.Delete:
                    // DeleteRecord toggles the deleted state, so Delete on an already deleted row
                    // restores it.
                    if (gridViewRemovalType.FocusedRowHandle < 0) break;
                    var record = records[gridViewRemovalType.GetDataSourceRowIndex(gridViewRemovalType.FocusedRowHandle)];
                    DeleteRecord(record);
                    break;
            }
        }

        private void gridRemovalType_ShowGridMenu(object sender, GridMenuEventArgs e) {
            // The record is captured here, so the menu lambdas act on the right-clicked row even
            // after a later reload.
            if (e.Menu != null && e.HitInfo.RowHandle >= 0) {
                var record = records[gridViewRemovalType.GetDataSourceRowIndex(e.HitInfo.RowHandle)];

                var miAdd = new DXMenuItem(Resources.Add, (a, b) => buttonNew.PerformClick());
                e.Menu.Items.Add(miAdd);

                // The caption follows the toggle in DeleteRecord: a deleted row offers to cancel
                // the deletion.
                var text = record.Deleted ? Properties.Resources.RemovalTypeManagerCancelDeleting : Resources.Delete;
                var miRemove = new DXMenuItem(text, (o, args) => DeleteRecord(record));
                e.Menu.Items.Add(miRemove);

                var miEdit = new DXMenuItem(Resources.Edit, (a, b) => OpenRemovalTypeForm(record));
                e.Menu.Items.Add(miEdit);

                var miRefresh = new DXMenuItem(Properties.Resources.RemovalTypeManagerRefresh, (a, b) => LoadData());
                e.Menu.Items.Add(miRefresh);
            }
        }

        private void DeleteRecord(Record record) {
            // The second argument is the new deleted state, e.g. true for a record whose Deleted
            // is false; the grid reloads only when the call reports success.
            var serviceMethodCall = ServiceClientFactory.AccountingService.DeleteRemovalType(record.RemovalType, !record.Deleted);
            var result = new AsyncCallHelper<RemovalType>().Call(serviceMethodCall);
            if (result) {
                LoadData();
            }
        }

        private void buttonNew_Click(object sender, EventArgs e) {
            using (var frm = new RemovalTypeForm()) {
                // Unlike the edit path, no removal type is passed, and the reload after OK runs
                // inline, not through InvokeLater.
                frm.SetData(null);
                var result = frm.ShowDialog(MainFormInstance.MainForm);
                if (result == DialogResult.OK) {
                    LoadData();
                }
            }
        }

        private void checkDeleted_CheckedChanged(object sender, EventArgs e) {
            // The filter is rebuilt without refetching data.
            columnDeleted.Visible = checkDeleted.Checked ? true : false;
            FilterRecords();
        }

        private void gridRemovalType_DoubleClick(object sender, EventArgs e) {
            // Only double-clicks on a row cell open the form; headers and empty space are ignored.
            GridHitInfo hitInfo = gridViewRemovalType.CalcHitInfo((sender as Control).PointToClient(Control.MousePosition));
            if (hitInfo.InRowCell) {
                OpenRemovalTypeForm(hitInfo.RowHandle);
            }
        }


        /// <summary>
        /// Read-only adapter whose property names match the grid columns' FieldName values;
        /// IsWriteOff is true whenever the removal type has an account.
        /// </summary>
        internal class Record {
            private readonly RemovalType type;
            public Record(RemovalType type) {
                this.type = type;
            }

            public string Name {
                get { return type.NameLocal; }
            }

            public string Comment {
                get { return type.Comment; }
            }

            public bool Deleted {
                get { return type.Deleted; }
            }

            public bool IsWriteOff {
                get { return type.Account != null; }
            }

            public bool MandatoryFrontComment {
                get { return type.ReasonRequired; }
            }

            public RemovalType RemovalType {
                get { return type; }
            }

            public bool Manual {
                get { return type.Manual; }
            }

            public string DepartmentList {
                get { return type.DepartmentList; }
            }
        }

        /// <summary>
        /// Any department change reloads the whole list through InvokeLater.
        /// </summary>
        private void cbDepartment_EditValueChanged(object sender, EventArgs e) {
            GuiHelper.InvokeLater(LoadData);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RemovalTypeManager));
            var menuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.checkDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.buttonNew = new DevExpress.XtraEditors.SimpleButton();
            this.gridRemovalType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewRemovalType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnWriteOff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnManual = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCommentMandatory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDepartments = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbDepartment = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRemovalType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRemovalType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkDeleted
            // 
            resources.ApplyResources(this.checkDeleted, "checkDeleted");
            this.checkDeleted.Name = "checkDeleted";
            this.checkDeleted.Properties.Caption = resources.GetString("checkDeleted.Properties.Caption");
            this.checkDeleted.CheckedChanged += new System.EventHandler(this.checkDeleted_CheckedChanged);
            // 
            // buttonNew
            // 
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // gridRemovalType
            // 
            resources.ApplyResources(this.gridRemovalType, "gridRemovalType");
            this.gridRemovalType.ColumnsRemovingAvailable = false;
            this.gridRemovalType.MainView = this.gridViewRemovalType;
            this.gridRemovalType.MenuItemsFactory = menuItemsFactory1;
            this.gridRemovalType.Name = "gridRemovalType";
            this.gridRemovalType.RestoreLayout = true;
            this.gridRemovalType.ShowAddMenuItem = false;
            this.gridRemovalType.ShowClipboardMenu = false;
            this.gridRemovalType.ShowContextMenu = false;
            this.gridRemovalType.ShowDeleteMenuItem = false;
            this.gridRemovalType.ShowEditMenuItem = false;
            this.gridRemovalType.UseMultyColumnSortHelper = false;
            this.gridRemovalType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRemovalType});
            this.gridRemovalType.DoubleClick += new System.EventHandler(this.gridRemovalType_DoubleClick);
            this.gridRemovalType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridRemovalType_KeyDown);
            // 
            // gridViewRemovalType
            // 
            this.gridViewRemovalType.AllowCopy = false;
            this.gridViewRemovalType.AllowCut = false;
            this.gridViewRemovalType.AllowPaste = false;
            this.gridViewRemovalType.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRemovalType.Appearance.FocusedCell.BackColor")));
            this.gridViewRemovalType.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRemovalType.Appearance.FocusedCell.ForeColor")));
            this.gridViewRemovalType.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewRemovalType.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewRemovalType.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRemovalType.Appearance.FocusedRow.BackColor")));
            this.gridViewRemovalType.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRemovalType.Appearance.FocusedRow.ForeColor")));
            this.gridViewRemovalType.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewRemovalType.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewRemovalType.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRemovalType.Appearance.HideSelectionRow.BackColor")));
            this.gridViewRemovalType.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRemovalType.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewRemovalType.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewRemovalType.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewRemovalType.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRemovalType.Appearance.HorzLine.BackColor")));
            this.gridViewRemovalType.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRemovalType.Appearance.HorzLine.ForeColor")));
            this.gridViewRemovalType.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewRemovalType.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewRemovalType.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRemovalType.Appearance.OddRow.BackColor")));
            this.gridViewRemovalType.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewRemovalType.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewRemovalType.Appearance.SelectedRow.BackColor")));
            this.gridViewRemovalType.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewRemovalType.Appearance.SelectedRow.ForeColor")));
            this.gridViewRemovalType.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewRemovalType.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewRemovalType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnName,
            this.columnWriteOff,
            this.columnManual,
            this.columnCommentMandatory,
            this.columnComment,
            this.columnDepartments,
            this.columnDeleted});
            this.gridViewRemovalType.GridControl = this.gridRemovalType;
            this.gridViewRemovalType.Name = "gridViewRemovalType";
            this.gridViewRemovalType.OptionsBehavior.Editable = false;
            this.gridViewRemovalType.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewRemovalType.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewRemovalType.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRemovalType.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewRemovalType.OptionsMenu.EnableColumnMenu = false;
            this.gridViewRemovalType.OptionsMenu.EnableFooterMenu = false;
            this.gridViewRemovalType.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewRemovalType.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRemovalType.OptionsView.ColumnAutoWidth = false;
            this.gridViewRemovalType.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewRemovalType.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewRemovalType.OptionsView.ShowGroupPanel = false;
            this.gridViewRemovalType.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridRemovalType_ShowGridMenu);
            // 
            // columnName
            // 
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowMove = false;
            this.columnName.OptionsFilter.AllowAutoFilter = false;
            this.columnName.OptionsFilter.AllowFilter = false;
            // 
            // columnWriteOff
            // 
            resources.ApplyResources(this.columnWriteOff, "columnWriteOff");
            this.columnWriteOff.FieldName = "IsWriteOff";
            this.columnWriteOff.Name = "columnWriteOff";
            this.columnWriteOff.OptionsColumn.AllowMove = false;
            this.columnWriteOff.OptionsFilter.AllowAutoFilter = false;
            this.columnWriteOff.OptionsFilter.AllowFilter = false;
            // 
            // columnManual
            // 
            this.columnManual.BoundedDataId = null;
            resources.ApplyResources(this.columnManual, "columnManual");
            this.columnManual.FieldName = "Manual";
            this.columnManual.Name = "columnManual";
            this.columnManual.OptionsFilter.AllowAutoFilter = false;
            this.columnManual.OptionsFilter.AllowFilter = false;
            // 
            // columnCommentMandatory
            // 
            resources.ApplyResources(this.columnCommentMandatory, "columnCommentMandatory");
            this.columnCommentMandatory.FieldName = "MandatoryFrontComment";
            this.columnCommentMandatory.Name = "columnCommentMandatory";
            this.columnCommentMandatory.OptionsColumn.AllowMove = false;
            this.columnCommentMandatory.OptionsFilter.AllowAutoFilter = false;
            this.columnCommentMandatory.OptionsFilter.AllowFilter = false;
            // 
            // columnComment
            // 
            resources.ApplyResources(this.columnComment, "columnComment");
            this.columnComment.FieldName = "Comment";
            this.columnComment.Name = "columnComment";
            this.columnComment.OptionsColumn.AllowMove = false;
            this.columnComment.OptionsFilter.AllowAutoFilter = false;
            this.columnComment.OptionsFilter.AllowFilter = false;
            // 
            // columnDepartments
            // 
            this.columnDepartments.BoundedDataId = null;
            resources.ApplyResources(this.columnDepartments, "columnDepartments");
            this.columnDepartments.FieldName = "DepartmentList";
            this.columnDepartments.Name = "columnDepartments";
            this.columnDepartments.OptionsColumn.AllowMove = false;
            this.columnDepartments.OptionsFilter.AllowAutoFilter = false;
            this.columnDepartments.OptionsFilter.AllowFilter = false;
            // 
            // columnDeleted
            // 
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
            this.columnDeleted.OptionsColumn.AllowMove = false;
            this.columnDeleted.OptionsFilter.AllowAutoFilter = false;
            this.columnDeleted.OptionsFilter.AllowFilter = false;
            // 
            // cbDepartment
            // 
            resources.ApplyResources(this.cbDepartment, "cbDepartment");
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbDepartment.Properties.Buttons"))))});
            this.cbDepartment.EditValueChanged += new System.EventHandler(this.cbDepartment_EditValueChanged);
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // RemovalTypeManager
            // 
            this.Controls.Add(this.cbDepartment);
            this.Controls.Add(this.labelDepartment);
            this.Controls.Add(this.checkDeleted);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.gridRemovalType);
            this.Name = "RemovalTypeManager";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRemovalType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRemovalType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDepartment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }

    public class RemovalTypeManagerTab : BaseTabPage {

        public RemovalTypeManagerTab(string baseName)
            : base(baseName) {
            this.tabHelpIndex = 104;
        }

        /// <summary>
        /// The constructor has already loaded once; a second load is queued only while a server
        /// session is connected.
        /// </summary>
        public override System.Windows.Forms.UserControl CreateControl() {
            var control = new RemovalTypeManager();
            if (ServerSession.IsConnected) {
                GuiHelper.InvokeLater(control.LoadData);
            }
            return control;
        }


        public override string GetTabPageName() {
            return this.tabBaseName;
        }

        public override string GetTabPageId() {
            return this.GetType().Name;
        }
    }
}
