using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using System.ComponentModel;

namespace Brarovo.UI
{
    partial class PaymentTypeManager
    {
		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            var resources = new ComponentResourceManager(typeof(PaymentTypeManager));
            var columnsFactory = new DefaultMenuItemsFactory();
            this.checkDeleted = new CheckEdit();
            this.buttonDelete = new SimpleButton();
            this.buttonNew = new SimpleButton();
            this.gridPaymentType = new BrarovoGrid();
            this.gridViewPaymentType = new BrarovoGridView();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paymentGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPrintCheque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnChequeCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCombinable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnForbidAddManual = new BrarovoGridColumn();
            this.columnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDepartments = new BrarovoGridColumn();
            this.columnDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbGroup = new SimpleButton();
            this.cbDepartment = new BrarovoCorporativeObjectsChooser();
            this.labelDepartment = new LabelControl();
            this.sbRefresh = new ActiveButton();
            ((System.ComponentModel.ISupportInitialize) (this.checkDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.cbDepartment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkDeleted
            // 
            resources.ApplyResources(this.checkDeleted, "checkDeleted");
            this.checkDeleted.Name = "checkDeleted";
            this.checkDeleted.Properties.Caption = resources.GetString("checkDeleted.Properties.Caption");
            this.checkDeleted.CheckedChanged += new System.EventHandler(this.checkDeleted_CheckedChanged);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonNew
            // 
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // gridPaymentType
            // 
            resources.ApplyResources(this.gridPaymentType, "gridPaymentType");
            this.gridPaymentType.ColumnsRemovingAvailable = false;
            this.gridPaymentType.MainView = this.gridViewPaymentType;
            this.gridPaymentType.MenuItemsFactory = columnsFactory;
            this.gridPaymentType.Name = "gridPaymentType";
            this.gridPaymentType.RestoreLayout = true;
            this.gridPaymentType.ShowAddMenuItem = false;
            this.gridPaymentType.ShowClipboardMenu = false;
            this.gridPaymentType.ShowContextMenu = false;
            this.gridPaymentType.ShowDeleteMenuItem = false;
            this.gridPaymentType.ShowEditMenuItem = false;
            this.gridPaymentType.UseFieldChooser = true;
            this.gridPaymentType.UseMultyColumnSortHelper = false;
            this.gridPaymentType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPaymentType});
            this.gridPaymentType.DoubleClick += new System.EventHandler(this.gridPaymentType_DoubleClick);
            this.gridPaymentType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridPaymentType_KeyDown);
            // 
            // gridViewPaymentType
            // 
            this.gridViewPaymentType.AllowCopy = false;
            this.gridViewPaymentType.AllowCut = false;
            this.gridViewPaymentType.AllowPaste = false;
            this.gridViewPaymentType.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentType.Appearance.FocusedCell.BackColor")));
            this.gridViewPaymentType.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentType.Appearance.FocusedCell.ForeColor")));
            this.gridViewPaymentType.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewPaymentType.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewPaymentType.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentType.Appearance.FocusedRow.BackColor")));
            this.gridViewPaymentType.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentType.Appearance.FocusedRow.ForeColor")));
            this.gridViewPaymentType.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewPaymentType.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewPaymentType.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewPaymentType.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.gridViewPaymentType.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewPaymentType.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentType.Appearance.HideSelectionRow.BackColor")));
            this.gridViewPaymentType.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentType.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewPaymentType.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPaymentType.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPaymentType.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentType.Appearance.HorzLine.BackColor")));
            this.gridViewPaymentType.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentType.Appearance.HorzLine.ForeColor")));
            this.gridViewPaymentType.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewPaymentType.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewPaymentType.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentType.Appearance.OddRow.BackColor")));
            this.gridViewPaymentType.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPaymentType.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentType.Appearance.SelectedRow.BackColor")));
            this.gridViewPaymentType.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPaymentType.Appearance.SelectedRow.ForeColor")));
            this.gridViewPaymentType.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPaymentType.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewPaymentType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnName,
            this.paymentGroup,
            this.columnPrintCheque,
            this.columnChequeCaption,
            this.columnCombinable,
            this.columnForbidAddManual,
            this.columnComment,
            this.columnDepartments,
            this.columnDeleted,
            this.gridSort});
            this.gridViewPaymentType.GridControl = this.gridPaymentType;
            this.gridViewPaymentType.Name = "gridViewPaymentType";
            this.gridViewPaymentType.OptionsBehavior.Editable = false;
            this.gridViewPaymentType.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPaymentType.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewPaymentType.OptionsFilter.AllowFilterEditor = false;
            this.gridViewPaymentType.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewPaymentType.OptionsFind.AlwaysVisible = true;
            this.gridViewPaymentType.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPaymentType.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPaymentType.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPaymentType.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPaymentType.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPaymentType.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPaymentType.OptionsView.ShowGroupPanel = false;
            this.gridViewPaymentType.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridPaymentType_ShowGridMenu);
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
            // paymentGroup
            // 
            resources.ApplyResources(this.paymentGroup, "paymentGroup");
            this.paymentGroup.FieldName = "PaymentGroupName";
            this.paymentGroup.Name = "paymentGroup";
            this.paymentGroup.OptionsColumn.AllowMove = false;
            this.paymentGroup.OptionsFilter.AllowAutoFilter = false;
            this.paymentGroup.OptionsFilter.AllowFilter = false;
            // 
            // columnPrintCheque
            // 
            resources.ApplyResources(this.columnPrintCheque, "columnPrintCheque");
            this.columnPrintCheque.FieldName = "PrintCheque";
            this.columnPrintCheque.Name = "columnPrintCheque";
            this.columnPrintCheque.OptionsColumn.AllowEdit = false;
            this.columnPrintCheque.OptionsColumn.AllowFocus = false;
            this.columnPrintCheque.OptionsColumn.ReadOnly = true;
            this.columnPrintCheque.OptionsFilter.AllowAutoFilter = false;
            this.columnPrintCheque.OptionsFilter.AllowFilter = false;
            // 
            // columnChequeCaption
            // 
            resources.ApplyResources(this.columnChequeCaption, "columnChequeCaption");
            this.columnChequeCaption.FieldName = "ChequeCaption";
            this.columnChequeCaption.Name = "columnChequeCaption";
            this.columnChequeCaption.OptionsColumn.AllowEdit = false;
            this.columnChequeCaption.OptionsColumn.AllowFocus = false;
            this.columnChequeCaption.OptionsColumn.ReadOnly = true;
            this.columnChequeCaption.OptionsFilter.AllowAutoFilter = false;
            this.columnChequeCaption.OptionsFilter.AllowFilter = false;
            // 
            // columnCombinable
            // 
            resources.ApplyResources(this.columnCombinable, "columnCombinable");
            this.columnCombinable.FieldName = "Combinable";
            this.columnCombinable.Name = "columnCombinable";
            this.columnCombinable.OptionsColumn.AllowEdit = false;
            this.columnCombinable.OptionsColumn.AllowFocus = false;
            this.columnCombinable.OptionsColumn.ReadOnly = true;
            this.columnCombinable.OptionsFilter.AllowAutoFilter = false;
            this.columnCombinable.OptionsFilter.AllowFilter = false;
            // 
            // columnForbidAddManual
            // 
            this.columnForbidAddManual.BoundedDataId = null;
            resources.ApplyResources(this.columnForbidAddManual, "columnForbidAddManual");
            this.columnForbidAddManual.FieldName = "HideInFront";
            this.columnForbidAddManual.Name = "columnForbidAddManual";
            this.columnForbidAddManual.OptionsColumn.AllowEdit = false;
            this.columnForbidAddManual.OptionsColumn.AllowFocus = false;
            this.columnForbidAddManual.OptionsColumn.ReadOnly = true;
            this.columnForbidAddManual.OptionsFilter.AllowAutoFilter = false;
            this.columnForbidAddManual.OptionsFilter.AllowFilter = false;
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
            // gridSort
            // 
            resources.ApplyResources(this.gridSort, "gridSort");
            this.gridSort.FieldName = "SortOrder";
            this.gridSort.Name = "gridSort";
            this.gridSort.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // sbGroup
            // 
            resources.ApplyResources(this.sbGroup, "sbGroup");
            this.sbGroup.Name = "sbGroup";
            this.sbGroup.Click += new System.EventHandler(this.sbGroup_Click);
            // 
            // cbDepartment
            // 
            resources.ApplyResources(this.cbDepartment, "cbDepartment");
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((ButtonPredefines)resources.GetObject("cbDepartment.Properties.Buttons"))});
            this.cbDepartment.EditValueChanged += new System.EventHandler(this.cbDepartment_EditValueChanged);
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // sbRefresh
            // 
            resources.ApplyResources(this.sbRefresh, "sbRefresh");
            this.sbRefresh.Name = "sbRefresh";
            this.sbRefresh.SubscribedControls = null;
            this.sbRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.sbRefresh.Click += new System.EventHandler(this.sbRefresh_Click);
            // 
            // PaymentTypeManager
            // 
            this.Controls.Add(this.cbDepartment);
            this.Controls.Add(this.labelDepartment);
            this.Controls.Add(this.sbGroup);
            this.Controls.Add(this.sbRefresh);
            this.Controls.Add(this.checkDeleted);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.gridPaymentType);
            this.Name = "PaymentTypeManager";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize) (this.checkDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.cbDepartment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CheckEdit checkDeleted;
        private SimpleButton buttonDelete;
        private SimpleButton buttonNew;
        private BrarovoGrid gridPaymentType;
        private BrarovoGridView gridViewPaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn columnName;
        private DevExpress.XtraGrid.Columns.GridColumn columnComment;
        private DevExpress.XtraGrid.Columns.GridColumn columnDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn paymentGroup;
        private DevExpress.XtraGrid.Columns.GridColumn columnPrintCheque;
        private DevExpress.XtraGrid.Columns.GridColumn columnChequeCaption;
        private DevExpress.XtraGrid.Columns.GridColumn columnCombinable;
        private SimpleButton sbGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridSort;
        private BrarovoGridColumn columnForbidAddManual;
        private BrarovoGridColumn columnDepartments;
        private BrarovoCorporativeObjectsChooser cbDepartment;
        private LabelControl labelDepartment;
        private ActiveButton sbRefresh;
    }
}
