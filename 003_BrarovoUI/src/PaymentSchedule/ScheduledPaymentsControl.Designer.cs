namespace Brarovo.UI.PaymentSchedule
{
    partial class ScheduledPaymentsControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduledPaymentsControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutTop = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.gridPayments = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewPayments = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCounteragent = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnStatus = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnWriteoffAccount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnExpenseAccount = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnDepartment = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnCashFlowCategory = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnConception = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.checkShowPaid = new DevExpress.XtraEditors.CheckEdit();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.commandPopupMenu = new Brarovo.UI.Common.Popup.CommandPopupMenu(this.components);
            this.tableLayoutTop.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowPaid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutTop
            // 
            resources.ApplyResources(this.tableLayoutTop, "tableLayoutTop");
            this.tableLayoutTop.Controls.Add(this.tableLayoutButtons, 2, 0);
            this.tableLayoutTop.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutTop.Name = "tableLayoutTop";
            // 
            // tableLayoutButtons
            // 
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutButtons.Controls.Add(this.excelExportControl, 1, 1);
            this.tableLayoutButtons.Controls.Add(this.checkShowPaid, 0, 0);
            this.tableLayoutButtons.Controls.Add(this.buttonRefresh, 1, 0);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            this.tableLayoutTop.SetRowSpan(this.tableLayoutButtons, 2);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.gridPayments;
            this.excelExportControl.Name = "excelExportControl";
            // 
            // gridPayments
            // 
            this.gridPayments.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridPayments, "gridPayments");
            this.gridPayments.MainView = this.gridViewPayments;
            this.gridPayments.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridPayments.Name = "gridPayments";
            this.gridPayments.RestoreLayout = true;
            this.gridPayments.ShowAddMenuItem = false;
            this.gridPayments.ShowClipboardMenu = false;
            this.gridPayments.ShowContextMenu = false;
            this.gridPayments.ShowDeleteMenuItem = false;
            this.gridPayments.ShowEditMenuItem = false;
            this.gridPayments.UseFieldChooser = true;
            this.gridPayments.UseMultyColumnSortHelper = false;
            this.gridPayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPayments});
            this.gridPayments.RowDoubleClicked += new Brarovo.UI.Common.Controls.BrarovoGrid.RowDoubleClicked(this.gridPayments_RowDoubleClicked);
            // 
            // gridViewPayments
            // 
            this.gridViewPayments.AllowCopy = false;
            this.gridViewPayments.AllowCut = false;
            this.gridViewPayments.AllowPaste = false;
            this.gridViewPayments.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.FocusedCell.BackColor")));
            this.gridViewPayments.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.FocusedCell.ForeColor")));
            this.gridViewPayments.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewPayments.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.FocusedRow.BackColor")));
            this.gridViewPayments.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.FocusedRow.ForeColor")));
            this.gridViewPayments.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewPayments.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.HideSelectionRow.BackColor")));
            this.gridViewPayments.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewPayments.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPayments.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.HorzLine.BackColor")));
            this.gridViewPayments.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.HorzLine.ForeColor")));
            this.gridViewPayments.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewPayments.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.OddRow.BackColor")));
            this.gridViewPayments.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.SelectedRow.BackColor")));
            this.gridViewPayments.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.SelectedRow.ForeColor")));
            this.gridViewPayments.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNumber,
            this.columnDate,
            this.columnName,
            this.columnCounteragent,
            this.columnSum,
            this.columnStatus,
            this.columnWriteoffAccount,
            this.columnExpenseAccount,
            this.columnDepartment,
            this.columnCashFlowCategory,
            this.columnConception});
            this.gridViewPayments.GridControl = this.gridPayments;
            this.gridViewPayments.Name = "gridViewPayments";
            this.gridViewPayments.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPayments.OptionsFind.AlwaysVisible = true;
            this.gridViewPayments.OptionsFind.FindDelay = 600;
            this.gridViewPayments.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPayments.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPayments.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPayments.OptionsSelection.MultiSelect = true;
            this.gridViewPayments.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPayments.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPayments.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPayments.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPayments_RowCellStyle);
            this.gridViewPayments.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewPayments_SelectionChanged);
            // 
            // columnNumber
            // 
            this.columnNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.FieldName = "Number";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsColumn.AllowEdit = false;
            this.columnNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // columnDate
            // 
            this.columnDate.BoundedDataId = null;
            resources.ApplyResources(this.columnDate, "columnDate");
            this.columnDate.FieldName = "DueDate";
            this.columnDate.Name = "columnDate";
            this.columnDate.OptionsColumn.AllowEdit = false;
            // 
            // columnName
            // 
            this.columnName.BoundedDataId = null;
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowEdit = false;
            // 
            // columnCounteragent
            // 
            this.columnCounteragent.BoundedDataId = null;
            resources.ApplyResources(this.columnCounteragent, "columnCounteragent");
            this.columnCounteragent.FieldName = "Counteragent";
            this.columnCounteragent.Name = "columnCounteragent";
            this.columnCounteragent.OptionsColumn.AllowEdit = false;
            // 
            // columnSum
            // 
            this.columnSum.BoundedDataId = null;
            resources.ApplyResources(this.columnSum, "columnSum");
            this.columnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSum.FieldName = "Sum";
            this.columnSum.Name = "columnSum";
            this.columnSum.OptionsColumn.AllowEdit = false;
            this.columnSum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // columnStatus
            // 
            this.columnStatus.BoundedDataId = null;
            resources.ApplyResources(this.columnStatus, "columnStatus");
            this.columnStatus.FieldName = "Status";
            this.columnStatus.Name = "columnStatus";
            this.columnStatus.OptionsColumn.AllowEdit = false;
            // 
            // columnWriteoffAccount
            // 
            this.columnWriteoffAccount.BoundedDataId = null;
            resources.ApplyResources(this.columnWriteoffAccount, "columnWriteoffAccount");
            this.columnWriteoffAccount.FieldName = "WriteoffAccount";
            this.columnWriteoffAccount.Name = "columnWriteoffAccount";
            this.columnWriteoffAccount.OptionsColumn.AllowEdit = false;
            // 
            // columnExpenseAccount
            // 
            this.columnExpenseAccount.BoundedDataId = null;
            resources.ApplyResources(this.columnExpenseAccount, "columnExpenseAccount");
            this.columnExpenseAccount.FieldName = "ExpenseAccount";
            this.columnExpenseAccount.Name = "columnExpenseAccount";
            this.columnExpenseAccount.OptionsColumn.AllowEdit = false;
            // 
            // columnDepartment
            // 
            this.columnDepartment.BoundedDataId = null;
            resources.ApplyResources(this.columnDepartment, "columnDepartment");
            this.columnDepartment.FieldName = "Department";
            this.columnDepartment.Name = "columnDepartment";
            this.columnDepartment.OptionsColumn.AllowEdit = false;
            // 
            // columnCashFlowCategory
            // 
            this.columnCashFlowCategory.BoundedDataId = null;
            resources.ApplyResources(this.columnCashFlowCategory, "columnCashFlowCategory");
            this.columnCashFlowCategory.FieldName = "CashFlowCategory";
            this.columnCashFlowCategory.Name = "columnCashFlowCategory";
            this.columnCashFlowCategory.OptionsColumn.AllowEdit = false;
            // 
            // columnConception
            // 
            this.columnConception.BoundedDataId = null;
            resources.ApplyResources(this.columnConception, "columnConception");
            this.columnConception.FieldName = "Conception";
            this.columnConception.Name = "columnConception";
            this.columnConception.OptionsColumn.AllowEdit = false;
            // 
            // checkShowPaid
            // 
            resources.ApplyResources(this.checkShowPaid, "checkShowPaid");
            this.checkShowPaid.Name = "checkShowPaid";
            this.checkShowPaid.Properties.AutoWidth = true;
            this.checkShowPaid.Properties.Caption = resources.GetString("checkShowPaid.Properties.Caption");
            this.checkShowPaid.CheckedChanged += new System.EventHandler(this.checkShowPaid_CheckedChanged);
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = default(Brarovo.Framework.UI.Common.ActiveButtonType);
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = false;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            this.periodControl.Changed += new System.EventHandler(this.periodControl_Changed);
            // 
            // ScheduledPaymentsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPayments);
            this.Controls.Add(this.tableLayoutTop);
            this.Name = "ScheduledPaymentsControl";
            this.ParentChanged += new System.EventHandler(this.ScheduledPaymentsControl_ParentChanged);
            this.tableLayoutTop.ResumeLayout(false);
            this.tableLayoutTop.PerformLayout();
            this.tableLayoutButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowPaid.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutTop;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridPayments;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewPayments;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDate;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnName;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCounteragent;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnSum;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnStatus;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnWriteoffAccount;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnExpenseAccount;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnDepartment;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnCashFlowCategory;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private DevExpress.XtraEditors.CheckEdit checkShowPaid;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnConception;
        private Brarovo.UI.Common.Popup.CommandPopupMenu commandPopupMenu;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn columnNumber;
        private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
        private Brarovo.UI.Common.ExcelExportControl excelExportControl;
        private Brarovo.Framework.UI.Common.ActiveButton buttonRefresh;
    }
}
