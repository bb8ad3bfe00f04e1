using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
	partial class PayAdvanceForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayAdvanceForm));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.employeesGrid = new BrarovoGrid();
			this.employeesGridView = new BrarovoGridView();
			this.colEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCardAdvanceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAdvanceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemBrarovoTextEdit1 = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
			this.gridView2 = new BrarovoGridView();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.chkPrintPayroll = new DevExpress.XtraEditors.CheckEdit();
			this.cbxCashFlowCategory = new BrarovoCompletion();
			this.cbxCounteragent = new BrarovoCompletion();
			this.cbxAccount = new BrarovoCompletion();
			this.lblDate = new DevExpress.XtraEditors.LabelControl();
			this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
			this.lblAccount = new DevExpress.XtraEditors.LabelControl();
			this.lblCash = new DevExpress.XtraEditors.LabelControl();
			this.lblCashFlowCategory = new DevExpress.XtraEditors.LabelControl();
			this.lblComment = new DevExpress.XtraEditors.LabelControl();
			this.dateAdvancePayDate = new BrarovoDateEdit();
			this.meComment = new DevExpress.XtraEditors.MemoEdit();
			this.chkPrintRCO = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cbxPayrolls = new DevExpress.XtraEditors.LookUpEdit();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblHelpText1 = new DevExpress.XtraEditors.LabelControl();
			this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.dropDownDepartment = new BrarovoCorporativeObjectsChooser();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.employeesGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintPayroll.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxCashFlowCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxCounteragent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateAdvancePayDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateAdvancePayDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.meComment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintRCO.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPayrolls.Properties)).BeginInit();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.employeesGrid, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.btnAccept, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// employeesGrid
			// 
			resources.ApplyResources(this.employeesGrid, "employeesGrid");
			this.tableLayoutPanel1.SetColumnSpan(this.employeesGrid, 2);
			this.employeesGrid.MainView = this.employeesGridView;
			this.employeesGrid.Name = "employeesGrid";
			this.employeesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBrarovoTextEdit1});
			this.employeesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.employeesGridView,
            this.gridView2});
			// 
			// employeesGridView
			// 
			this.employeesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployee,
            this.colCardAdvanceAmount,
            this.colAdvanceAmount});
			this.employeesGridView.GridControl = this.employeesGrid;
			this.employeesGridView.Name = "employeesGridView";
			this.employeesGridView.OptionsCustomization.AllowColumnMoving = false;
			this.employeesGridView.OptionsLayout.Columns.AddNewColumns = false;
			this.employeesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.employeesGridView.OptionsView.ShowFooter = true;
			this.employeesGridView.OptionsView.ShowGroupPanel = false;
			this.employeesGridView.OptionsView.ShowIndicator = false;
			this.employeesGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.employeesGridView_CustomDrawCell);
			this.employeesGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.employeesGridView_CellValueChanged);
			// 
			// colEmployee
			// 
			resources.ApplyResources(this.colEmployee, "colEmployee");
			this.colEmployee.FieldName = "EmployeeName";
			this.colEmployee.Name = "colEmployee";
			this.colEmployee.OptionsColumn.AllowEdit = false;
			this.colEmployee.OptionsColumn.ReadOnly = true;
			// 
			// colCardAdvanceAmount
			// 
			resources.ApplyResources(this.colCardAdvanceAmount, "colCardAdvanceAmount");
			this.colCardAdvanceAmount.DisplayFormat.FormatString = "n2";
			this.colCardAdvanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCardAdvanceAmount.FieldName = "CardAdvanceAmount";
			this.colCardAdvanceAmount.Name = "colCardAdvanceAmount";
			this.colCardAdvanceAmount.OptionsColumn.AllowEdit = false;
			this.colCardAdvanceAmount.OptionsColumn.ReadOnly = true;
			// 
			// colAdvanceAmount
			// 
			this.colAdvanceAmount.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colAdvanceAmount.AppearanceCell.Font")));
			this.colAdvanceAmount.AppearanceCell.Options.UseFont = true;
			resources.ApplyResources(this.colAdvanceAmount, "colAdvanceAmount");
			this.colAdvanceAmount.ColumnEdit = this.repositoryItemBrarovoTextEdit1;
			this.colAdvanceAmount.DisplayFormat.FormatString = "n2";
			this.colAdvanceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colAdvanceAmount.FieldName = "AdvanceAmount";
			this.colAdvanceAmount.Name = "colAdvanceAmount";
			this.colAdvanceAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem((DevExpress.Data.SummaryItemType)(resources.GetObject("colAdvanceAmount.Summary")), resources.GetString("colAdvanceAmount.Summary1"), resources.GetString("colAdvanceAmount.Summary2"))});
			// 
			// repositoryItemBrarovoTextEdit1
			// 
			this.repositoryItemBrarovoTextEdit1.AllowNegativNumber = false;
			this.repositoryItemBrarovoTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			resources.ApplyResources(this.repositoryItemBrarovoTextEdit1, "repositoryItemBrarovoTextEdit1");
			this.repositoryItemBrarovoTextEdit1.ClearValueOnProprtiesChange = false;
			this.repositoryItemBrarovoTextEdit1.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
			this.repositoryItemBrarovoTextEdit1.DisplayFormat.FormatString = "n2";
			this.repositoryItemBrarovoTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemBrarovoTextEdit1.EditFormat.FormatString = "n2";
			this.repositoryItemBrarovoTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemBrarovoTextEdit1.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEdit1.Mask.EditMask");
			this.repositoryItemBrarovoTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoTextEdit1.Mask.MaskType")));
			this.repositoryItemBrarovoTextEdit1.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
			this.repositoryItemBrarovoTextEdit1.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.repositoryItemBrarovoTextEdit1.Name = "repositoryItemBrarovoTextEdit1";
			this.repositoryItemBrarovoTextEdit1.SelectAllOnEnter = true;
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.employeesGrid;
			this.gridView2.Name = "gridView2";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnAccept
			// 
			resources.ApplyResources(this.btnAccept, "btnAccept");
			this.btnAccept.Name = "btnAccept";
			// 
			// groupControl1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.groupControl1, 2);
			this.groupControl1.Controls.Add(this.tableLayoutPanel2);
			resources.ApplyResources(this.groupControl1, "groupControl1");
			this.groupControl1.Name = "groupControl1";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.chkPrintPayroll, 0, 8);
			this.tableLayoutPanel2.Controls.Add(this.cbxCashFlowCategory, 1, 4);
			this.tableLayoutPanel2.Controls.Add(this.cbxCounteragent, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.cbxAccount, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.lblDate, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblDepartment, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblAccount, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.lblCash, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.lblCashFlowCategory, 0, 4);
			this.tableLayoutPanel2.Controls.Add(this.lblComment, 0, 6);
			this.tableLayoutPanel2.Controls.Add(this.dateAdvancePayDate, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.meComment, 1, 6);
			this.tableLayoutPanel2.Controls.Add(this.chkPrintRCO, 0, 7);
			this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 5);
			this.tableLayoutPanel2.Controls.Add(this.cbxPayrolls, 1, 5);
			this.tableLayoutPanel2.Controls.Add(this.dropDownDepartment, 1, 1);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// chkPrintPayroll
			// 
			resources.ApplyResources(this.chkPrintPayroll, "chkPrintPayroll");
			this.tableLayoutPanel2.SetColumnSpan(this.chkPrintPayroll, 2);
			this.chkPrintPayroll.Name = "chkPrintPayroll";
			this.chkPrintPayroll.Properties.Caption = resources.GetString("chkPrintPayroll.Properties.Caption");
			// 
			// cbxCashFlowCategory
			// 
			resources.ApplyResources(this.cbxCashFlowCategory, "cbxCashFlowCategory");
			this.cbxCashFlowCategory.EnterMoveNextControl = true;
			this.cbxCashFlowCategory.Name = "cbxCashFlowCategory";
			this.cbxCashFlowCategory.Properties.AddIfNotExists = false;
			this.cbxCashFlowCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.cbxCashFlowCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxCashFlowCategory.Properties.Buttons")))});
			this.cbxCashFlowCategory.Properties.CurrentObject = null;
			this.cbxCashFlowCategory.Properties.DataModel = null;
			this.cbxCashFlowCategory.Properties.DropDownRows = 13;
			this.cbxCashFlowCategory.Properties.ExactNameDeletedITemsShow = true;
			this.cbxCashFlowCategory.Properties.FirstColumnWidth = 20;
			this.cbxCashFlowCategory.Properties.HotTrackItems = false;
			this.cbxCashFlowCategory.Properties.ImmediatePopup = true;
			this.cbxCashFlowCategory.Properties.NullText = resources.GetString("cbxCashFlowCategory.Properties.NullText");
			this.cbxCashFlowCategory.Properties.ShowAddButton = false;
			this.cbxCashFlowCategory.Properties.ShowEditButton = false;
			this.cbxCashFlowCategory.Properties.ShowFooter = false;
			this.cbxCashFlowCategory.Properties.ShowHeader = false;
			this.cbxCashFlowCategory.Properties.ShowPopupShadow = false;
			this.cbxCashFlowCategory.Properties.SortData = true;
			this.cbxCashFlowCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cbxCashFlowCategory.Properties.ValidateOnEnterKey = true;
			// 
			// cbxCounteragent
			// 
			resources.ApplyResources(this.cbxCounteragent, "cbxCounteragent");
			this.cbxCounteragent.EnterMoveNextControl = true;
			this.cbxCounteragent.Name = "cbxCounteragent";
			this.cbxCounteragent.Properties.AddIfNotExists = false;
			this.cbxCounteragent.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.cbxCounteragent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxCounteragent.Properties.Buttons")))});
			this.cbxCounteragent.Properties.CurrentObject = null;
			this.cbxCounteragent.Properties.DataModel = null;
			this.cbxCounteragent.Properties.DropDownRows = 13;
			this.cbxCounteragent.Properties.ExactNameDeletedITemsShow = true;
			this.cbxCounteragent.Properties.FirstColumnWidth = 20;
			this.cbxCounteragent.Properties.HotTrackItems = false;
			this.cbxCounteragent.Properties.ImmediatePopup = true;
			this.cbxCounteragent.Properties.NullText = resources.GetString("cbxCounteragent.Properties.NullText");
			this.cbxCounteragent.Properties.ShowAddButton = false;
			this.cbxCounteragent.Properties.ShowEditButton = false;
			this.cbxCounteragent.Properties.ShowFooter = false;
			this.cbxCounteragent.Properties.ShowHeader = false;
			this.cbxCounteragent.Properties.ShowPopupShadow = false;
			this.cbxCounteragent.Properties.SortData = true;
			this.cbxCounteragent.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cbxCounteragent.Properties.ValidateOnEnterKey = true;
			this.cbxCounteragent.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbxCounteragent_EditValueChanging);
			// 
			// cbxAccount
			// 
			resources.ApplyResources(this.cbxAccount, "cbxAccount");
			this.cbxAccount.EnterMoveNextControl = true;
			this.cbxAccount.Name = "cbxAccount";
			this.cbxAccount.Properties.AddIfNotExists = false;
			this.cbxAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cbxAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxAccount.Properties.Buttons")))});
			this.cbxAccount.Properties.CurrentObject = null;
			this.cbxAccount.Properties.DataModel = null;
			this.cbxAccount.Properties.DropDownRows = 13;
			this.cbxAccount.Properties.ExactNameDeletedITemsShow = true;
			this.cbxAccount.Properties.FirstColumnWidth = 20;
			this.cbxAccount.Properties.HotTrackItems = false;
			this.cbxAccount.Properties.ImmediatePopup = true;
			this.cbxAccount.Properties.NullText = resources.GetString("cbxAccount.Properties.NullText");
			this.cbxAccount.Properties.ShowAddButton = false;
			this.cbxAccount.Properties.ShowEditButton = false;
			this.cbxAccount.Properties.ShowFooter = false;
			this.cbxAccount.Properties.ShowHeader = false;
			this.cbxAccount.Properties.ShowPopupShadow = false;
			this.cbxAccount.Properties.SortData = true;
			this.cbxAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cbxAccount.Properties.ValidateOnEnterKey = true;
			this.cbxAccount.EditValueChanged += new System.EventHandler(this.cbxAccount_EditValueChanged);
			this.cbxAccount.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbxAccount_EditValueChanging);
			// 
			// lblDate
			// 
			resources.ApplyResources(this.lblDate, "lblDate");
			this.lblDate.Name = "lblDate";
			// 
			// lblDepartment
			// 
			resources.ApplyResources(this.lblDepartment, "lblDepartment");
			this.lblDepartment.Name = "lblDepartment";
			// 
			// lblAccount
			// 
			resources.ApplyResources(this.lblAccount, "lblAccount");
			this.lblAccount.Name = "lblAccount";
			// 
			// lblCash
			// 
			resources.ApplyResources(this.lblCash, "lblCash");
			this.lblCash.Name = "lblCash";
			// 
			// lblCashFlowCategory
			// 
			resources.ApplyResources(this.lblCashFlowCategory, "lblCashFlowCategory");
			this.lblCashFlowCategory.Name = "lblCashFlowCategory";
			// 
			// lblComment
			// 
			resources.ApplyResources(this.lblComment, "lblComment");
			this.lblComment.Name = "lblComment";
			// 
			// dateAdvancePayDate
			// 
			resources.ApplyResources(this.dateAdvancePayDate, "dateAdvancePayDate");
			this.dateAdvancePayDate.Name = "dateAdvancePayDate";
			this.dateAdvancePayDate.Properties.AllowEnterDateBeforeCurrentPeriod = true;
			this.dateAdvancePayDate.Properties.AllowNull = true;
			this.dateAdvancePayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateAdvancePayDate.Properties.Buttons")))});
			this.dateAdvancePayDate.Properties.CurrentPeriodOnly = false;
			this.dateAdvancePayDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateAdvancePayDate.Properties.Mask.MaskType")));
			this.dateAdvancePayDate.Properties.ShowClearButton = false;
			this.dateAdvancePayDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// meComment
			// 
			resources.ApplyResources(this.meComment, "meComment");
			this.meComment.Name = "meComment";
			// 
			// chkPrintRCO
			// 
			resources.ApplyResources(this.chkPrintRCO, "chkPrintRCO");
			this.tableLayoutPanel2.SetColumnSpan(this.chkPrintRCO, 2);
			this.chkPrintRCO.Name = "chkPrintRCO";
			this.chkPrintRCO.Properties.Caption = resources.GetString("chkPrintRCO.Properties.Caption");
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// cbxPayrolls
			// 
			resources.ApplyResources(this.cbxPayrolls, "cbxPayrolls");
			this.cbxPayrolls.Name = "cbxPayrolls";
			this.cbxPayrolls.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cbxPayrolls.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxPayrolls.Properties.Buttons")))});
			this.cbxPayrolls.Properties.DropDownRows = 13;
			this.cbxPayrolls.Properties.NullText = resources.GetString("cbxPayrolls.Properties.NullText");
			this.cbxPayrolls.Properties.PopupWidth = 250;
			this.cbxPayrolls.EditValueChanged += new System.EventHandler(this.cbxPayrolls_EditValueChanged);
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel4, 2);
			this.tableLayoutPanel4.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.lblHelpText1, 1, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.SandyBrown;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Name = "panel1";
			// 
			// lblHelpText1
			// 
			resources.ApplyResources(this.lblHelpText1, "lblHelpText1");
			this.lblHelpText1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblHelpText1.Name = "lblHelpText1";
			// 
			// dxErrorProvider
			// 
			this.dxErrorProvider.ContainerControl = this;
			// 
			// dropDownDepartment
			// 
			resources.ApplyResources(this.dropDownDepartment, "dropDownDepartment");
			this.dropDownDepartment.Name = "dropDownDepartment";
			this.dropDownDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser1.Properties.Buttons")))});
			this.dropDownDepartment.SelectionSetChanged += new System.EventHandler(this.dropDownDepartment_SelectionSetChanged);
			// 
			// PayAdvanceForm
			// 
			this.AcceptButton = this.btnAccept;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "PayAdvanceForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.employeesGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintPayroll.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxCashFlowCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxCounteragent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateAdvancePayDate.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateAdvancePayDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.meComment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrintRCO.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxPayrolls.Properties)).EndInit();
			this.tableLayoutPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnAccept;
		private BrarovoGrid employeesGrid;
		private BrarovoGridView employeesGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colEmployee;
		private DevExpress.XtraGrid.Columns.GridColumn colAdvanceAmount;
		private BrarovoGridView gridView2;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private DevExpress.XtraEditors.LabelControl lblDepartment;
		private DevExpress.XtraEditors.LabelControl lblAccount;
		private DevExpress.XtraEditors.LabelControl lblCash;
		private DevExpress.XtraEditors.LabelControl lblCashFlowCategory;
		private DevExpress.XtraEditors.LabelControl lblComment;
		private DevExpress.XtraEditors.LabelControl lblDate;
		private BrarovoDateEdit dateAdvancePayDate;
		private BrarovoCompletion cbxCashFlowCategory;
		private BrarovoCompletion cbxCounteragent;
		private BrarovoCompletion cbxAccount;
		private DevExpress.XtraEditors.MemoEdit meComment;
		private DevExpress.XtraEditors.CheckEdit chkPrintRCO;
		private GridColumn colCardAdvanceAmount;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit1;
		private TableLayoutPanel tableLayoutPanel4;
		private Panel panel1;
		private DevExpress.XtraEditors.LabelControl lblHelpText1;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LookUpEdit cbxPayrolls;
		private DevExpress.XtraEditors.CheckEdit chkPrintPayroll;
		private BrarovoCorporativeObjectsChooser dropDownDepartment;
	}
}
