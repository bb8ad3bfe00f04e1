namespace Brarovo.UI
{
	partial class PostPenaltyForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostPenaltyForm));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.employeesGrid = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.employeesGridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.colEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPenaltyAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemBrarovoTextEdit1 = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
			this.AmountTextEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gridView2 = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.cbxPenaltyTypes = new Brarovo.UI.Common.BrarovoCompletion();
			this.postDateEditor = new Brarovo.UI.Common.BrarovoDateEdit();
			this.meComment = new DevExpress.XtraEditors.MemoEdit();
			this.lblPostDataTitle = new DevExpress.XtraEditors.LabelControl();
			this.lblDepartmentTitle = new DevExpress.XtraEditors.LabelControl();
			this.lblPenaltyTypeTitle = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.dropDownDepartment = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.employeesGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AmountTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxPenaltyTypes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.postDateEditor.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.postDateEditor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.meComment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.employeesGrid, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.btnOk, 0, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// employeesGrid
			// 
			resources.ApplyResources(this.employeesGrid, "employeesGrid");
			this.tableLayoutPanel1.SetColumnSpan(this.employeesGrid, 2);
			this.employeesGrid.EmbeddedNavigator.Name = "";
			this.employeesGrid.MainView = this.employeesGridView;
			this.employeesGrid.Name = "employeesGrid";
			this.employeesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.AmountTextEditor,
			this.repositoryItemBrarovoTextEdit1});
			this.employeesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.employeesGridView,
			this.gridView2});
			// 
			// employeesGridView
			// 
			this.employeesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colEmployee,
			this.colPenaltyAmount});
			this.employeesGridView.GridControl = this.employeesGrid;
			this.employeesGridView.Name = "employeesGridView";
			this.employeesGridView.OptionsCustomization.AllowColumnMoving = false;
			this.employeesGridView.OptionsLayout.Columns.AddNewColumns = false;
			this.employeesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.employeesGridView.OptionsView.ShowGroupPanel = false;
			this.employeesGridView.OptionsView.ShowIndicator = false;
			// 
			// colEmployee
			// 
			resources.ApplyResources(this.colEmployee, "colEmployee");
			this.colEmployee.FieldName = "Employee";
			this.colEmployee.Name = "colEmployee";
			this.colEmployee.OptionsColumn.AllowEdit = false;
			this.colEmployee.OptionsColumn.ReadOnly = true;
			// 
			// colPenaltyAmount
			// 
			this.colPenaltyAmount.AppearanceCell.Options.UseTextOptions = true;
			this.colPenaltyAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colPenaltyAmount.AppearanceHeader.Options.UseTextOptions = true;
			this.colPenaltyAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.colPenaltyAmount, "colPenaltyAmount");
			this.colPenaltyAmount.ColumnEdit = this.repositoryItemBrarovoTextEdit1;
			this.colPenaltyAmount.DisplayFormat.FormatString = "n2";
			this.colPenaltyAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPenaltyAmount.FieldName = "PenaltyAmount";
			this.colPenaltyAmount.Name = "colPenaltyAmount";
			// 
			// repositoryItemBrarovoTextEdit1
			// 
			this.repositoryItemBrarovoTextEdit1.AllowNegativNumber = false;
			this.repositoryItemBrarovoTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources(this.repositoryItemBrarovoTextEdit1, "repositoryItemBrarovoTextEdit1");
			this.repositoryItemBrarovoTextEdit1.ClearValueOnProprtiesChange = false;
			this.repositoryItemBrarovoTextEdit1.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
			this.repositoryItemBrarovoTextEdit1.DisplayFormat.FormatString = "n2";
			this.repositoryItemBrarovoTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemBrarovoTextEdit1.EditFormat.FormatString = "n2";
			this.repositoryItemBrarovoTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
			// AmountTextEditor
			// 
			this.AmountTextEditor.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			resources.ApplyResources(this.AmountTextEditor, "AmountTextEditor");
			this.AmountTextEditor.DisplayFormat.FormatString = "n2";
			this.AmountTextEditor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.AmountTextEditor.EditFormat.FormatString = "n2";
			this.AmountTextEditor.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.AmountTextEditor.Name = "AmountTextEditor";
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.employeesGrid;
			this.gridView2.Name = "gridView2";
			// 
			// groupControl1
			// 
			resources.ApplyResources(this.groupControl1, "groupControl1");
			this.tableLayoutPanel1.SetColumnSpan(this.groupControl1, 2);
			this.groupControl1.Controls.Add(this.tableLayoutPanel2);
			this.groupControl1.Name = "groupControl1";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.cbxPenaltyTypes, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.postDateEditor, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.meComment, 1, 3);
			this.tableLayoutPanel2.Controls.Add(this.lblPostDataTitle, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblDepartmentTitle, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblPenaltyTypeTitle, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.dropDownDepartment, 1, 1);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// cbxPenaltyTypes
			// 
			resources.ApplyResources(this.cbxPenaltyTypes, "cbxPenaltyTypes");
			this.cbxPenaltyTypes.EnterMoveNextControl = true;
			this.cbxPenaltyTypes.Name = "cbxPenaltyTypes";
			this.cbxPenaltyTypes.Properties.AddIfNotExists = false;
			this.cbxPenaltyTypes.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.cbxPenaltyTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbxPenaltyTypes.Properties.Buttons"))))});
			this.cbxPenaltyTypes.Properties.CurrentObject = null;
			this.cbxPenaltyTypes.Properties.DataModel = null;
			this.cbxPenaltyTypes.Properties.DropDownRows = 13;
			this.cbxPenaltyTypes.Properties.ExactNameDeletedITemsShow = true;
			this.cbxPenaltyTypes.Properties.HotTrackItems = false;
			this.cbxPenaltyTypes.Properties.ImmediatePopup = true;
			this.cbxPenaltyTypes.Properties.NullText = resources.GetString("cbxPenaltyTypes.Properties.NullText");
			this.cbxPenaltyTypes.Properties.ShowAddButton = false;
			this.cbxPenaltyTypes.Properties.ShowEditButton = false;
			this.cbxPenaltyTypes.Properties.ShowFooter = false;
			this.cbxPenaltyTypes.Properties.ShowHeader = false;
			this.cbxPenaltyTypes.Properties.ShowPopupShadow = false;
			this.cbxPenaltyTypes.Properties.SortData = true;
			this.cbxPenaltyTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cbxPenaltyTypes.Properties.ValidateOnEnterKey = true;
			this.cbxPenaltyTypes.EditValueChanged += new System.EventHandler(this.cbxPenaltyTypes_EditValueChanged);
			// 
			// postDateEditor
			// 
			resources.ApplyResources(this.postDateEditor, "postDateEditor");
			this.postDateEditor.EditValue = null;
			this.postDateEditor.Name = "postDateEditor";
			this.postDateEditor.Properties.AllowEnterDateBeforeCurrentPeriod = true;
			this.postDateEditor.Properties.AllowNull = true;
			this.postDateEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("postDateEditor.Properties.Buttons"))))});
			this.postDateEditor.Properties.CurrentPeriodOnly = false;
			this.postDateEditor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("postDateEditor.Properties.Mask.MaskType")));
			this.postDateEditor.Properties.ShowClearButton = false;
			this.postDateEditor.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// meComment
			// 
			resources.ApplyResources(this.meComment, "meComment");
			this.meComment.Name = "meComment";
			// 
			// lblPostDataTitle
			// 
			resources.ApplyResources(this.lblPostDataTitle, "lblPostDataTitle");
			this.lblPostDataTitle.Name = "lblPostDataTitle";
			// 
			// lblDepartmentTitle
			// 
			resources.ApplyResources(this.lblDepartmentTitle, "lblDepartmentTitle");
			this.lblDepartmentTitle.Name = "lblDepartmentTitle";
			// 
			// lblPenaltyTypeTitle
			// 
			resources.ApplyResources(this.lblPenaltyTypeTitle, "lblPenaltyTypeTitle");
			this.lblPenaltyTypeTitle.Name = "lblPenaltyTypeTitle";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			// 
			// dropDownDepartment
			// 
			resources.ApplyResources(this.dropDownDepartment, "dropDownDepartment");
			this.dropDownDepartment.Name = "dropDownDepartment";
			this.dropDownDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCorporativeObjectsChooser1.Properties.Buttons"))))});
			// 
			// PostPenaltyForm
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "PostPenaltyForm";
			this.ShowInTaskbar = false;
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.employeesGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AmountTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbxPenaltyTypes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.postDateEditor.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.postDateEditor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.meComment.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownDepartment.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private DevExpress.XtraEditors.LabelControl lblPostDataTitle;
		private DevExpress.XtraEditors.LabelControl lblDepartmentTitle;
		private DevExpress.XtraEditors.LabelControl lblPenaltyTypeTitle;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.MemoEdit meComment;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid employeesGrid;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView employeesGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colEmployee;
		private DevExpress.XtraGrid.Columns.GridColumn colPenaltyAmount;
		private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit AmountTextEditor;
		private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridView2;
		private Brarovo.UI.Common.BrarovoDateEdit postDateEditor;
		private Brarovo.UI.Common.BrarovoCompletion cbxPenaltyTypes;
		private Brarovo.UI.Common.BrarovoCorporativeObjectsChooser dropDownDepartment;
	}
}
