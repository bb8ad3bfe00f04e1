using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.WorkingTime;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.PaymentSchedule
{
	partial class PaymentScheduleControl
	{
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentScheduleControl));
			Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
			this.gridSchedule = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
			this.gridViewSchedule = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
			this.columnDepartment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnConception = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnCounteragent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnTotal = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.columnMissed = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
			this.tableLayoutTop = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
			this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
			this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
			this.checkEditCollapseMissed = new DevExpress.XtraEditors.CheckEdit();
			this.labelConceptions = new DevExpress.XtraEditors.LabelControl();
			this.comboDepartments = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
			this.checkedComboConceptions = new Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit();
			this.labelDepartment = new DevExpress.XtraEditors.LabelControl();
			this.selectTimeControl = new Brarovo.UI.WorkingTime.SelectTimeControl();
			this.popupMenuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
			this.menuItemShowPayments = new DevExpress.XtraBars.BarButtonItem();
			this.menuItemShowIncoming = new DevExpress.XtraBars.BarButtonItem();
			this.menuItemPayDocuments = new DevExpress.XtraBars.BarButtonItem();
			this.menuItemAcceptDocumentPayment = new DevExpress.XtraBars.BarButtonItem();
			this.barManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.gridSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSchedule)).BeginInit();
			this.tableLayoutTop.SuspendLayout();
			this.tableLayoutButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCollapseMissed.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDepartments.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboConceptions.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
			this.SuspendLayout();
			// 
			// gridSchedule
			// 
			this.gridSchedule.ColumnsRemovingAvailable = true;
			resources.ApplyResources(this.gridSchedule, "gridSchedule");
			this.gridSchedule.MainView = this.gridViewSchedule;
			this.gridSchedule.MenuItemsFactory = defaultMenuItemsFactory1;
			this.gridSchedule.Name = "gridSchedule";
			this.gridSchedule.RestoreLayout = true;
			this.gridSchedule.ShowAddMenuItem = false;
			this.gridSchedule.ShowClipboardMenu = false;
			this.gridSchedule.ShowContextMenu = false;
			this.gridSchedule.ShowDeleteMenuItem = false;
			this.gridSchedule.ShowEditMenuItem = false;
			this.gridSchedule.UseFieldChooser = true;
			this.gridSchedule.UseMultyColumnSortHelper = false;
			this.gridSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSchedule});
			// 
			// gridViewSchedule
			// 
			this.gridViewSchedule.AllowCopy = false;
			this.gridViewSchedule.AllowCut = false;
			this.gridViewSchedule.AllowPaste = false;
			this.gridViewSchedule.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSchedule.Appearance.FocusedCell.BackColor")));
			this.gridViewSchedule.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSchedule.Appearance.FocusedCell.ForeColor")));
			this.gridViewSchedule.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewSchedule.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewSchedule.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSchedule.Appearance.FocusedRow.BackColor")));
			this.gridViewSchedule.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSchedule.Appearance.FocusedRow.ForeColor")));
			this.gridViewSchedule.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewSchedule.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewSchedule.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSchedule.Appearance.HideSelectionRow.BackColor")));
			this.gridViewSchedule.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSchedule.Appearance.HideSelectionRow.ForeColor")));
			this.gridViewSchedule.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewSchedule.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewSchedule.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSchedule.Appearance.HorzLine.BackColor")));
			this.gridViewSchedule.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSchedule.Appearance.HorzLine.ForeColor")));
			this.gridViewSchedule.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewSchedule.Appearance.HorzLine.Options.UseForeColor = true;
			this.gridViewSchedule.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSchedule.Appearance.OddRow.BackColor")));
			this.gridViewSchedule.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewSchedule.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSchedule.Appearance.SelectedRow.BackColor")));
			this.gridViewSchedule.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewSchedule.Appearance.SelectedRow.ForeColor")));
			this.gridViewSchedule.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewSchedule.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewSchedule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnDepartment,
            this.columnConception,
            this.columnCounteragent,
            this.columnName,
            this.columnTotal,
            this.columnMissed});
			this.gridViewSchedule.GridControl = this.gridSchedule;
			this.gridViewSchedule.Name = "gridViewSchedule";
			this.gridViewSchedule.OptionsFind.AlwaysVisible = true;
			this.gridViewSchedule.OptionsFind.FindDelay = 600;
			this.gridViewSchedule.OptionsFind.FindFilterColumns = "Department;Conception;Counteragent;Name";
			this.gridViewSchedule.OptionsMenu.EnableColumnMenu = false;
			this.gridViewSchedule.OptionsMenu.EnableFooterMenu = false;
			this.gridViewSchedule.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridViewSchedule.OptionsView.ColumnAutoWidth = false;
			this.gridViewSchedule.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewSchedule.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridViewSchedule.OptionsView.ShowFooter = true;
			this.gridViewSchedule.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewSchedule_CustomDrawCell);
			this.gridViewSchedule.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewSchedule_RowCellStyle);
			this.gridViewSchedule.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewSchedule_PopupMenuShowing);
			this.gridViewSchedule.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewSchedule_CustomSummaryCalculate);
			this.gridViewSchedule.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewSchedule_ShowingEditor);
			this.gridViewSchedule.EndGrouping += new System.EventHandler(this.gridViewSchedule_EndGrouping);
			this.gridViewSchedule.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewSchedule_CustomColumnSort);
			this.gridViewSchedule.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewSchedule_CustomUnboundColumnData);
			// 
			// columnDepartment
			// 
			this.columnDepartment.BoundedDataId = null;
			resources.ApplyResources(this.columnDepartment, "columnDepartment");
			this.columnDepartment.FieldName = "Department";
			this.columnDepartment.Name = "columnDepartment";
			this.columnDepartment.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// columnConception
			// 
			this.columnConception.BoundedDataId = null;
			resources.ApplyResources(this.columnConception, "columnConception");
			this.columnConception.FieldName = "Conception";
			this.columnConception.Name = "columnConception";
			this.columnConception.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// columnCounteragent
			// 
			this.columnCounteragent.BoundedDataId = null;
			resources.ApplyResources(this.columnCounteragent, "columnCounteragent");
			this.columnCounteragent.FieldName = "Counteragent";
			this.columnCounteragent.Name = "columnCounteragent";
			this.columnCounteragent.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// columnName
			// 
			this.columnName.BoundedDataId = null;
			resources.ApplyResources(this.columnName, "columnName");
			this.columnName.FieldName = "Name";
			this.columnName.Name = "columnName";
			this.columnName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
			// 
			// columnTotal
			// 
			this.columnTotal.BoundedDataId = null;
			resources.ApplyResources(this.columnTotal, "columnTotal");
			this.columnTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.columnTotal.FieldName = "Total";
			this.columnTotal.Name = "columnTotal";
			this.columnTotal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.columnTotal.OptionsColumn.ShowInCustomizationForm = false;
			this.columnTotal.OptionsFilter.AllowAutoFilter = false;
			this.columnTotal.OptionsFilter.AllowFilter = false;
			this.columnTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnTotal.Summary"))))});
			this.columnTotal.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			// 
			// columnMissed
			// 
			this.columnMissed.BoundedDataId = null;
			resources.ApplyResources(this.columnMissed, "columnMissed");
			this.columnMissed.FieldName = "Missed";
			this.columnMissed.Name = "columnMissed";
			this.columnMissed.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.columnMissed.OptionsColumn.AllowMove = false;
			this.columnMissed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.columnMissed.OptionsColumn.ShowInCustomizationForm = false;
			this.columnMissed.OptionsFilter.AllowAutoFilter = false;
			this.columnMissed.OptionsFilter.AllowFilter = false;
			this.columnMissed.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnMissed.Summary"))), resources.GetString("columnMissed.Summary1"), resources.GetString("columnMissed.Summary2"))});
			// 
			// tableLayoutTop
			// 
			resources.ApplyResources(this.tableLayoutTop, "tableLayoutTop");
			this.tableLayoutTop.Controls.Add(this.tableLayoutButtons, 3, 0);
			this.tableLayoutTop.Controls.Add(this.labelConceptions, 0, 2);
			this.tableLayoutTop.Controls.Add(this.comboDepartments, 1, 1);
			this.tableLayoutTop.Controls.Add(this.checkedComboConceptions, 1, 2);
			this.tableLayoutTop.Controls.Add(this.labelDepartment, 0, 1);
			this.tableLayoutTop.Controls.Add(this.selectTimeControl, 0, 0);
			this.tableLayoutTop.Name = "tableLayoutTop";
			// 
			// tableLayoutButtons
			// 
			resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
			this.tableLayoutButtons.Controls.Add(this.buttonRefresh, 0, 0);
			this.tableLayoutButtons.Controls.Add(this.excelExportControl, 0, 1);
			this.tableLayoutButtons.Controls.Add(this.checkEditCollapseMissed, 0, 2);
			this.tableLayoutButtons.Name = "tableLayoutButtons";
			this.tableLayoutTop.SetRowSpan(this.tableLayoutButtons, 3);
			// 
			// buttonRefresh
			// 
			resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.SubscribedControls = null;
			this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// excelExportControl
			// 
			resources.ApplyResources(this.excelExportControl, "excelExportControl");
			this.excelExportControl.DataSource = this.gridSchedule;
			this.excelExportControl.Name = "excelExportControl";
			// 
			// checkEditCollapseMissed
			// 
			resources.ApplyResources(this.checkEditCollapseMissed, "checkEditCollapseMissed");
			this.checkEditCollapseMissed.Name = "checkEditCollapseMissed";
			this.checkEditCollapseMissed.Properties.AutoWidth = true;
			this.checkEditCollapseMissed.Properties.Caption = resources.GetString("checkEditCollapseMissed.Properties.Caption");
			this.checkEditCollapseMissed.CheckedChanged += new System.EventHandler(this.checkEditCollapseMissed_CheckedChanged);
			// 
			// labelConceptions
			// 
			resources.ApplyResources(this.labelConceptions, "labelConceptions");
			this.labelConceptions.Name = "labelConceptions";
			// 
			// comboDepartments
			// 
			resources.ApplyResources(this.comboDepartments, "comboDepartments");
			this.comboDepartments.Name = "comboDepartments";
			this.comboDepartments.OnlyWorkingDepartments = true;
			this.comboDepartments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDepartments.Properties.Buttons"))))});
			this.comboDepartments.SelectionSetChanged += new System.EventHandler(this.comboDepartment_SelectionSetChanged);
			// 
			// checkedComboConceptions
			// 
			resources.ApplyResources(this.checkedComboConceptions, "checkedComboConceptions");
			this.checkedComboConceptions.Name = "checkedComboConceptions";
			this.checkedComboConceptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboConceptions.Properties.Buttons"))))});
			this.checkedComboConceptions.Properties.SelectAllItemCaption = resources.GetString("checkedComboConceptions.Properties.SelectAllItemCaption");
			this.checkedComboConceptions.EditValueChanged += new System.EventHandler(this.checkedComboConceptions_EditValueChanged);
			// 
			// labelDepartment
			// 
			resources.ApplyResources(this.labelDepartment, "labelDepartment");
			this.labelDepartment.Name = "labelDepartment";
			// 
			// selectTimeControl
			// 
			this.tableLayoutTop.SetColumnSpan(this.selectTimeControl, 3);
			resources.ApplyResources(this.selectTimeControl, "selectTimeControl");
			this.selectTimeControl.IntervalLimitInYears = 2;
			this.selectTimeControl.Name = "selectTimeControl";
			this.selectTimeControl.ValueChanged += new System.EventHandler<Brarovo.UI.WorkingTime.SelectTimeControl.SelectTimeControlArgs>(this.selectTimeControl_ValueChanged);
			// 
			// popupMenuGrid
			// 
			this.popupMenuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemShowPayments),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemShowIncoming),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemPayDocuments),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuItemAcceptDocumentPayment)});
			this.popupMenuGrid.Manager = this.barManager;
			this.popupMenuGrid.Name = "popupMenuGrid";
			// 
			// menuItemShowPayments
			// 
			resources.ApplyResources(this.menuItemShowPayments, "menuItemShowPayments");
			this.menuItemShowPayments.Id = 0;
			this.menuItemShowPayments.Name = "menuItemShowPayments";
			this.menuItemShowPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemShowPayments_ItemClick);
			// 
			// menuItemShowIncoming
			// 
			resources.ApplyResources(this.menuItemShowIncoming, "menuItemShowIncoming");
			this.menuItemShowIncoming.Id = 2;
			this.menuItemShowIncoming.Name = "menuItemShowIncoming";
			this.menuItemShowIncoming.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemShowIncoming_ItemClick);
			// 
			// menuItemPayDocuments
			// 
			resources.ApplyResources(this.menuItemPayDocuments, "menuItemPayDocuments");
			this.menuItemPayDocuments.Id = 1;
			this.menuItemPayDocuments.Name = "menuItemPayDocuments";
			this.menuItemPayDocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemPayDocuments_ItemClick);
			// 
			// menuItemAcceptDocumentPayment
			// 
			resources.ApplyResources(this.menuItemAcceptDocumentPayment, "menuItemAcceptDocumentPayment");
			this.menuItemAcceptDocumentPayment.Id = 3;
			this.menuItemAcceptDocumentPayment.Name = "menuItemAcceptDocumentPayment";
			this.menuItemAcceptDocumentPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemAcceptDocumentPayment_ItemClick);
			// 
			// barManager
			// 
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menuItemShowPayments,
            this.menuItemPayDocuments,
            this.menuItemShowIncoming,
            this.menuItemAcceptDocumentPayment});
			this.barManager.MaxItemId = 4;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Manager = this.barManager;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Manager = this.barManager;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Manager = this.barManager;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Manager = this.barManager;
			// 
			// PaymentScheduleControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridSchedule);
			this.Controls.Add(this.tableLayoutTop);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "PaymentScheduleControl";
			((System.ComponentModel.ISupportInitialize)(this.gridSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSchedule)).EndInit();
			this.tableLayoutTop.ResumeLayout(false);
			this.tableLayoutTop.PerformLayout();
			this.tableLayoutButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEditCollapseMissed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboDepartments.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkedComboConceptions.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
