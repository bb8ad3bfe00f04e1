/*
 * Collects the settings for issuing money to several employees at once and packages them for the
 * caller. The constructor loads the lookup models. SetupDialog then fills the employee grid with
 * per-employee amounts, pins an optional payroll and picks a default department. Choosing a
 * department rebuilds the payroll list through SetPayrollsList and SelectDefaultPayroll. The list
 * is limited to that department and the default is matched against the pay date or the pinned
 * payroll. CheckData validates the fields in a fixed order and stops at the first failure.
 * GetDialogParams turns the grid rows with positive amounts and the chosen fields into an
 * IssueMoneyMultiUserParams.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Printing;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Common.Ui;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.ColumnsFormat;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PayDialogsParams;
using Brarovo.UI.Properties;
using Brarovo.UI.src.Payroll;

namespace Brarovo.UI
{
  public class IssueMoneyMultiUser : PayDialogFormBase, ISupportsSetSumFormat
  {
    /// <summary>
    /// Set only by SetupDialog when the caller passes a payroll. While it is non-null, the payroll
    /// lookup stays disabled and SelectDefaultPayroll matches this document by id instead of by
    /// date.
    /// </summary>
    private Payroll payroll;
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanel1;
    private SimpleButton btnCancel;
    private SimpleButton btnOK;
    private BrarovoGrid employeesGrid;
    private BrarovoGridView employeesGridView;
    private GridColumn colEmployee;
    private GridColumn colAmount;
    private BrarovoGridView gridView2;
    private GroupControl grcSettings;
    private TableLayoutPanel tableLayoutPanel2;
    private LabelControl lblDate;
    private LabelControl lblType;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    private LabelControl labelControl6;
    private LabelControl labelControl8;
    private BrarovoDateEdit datePayDate;
    protected BrarovoCompletion rcType;
    private CheckEdit chkPrintRCO;
    private MemoEdit meComment;
    private BrarovoCompletion rcChiefAccount;
    private BrarovoCompletion cbxCounteragent;
    private BrarovoCompletion rcAccount;
    private BrarovoCompletion cbxCashFlowCategory;
    private LabelControl lblPayrollsTitle;
    private LookUpEdit cbxPayrolls;
    private RepositoryItemTextEdit AmountTextEditor;
    private RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit1;
    private DXErrorProvider errorProviderReportSettings;
    private CheckEdit chkPrintPayroll;
    private BrarovoCorporativeObjectsChooser dropDownDepartment;
    private LabelControl labelConception;
    private BrarovoCompletion cbxConception;
    /// <summary>
    /// CreateEmployeeRecordsList replaces this list rather than refilling it, so the grid
    /// DataSource must be reassigned afterwards. GetDialogParams reads the edited amounts from it.
    /// </summary>
    private List<EmployeesGridRecord> employeeRecords = new List<EmployeesGridRecord>();
    /// <summary>
    /// Bound once as the lookup DataSource, so SetPayrollsList clears and refills this same
    /// instance and then calls Refresh instead of rebinding.
    /// </summary>
    private readonly List<PayrollDocumentListRecord> payrollsList = new List<PayrollDocumentListRecord>();

    #region Окно
    /// <summary>
    /// The design-time return leaves the designer with bare controls and no data models. The OK
    /// click handler is attached here rather than in InitializeComponent.
    /// </summary>
    public IssueMoneyMultiUser()
    {
      InitializeComponent();
      if (VsHelper.IsDesigntime) return;
      InitDepartmentsList();
      InitChiefAccountsList();
      InitAccountsList();
      InitCashFlowCategoriesList();
      InitConceptionsList();
      InitPaymentTypesList();
      InitPayrollsList();
      // Fills the placeholder in the resource caption with the fixed product name.
      labelConception.Text = string.Format(labelConception.Text, "braratroOffice");

      // The checkbox is shown only when the license service reports the module present.
      // GetDialogParams still reads its Checked value when it is hidden.
      chkPrintRCO.Visible = LicenseServiceInstance.Instance.IsModulePresent(21074002);

      btnOK.Click += btnAccept_Click;
      employeesGrid.SetDefaultCurrencyCaption(colAmount);
    }

    private void InitPayrollsList()
    {
      // The column field names are property names of PayrollDocumentListRecord. The date column is
      // 20 wide and formatted dd.MM.yy.
      cbxPayrolls.Properties.Columns.AddRange(new[] { new LookUpColumnInfo("Number", Resources.RecieveIssueMoneyDialogPayrollsListColumnCaptionNumber),
                                                    new LookUpColumnInfo("Date", Resources.RecieveIssueMoneyDialogPayrollsListColumnCaptionPeriod, 20, FormatType.DateTime, "dd.MM.yy"),
                                                    new LookUpColumnInfo("Department", Resources.RecieveIssueMoneyDialogPayrollsListColumnCaptionDepartment)});
      cbxPayrolls.Properties.DataSource = payrollsList;
    }

    private void InitPaymentTypesList()
    {
      var completionModel = BrarovoCompletionModels.INSTANCE.GetOutTransaction();
      // The soft filter offers only transaction types whose Account is the employee current
      // liabilities account.
      completionModel.AddSoftFilter(string.Empty, type => type.Account == CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities);
      rcType.Properties.DataModel = completionModel;
    }

    private void InitCashFlowCategoriesList()
    {
      cbxCashFlowCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategoriesIncludingBlank();
    }

    private void InitConceptionsList()
    {
      cbxConception.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllConceptions(false, null);
    }

    private void InitCounteragentsList(ICollection<User> employeesInCurrentSalaryDepartment)
    {
      var completionModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false, employeesInCurrentSalaryDepartment);
      completionModel.InitCustomString(string.Empty);
      cbxCounteragent.Properties.DataModel = completionModel;
      // Shows the counteragent tooltip as an information marker beside the field, not as an error.
      errorProviderReportSettings.SetError(cbxCounteragent, cbxCounteragent.ToolTip, ErrorType.Information);
    }

    private void InitChiefAccountsList()
    {
      var completionModel = BrarovoCompletionModels.INSTANCE.CreateAccountWithoutStores();
      completionModel.CanShowAddButton = false;
      completionModel.CanShowEditButton = false;
      // Chief accounts are limited to the assets, equity and liabilities groups, with the add and
      // edit buttons hidden.
      completionModel.AddSoftFilter(string.Empty, account => account.Type.Group == AccountTypeGroup.ASSETS || account.Type.Group == AccountTypeGroup.EQUITY || account.Type.Group == AccountTypeGroup.LIABILITIES);
      rcChiefAccount.Properties.DataModel = completionModel;
    }

    private void InitAccountsList()
    {
      // Same group filter as the chief account, but drawn from non-system accounts.
      var completionModel = BrarovoCompletionModels.INSTANCE.CreateNonSystemAccount();
      completionModel.CanShowAddButton = false;
      completionModel.CanShowEditButton = false;
      completionModel.AddSoftFilter(string.Empty, account => account.Type.Group == AccountTypeGroup.ASSETS || account.Type.Group == AccountTypeGroup.EQUITY || account.Type.Group == AccountTypeGroup.LIABILITIES);
      rcAccount.Properties.DataModel = completionModel;
    }


    private void InitDepartmentsList()
    {
      dropDownDepartment.AvailableTypes = new List<Type>
      {
        typeof(DepartmentEntity)
      };
      // With multi-check off, FirstCheckedDepartmentEntity is the single selected department that
      // the rest of the dialog uses.
      dropDownDepartment.MultiCheck = false;
    }

    private void SetPayrollsList()
    {
      // With no department the list is emptied and the lookup disabled. Otherwise it holds the
      // non-deleted payrolls of that department.
      var department = dropDownDepartment.FirstCheckedDepartmentEntity;
      if (department == null)
      {
        payrollsList.Clear();
        cbxPayrolls.Refresh();
        cbxPayrolls.Enabled = false;
        return;
      }
      payrollsList.Clear();
      payrollsList.AddRange(PayrollDocManager.GetBriefPayrollList().Where(
                              rec => !rec.Deleted && rec.Department.Equals(department)));
      cbxPayrolls.Refresh();
      // The lookup is editable only when the dialog is not pinned to a caller-supplied payroll.
      cbxPayrolls.Enabled = payroll == null;
      SelectDefaultPayroll();
    }

    private void SelectDefaultPayroll()
    {
      // Without a pinned payroll, the first payroll whose DateInterval contains the pay date is
      // chosen, or null if none does. For example, a pay date of the 15th picks a payroll whose
      // interval covers that day. Changing the date later does not rerun this; only a department
      // change does.
      cbxPayrolls.EditValue = payroll == null ? payrollsList.FirstOrDefault(
                                                  rec => rec.DateInterval.InInterval(datePayDate.DateTime))
                                                : payrollsList.FirstOrDefault(
                                                  rec => rec.DocumentID.GetValueOrFakeDefault() == payroll.Id);
    }

    #endregion

    public override void SetupDialog(Dictionary<User, decimal?> employeeAmounts, Payroll localPayroll, DepartmentEntity department, DepartmentEntity salaryDepartment, ICollection<User> employeesInCurrentSalaryDepartment = null)
    {
      // Records are created and bound before RefreshData. The date and the pinned payroll are set
      // before SetDefaultDepartment, so any payroll list rebuild triggered by the department sees
      // today's date and the pinned document.
      CreateEmployeeRecordsList(employeeAmounts);
      employeesGrid.DataSource = employeeRecords;
      datePayDate.EditValue = DateTime.Today;
      employeesGridView.RefreshData();
      InitCounteragentsList(employeesInCurrentSalaryDepartment);

      if (localPayroll != null)
      {
        payroll = localPayroll;
        cbxPayrolls.Enabled = false;
      }

      SetDefaultDepartment(dropDownDepartment, employeeAmounts.Select(entry => entry.Key), localPayroll?.Department, salaryDepartment);
    }

    private void CreateEmployeeRecordsList(Dictionary<User, decimal?> employees)
    {
      // Null amounts become zero, so {A: null, B: 500} yields rows A=0 and B=500. Negative values
      // are clamped to zero by the record constructor.
      employeeRecords = employees.Select(
        employeeAmount => new EmployeesGridRecord(employeeAmount.Key, employeeAmount.Value.GetValueOrDefault())).ToList();
    }

    #region Кнопки
    private void rcType_EditValueChanged(object sender, EventArgs e)
    {
      // Choosing a type overwrites the four dependent fields with its defaults, discarding manual
      // edits. Clearing the type leaves them as they are.
      var type = rcType.EditValue as PayInOutType;
      if (type != null)
      {
        rcChiefAccount.EditValue = type.ChiefAccount;
        rcAccount.EditValue = type.Account;
        cbxConception.EditValue = type.Conception;
        cbxCashFlowCategory.EditValue = type.CashFlowCategory;
      }
    }

    private void cbxPayrolls_EditValueChanged(object sender, EventArgs e)
    {
      chkPrintPayroll.Enabled = cbxPayrolls.EditValue != null;
    }
    #endregion

    private void employeesGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      // Re-reads the data after an amount edit so the footer summary over colAmount reflects the
      // new value.
      if (Equals(e.Column, colAmount))
      {
        employeesGridView.RefreshData();
      }
    }

    private void dropDownDepartment_SelectionSetChanged(object sender, EventArgs e)
    {
      SetPayrollsList();
    }

    protected override Brarovo.UI.PayDialogsParams.PayDialogParamsBase GetDialogParams()
    {
      // Only positive amounts are sent, so rows A=0 and B=500 give {B: 500}. Keys stay unique
      // because the rows came from a dictionary keyed by User.
      var employeeAmounts = employeeRecords.Where(rec => rec.Amount > 0).ToDictionary(@record => @record.Employee, record => record.Amount);

      // The direct casts of the chief account and the date rely on CheckData having passed, since
      // a null or non-date value would throw here.
      return new IssueMoneyMultiUserParams(
        employeeAmounts,
        (Account)rcChiefAccount.EditValue,
        cbxCounteragent.EditValue as User,
        rcType.EditValue as PayInOutType,
        (DateTime)datePayDate.EditValue,
        (Account)rcAccount.EditValue,
        dropDownDepartment.FirstCheckedDepartmentEntity,
        cbxCashFlowCategory.EditValue as CashFlowCategory,
        cbxConception.EditValue as Conception,
        (PayrollDocumentListRecord)cbxPayrolls.EditValue,
        meComment.Text,
        chkPrintPayroll.Checked,
        chkPrintRCO.Checked);
    }

    #region Проверки
    /// <summary>
    /// Checks run in order: department, date, type, chief account, counteragent presence,
    /// counteragent kind, correspondent account, payroll. The first failure shows a message,
    /// usually focuses the offending control and returns false.
    /// </summary>
    protected override bool CheckData()
    {
      // Проверка департамент
      var department = dropDownDepartment.FirstCheckedDepartmentEntity;
      if (department == null)
      {
        GuiUtil.ShowErrorMessage(this, Resources.PayAdvanceFormNullDepartmentWarningMessage);
        dropDownDepartment.Focus();
        dropDownDepartment.ShowPopup();
        return false;
      }

      // Проверка ввода и заполнения дат
      if (!(datePayDate.EditValue is DateTime) || ClosePeriodUtil.IsInClosePeriod((DateTime)datePayDate.EditValue, department))
      {
        GuiUtil.ShowErrorMessage(this, string.Format(GuiCommon.Properties.Resources.NotCorrectPeriodDateErrorText, ClosePeriodUtil.GetClosePeriodEndDate(department)));
        return false;
      }

      // Проверка ввода и заполнения Хоз. транзакции
      if (rcType.EditValue == null)
      {
        GuiUtil.ShowErrorMessage(this, Resources.ReceiveIssueMoneyNotSelectedTypeOfTransaction);
        rcType.Focus();
        rcType.ShowPopup();
        return false;
      }

      // Проверка главного счёта
      if (rcChiefAccount.EditValue == null)
      {
        GuiUtil.ShowErrorMessage(this, Resources.ReceiveIssueMoneyNotSelectedSourceAccount);
        rcChiefAccount.Focus();
        rcChiefAccount.ShowPopup();
        return false;
      }

      // A counteragent is required whenever the chief account's CounteragentType is anything other
      // than NONE.
      if (((Account)rcChiefAccount.EditValue).CounteragentType != CounteragentType.NONE && cbxCounteragent.EditValue == null)
      {
        GuiUtil.ShowErrorMessage(this, Resources.ReceiveIssueMoneyNotSelectedContractor);
        cbxCounteragent.Focus();
        cbxCounteragent.ShowPopup();
        return false;
      }

      // The previous check ensures a counteragent exists here, and it must carry the flag matching
      // the account type. For example, an EMPLOYEE account with a user whose Employee flag is
      // false is rejected.
      if ((((Account)rcChiefAccount.EditValue).CounteragentType == CounteragentType.CLIENT && !((User)cbxCounteragent.EditValue).Client)
        || (((Account)rcChiefAccount.EditValue).CounteragentType == CounteragentType.EMPLOYEE && !((User)cbxCounteragent.EditValue).Employee)
        || (((Account)rcChiefAccount.EditValue).CounteragentType == CounteragentType.SUPPLIER && !((User)cbxCounteragent.EditValue).Supplier))
      {
        GuiUtil.ShowErrorMessage(this, Resources.ReceiveIssueMoneySelectedWrongTypeContractor);
        cbxCounteragent.Focus();
        cbxCounteragent.ShowPopup();
        return false;
      }
      if (!(rcAccount.EditValue is Account))
      {
        GuiUtil.ShowErrorMessage(this, Resources.ReceiveIssueMoneyChooseCorrespondentAccount);
        rcAccount.Focus();
        rcAccount.ShowPopup();
        return false;
      }

      // A payroll document is required only when the correspondent account is the employee current
      // liabilities account.
      if (rcAccount.EditValue as Account == CafeSetup.INSTANCE.ChartOfAccounts.EmployeeCurrentLiabilities && cbxPayrolls.EditValue == null)
      {
        GuiUtil.ShowErrorMessage(this, Resources.PayAdvanceFormWrongPayrollWarningMessage);
        cbxPayrolls.Focus();
        cbxPayrolls.ShowPopup();
        return false;
      }

      return true;
    }
    #endregion

    public void SetSumFormat(string format)
    {
      var columnsInfo = new ColumnsFormatSwitcherInfo(colAmount);
      // The footer text becomes the total caption followed by the format. For example, "n2" gives
      // "<caption>: {0:n2}".
      columnsInfo.SummaryDisplayFormatStringFunc = s => Resources.IssueMoneyColAmountTotal + ": {0:" + format + "}";
      var switcher = new ColumnsFormatSwitcher(new[] { columnsInfo });
      switcher.SwitchTo(format);
    }

    /// <summary>
    /// Disposes designer components before the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The grid columns bind EmployeeName and Amount by FieldName. The amount editor rejects
    /// negatives with a minimum of 0. Handlers for the type, payroll, department and grid events
    /// are attached here.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(IssueMoneyMultiUser));
      var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
      tableLayoutPanel1 = new TableLayoutPanel();
      employeesGrid = new BrarovoGrid();
      employeesGridView = new BrarovoGridView();
      colEmployee = new GridColumn();
      colAmount = new GridColumn();
      repositoryItemBrarovoTextEdit1 = new RepositoryItemBrarovoTextEdit();
      AmountTextEditor = new RepositoryItemTextEdit();
      gridView2 = new BrarovoGridView();
      btnCancel = new SimpleButton();
      btnOK = new SimpleButton();
      grcSettings = new GroupControl();
      tableLayoutPanel2 = new TableLayoutPanel();
      chkPrintPayroll = new CheckEdit();
      cbxCashFlowCategory = new BrarovoCompletion();
      rcAccount = new BrarovoCompletion();
      cbxCounteragent = new BrarovoCompletion();
      rcChiefAccount = new BrarovoCompletion();
      meComment = new MemoEdit();
      chkPrintRCO = new CheckEdit();
      datePayDate = new BrarovoDateEdit();
      lblDate = new LabelControl();
      lblType = new LabelControl();
      labelControl2 = new LabelControl();
      labelControl3 = new LabelControl();
      labelControl4 = new LabelControl();
      labelControl5 = new LabelControl();
      labelControl6 = new LabelControl();
      labelControl8 = new LabelControl();
      rcType = new BrarovoCompletion();
      lblPayrollsTitle = new LabelControl();
      cbxPayrolls = new LookUpEdit();
      dropDownDepartment = new BrarovoCorporativeObjectsChooser();
      labelConception = new LabelControl();
      cbxConception = new BrarovoCompletion();
      errorProviderReportSettings = new DXErrorProvider();
      tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)employeesGrid).BeginInit();
      ((System.ComponentModel.ISupportInitialize)employeesGridView).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEdit1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)AmountTextEditor).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)grcSettings).BeginInit();
      grcSettings.SuspendLayout();
      tableLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)chkPrintPayroll.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)cbxCashFlowCategory.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)rcAccount.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)cbxCounteragent.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)rcChiefAccount.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)meComment.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)chkPrintRCO.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)datePayDate.Properties.CalendarTimeProperties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)datePayDate.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)rcType.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)cbxPayrolls.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)((PopupContainerEdit)dropDownDepartment).Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)cbxConception.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)errorProviderReportSettings).BeginInit();
      SuspendLayout();
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
      tableLayoutPanel1.Controls.Add(employeesGrid, 0, 1);
      tableLayoutPanel1.Controls.Add(btnCancel, 1, 2);
      tableLayoutPanel1.Controls.Add(btnOK, 0, 2);
      tableLayoutPanel1.Controls.Add(grcSettings, 0, 0);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // employeesGrid
      // 
      resources.ApplyResources(employeesGrid, "employeesGrid");
      tableLayoutPanel1.SetColumnSpan(employeesGrid, 2);
      employeesGrid.ColumnsRemovingAvailable = true;
      employeesGrid.MainView = employeesGridView;
      employeesGrid.MenuItemsFactory = defaultMenuItemsFactory;
      employeesGrid.Name = "employeesGrid";
      employeesGrid.RepositoryItems.AddRange(new RepositoryItem[] { AmountTextEditor, repositoryItemBrarovoTextEdit1 });
      employeesGrid.RestoreLayout = true;
      employeesGrid.ShowAddMenuItem = false;
      employeesGrid.ShowClipboardMenu = false;
      employeesGrid.ShowContextMenu = false;
      employeesGrid.ShowDeleteMenuItem = false;
      employeesGrid.ShowEditMenuItem = false;
      employeesGrid.UseMultyColumnSortHelper = false;
      employeesGrid.ViewCollection.AddRange(new BaseView[] { employeesGridView, gridView2 });
      // 
      // employeesGridView
      // 
      employeesGridView.AllowCopy = false;
      employeesGridView.AllowCut = false;
      employeesGridView.AllowPaste = false;
      employeesGridView.Appearance.FocusedCell.BackColor = (System.Drawing.Color)resources.GetObject("employeesGridView.Appearance.FocusedCell.BackColor");
      employeesGridView.Appearance.FocusedCell.ForeColor = (System.Drawing.Color)resources.GetObject("employeesGridView.Appearance.FocusedCell.ForeColor");
      employeesGridView.Appearance.FocusedCell.Options.UseBackColor = true;
      employeesGridView.Appearance.FocusedCell.Options.UseForeColor = true;
      employeesGridView.Appearance.FocusedRow.BackColor = (System.Drawing.Color)resources.GetObject("employeesGridView.Appearance.FocusedRow.BackColor");
      employeesGridView.Appearance.FocusedRow.ForeColor = (System.Drawing.Color)resources.GetObject("employeesGridView.Appearance.FocusedRow.ForeColor");
      employeesGridView.Appearance.FocusedRow.Options.UseBackColor = true;
      employeesGridView.Appearance.FocusedRow.Options.UseForeColor = true;
      employeesGridView.Appearance.HideSelectionRow.BackColor = (System.Drawing.Color)resources.GetObject("employeesGridView.Appearance.HideSelectionRow.BackColor");
      employeesGridView.Appearance.HideSelectionRow.ForeColor = (System.Drawing.Color)resources.GetObject("employeesGridView.Appearance.HideSelectionRow.ForeColor");
      employeesGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
      employeesGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
      employeesGridView.Appearance.HorzLine.BackColor = (System.Drawing.Color)resources.GetObject("employeesGridView.Appearance.HorzLine.BackColor");
      employeesGridView.Appearance.HorzLine.ForeColor = (System.Drawing.Color)resources.GetObject("employeesGridView.Appearance.HorzLine.ForeColor");
      employeesGridView.Appearance.HorzLine.Options.UseBackColor = true;
      employeesGridView.Appearance.HorzLine.Options.UseForeColor = true;
      employeesGridView.Appearance.OddRow.BackColor = (System.Drawing.Color)resources.GetObject("employeesGridView.Appearance.OddRow.BackColor");
      employeesGridView.Appearance.OddRow.Options.UseBackColor = true;
      employeesGridView.Appearance.SelectedRow.BackColor = (System.Drawing.Color)resources.GetObject("employeesGridView.Appearance.SelectedRow.BackColor");
      employeesGridView.Appearance.SelectedRow.ForeColor = (System.Drawing.Color)resources.GetObject("employeesGridView.Appearance.SelectedRow.ForeColor");
      employeesGridView.Appearance.SelectedRow.Options.UseBackColor = true;
      employeesGridView.Appearance.SelectedRow.Options.UseForeColor = true;
      employeesGridView.Columns.AddRange(new GridColumn[] { colEmployee, colAmount });
      employeesGridView.ExcelExportGridHeader = null;
      employeesGridView.GridControl = employeesGrid;
      employeesGridView.Name = "employeesGridView";
      employeesGridView.OptionsCustomization.AllowColumnMoving = false;
      employeesGridView.OptionsLayout.Columns.AddNewColumns = false;
      employeesGridView.OptionsMenu.EnableColumnMenu = false;
      employeesGridView.OptionsMenu.EnableFooterMenu = false;
      employeesGridView.OptionsMenu.EnableGroupPanelMenu = false;
      employeesGridView.OptionsView.EnableAppearanceOddRow = true;
      employeesGridView.OptionsView.ShowFooter = true;
      employeesGridView.OptionsView.ShowGroupPanel = false;
      employeesGridView.OptionsView.ShowIndicator = false;
      employeesGridView.CellValueChanged += employeesGridView_CellValueChanged;
      // 
      // colEmployee
      // 
      resources.ApplyResources(colEmployee, "colEmployee");
      colEmployee.FieldName = "EmployeeName";
      colEmployee.Name = "colEmployee";
      colEmployee.OptionsColumn.AllowEdit = false;
      colEmployee.OptionsColumn.ReadOnly = true;
      // 
      // colAmount
      // 
      colAmount.AppearanceCell.Options.UseTextOptions = true;
      colAmount.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
      colAmount.AppearanceHeader.Options.UseTextOptions = true;
      colAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
      resources.ApplyResources(colAmount, "colAmount");
      colAmount.ColumnEdit = repositoryItemBrarovoTextEdit1;
      colAmount.DisplayFormat.FormatString = "n2";
      colAmount.DisplayFormat.FormatType = FormatType.Numeric;
      colAmount.FieldName = "Amount";
      colAmount.Name = "colAmount";
      colAmount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("colAmount.Summary"), resources.GetString("colAmount.Summary1"), resources.GetString("colAmount.Summary2")) });
      // 
      // repositoryItemBrarovoTextEdit1
      // 
      repositoryItemBrarovoTextEdit1.AllowNegativNumber = false;
      repositoryItemBrarovoTextEdit1.AllowNullInput = DefaultBoolean.False;
      resources.ApplyResources(repositoryItemBrarovoTextEdit1, "repositoryItemBrarovoTextEdit1");
      repositoryItemBrarovoTextEdit1.DataType = DataType.Decimal;
      repositoryItemBrarovoTextEdit1.DisplayFormat.FormatString = "n2";
      repositoryItemBrarovoTextEdit1.DisplayFormat.FormatType = FormatType.Numeric;
      repositoryItemBrarovoTextEdit1.EditFormat.FormatString = "n2";
      repositoryItemBrarovoTextEdit1.EditFormat.FormatType = FormatType.Numeric;
      repositoryItemBrarovoTextEdit1.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEdit1.Mask.EditMask");
      repositoryItemBrarovoTextEdit1.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemBrarovoTextEdit1.Mask.MaskType");
      repositoryItemBrarovoTextEdit1.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("repositoryItemBrarovoTextEdit1.Mask.UseMaskAsDisplayFormat");
      repositoryItemBrarovoTextEdit1.MinDecimalValue = 0m;
      repositoryItemBrarovoTextEdit1.Name = "repositoryItemBrarovoTextEdit1";
      repositoryItemBrarovoTextEdit1.SelectAllOnEnter = false;
      repositoryItemBrarovoTextEdit1.ValidateOnEnterKey = true;
      // 
      // AmountTextEditor
      // 
      AmountTextEditor.AllowNullInput = DefaultBoolean.False;
      resources.ApplyResources(AmountTextEditor, "AmountTextEditor");
      AmountTextEditor.DisplayFormat.FormatString = "n2";
      AmountTextEditor.DisplayFormat.FormatType = FormatType.Numeric;
      AmountTextEditor.EditFormat.FormatString = "n2";
      AmountTextEditor.EditFormat.FormatType = FormatType.Numeric;
      AmountTextEditor.Name = "AmountTextEditor";
      // 
      // gridView2
      // 
      gridView2.AllowCopy = false;
      gridView2.AllowCut = false;
      gridView2.AllowPaste = false;
      gridView2.Appearance.FocusedCell.BackColor = (System.Drawing.Color)resources.GetObject("gridView2.Appearance.FocusedCell.BackColor");
      gridView2.Appearance.FocusedCell.ForeColor = (System.Drawing.Color)resources.GetObject("gridView2.Appearance.FocusedCell.ForeColor");
      gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
      gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
      gridView2.Appearance.FocusedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridView2.Appearance.FocusedRow.BackColor");
      gridView2.Appearance.FocusedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridView2.Appearance.FocusedRow.ForeColor");
      gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
      gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
      gridView2.Appearance.HideSelectionRow.BackColor = (System.Drawing.Color)resources.GetObject("gridView2.Appearance.HideSelectionRow.BackColor");
      gridView2.Appearance.HideSelectionRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridView2.Appearance.HideSelectionRow.ForeColor");
      gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
      gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
      gridView2.Appearance.HorzLine.BackColor = (System.Drawing.Color)resources.GetObject("gridView2.Appearance.HorzLine.BackColor");
      gridView2.Appearance.HorzLine.ForeColor = (System.Drawing.Color)resources.GetObject("gridView2.Appearance.HorzLine.ForeColor");
      gridView2.Appearance.HorzLine.Options.UseBackColor = true;
      gridView2.Appearance.HorzLine.Options.UseForeColor = true;
      gridView2.Appearance.OddRow.BackColor = (System.Drawing.Color)resources.GetObject("gridView2.Appearance.OddRow.BackColor");
      gridView2.Appearance.OddRow.Options.UseBackColor = true;
      gridView2.Appearance.SelectedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridView2.Appearance.SelectedRow.BackColor");
      gridView2.Appearance.SelectedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridView2.Appearance.SelectedRow.ForeColor");
      gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
      gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
      gridView2.ExcelExportGridHeader = null;
      gridView2.GridControl = employeesGrid;
      gridView2.Name = "gridView2";
      gridView2.OptionsMenu.EnableColumnMenu = false;
      gridView2.OptionsMenu.EnableFooterMenu = false;
      gridView2.OptionsMenu.EnableGroupPanelMenu = false;
      gridView2.OptionsView.EnableAppearanceOddRow = true;
      // 
      // btnCancel
      // 
      resources.ApplyResources(btnCancel, "btnCancel");
      btnCancel.DialogResult = DialogResult.Cancel;
      btnCancel.Name = "btnCancel";
      // 
      // btnOK
      // 
      resources.ApplyResources(btnOK, "btnOK");
      btnOK.Name = "btnOK";
      // 
      // grcSettings
      // 
      resources.ApplyResources(grcSettings, "grcSettings");
      tableLayoutPanel1.SetColumnSpan(grcSettings, 2);
      grcSettings.Controls.Add(tableLayoutPanel2);
      grcSettings.Name = "grcSettings";
      // 
      // tableLayoutPanel2
      // 
      resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
      tableLayoutPanel2.Controls.Add(chkPrintPayroll, 0, 11);
      tableLayoutPanel2.Controls.Add(cbxCashFlowCategory, 1, 6);
      tableLayoutPanel2.Controls.Add(rcAccount, 1, 4);
      tableLayoutPanel2.Controls.Add(cbxCounteragent, 1, 3);
      tableLayoutPanel2.Controls.Add(rcChiefAccount, 1, 2);
      tableLayoutPanel2.Controls.Add(meComment, 1, 9);
      tableLayoutPanel2.Controls.Add(chkPrintRCO, 0, 10);
      tableLayoutPanel2.Controls.Add(datePayDate, 1, 0);
      tableLayoutPanel2.Controls.Add(lblDate, 0, 0);
      tableLayoutPanel2.Controls.Add(lblType, 0, 1);
      tableLayoutPanel2.Controls.Add(labelControl2, 0, 2);
      tableLayoutPanel2.Controls.Add(labelControl3, 0, 3);
      tableLayoutPanel2.Controls.Add(labelControl4, 0, 4);
      tableLayoutPanel2.Controls.Add(labelControl5, 0, 5);
      tableLayoutPanel2.Controls.Add(labelControl6, 0, 6);
      tableLayoutPanel2.Controls.Add(labelControl8, 0, 9);
      tableLayoutPanel2.Controls.Add(rcType, 1, 1);
      tableLayoutPanel2.Controls.Add(lblPayrollsTitle, 0, 8);
      tableLayoutPanel2.Controls.Add(cbxPayrolls, 1, 8);
      tableLayoutPanel2.Controls.Add(dropDownDepartment, 1, 5);
      tableLayoutPanel2.Controls.Add(labelConception, 0, 7);
      tableLayoutPanel2.Controls.Add(cbxConception, 1, 7);
      tableLayoutPanel2.Name = "tableLayoutPanel2";
      // 
      // chkPrintPayroll
      // 
      resources.ApplyResources(chkPrintPayroll, "chkPrintPayroll");
      tableLayoutPanel2.SetColumnSpan(chkPrintPayroll, 2);
      chkPrintPayroll.Name = "chkPrintPayroll";
      chkPrintPayroll.Properties.Caption = resources.GetString("chkPrintPayroll.Properties.Caption");
      // 
      // cbxCashFlowCategory
      // 
      resources.ApplyResources(cbxCashFlowCategory, "cbxCashFlowCategory");
      cbxCashFlowCategory.EnterMoveNextControl = true;
      cbxCashFlowCategory.Name = "cbxCashFlowCategory";
      cbxCashFlowCategory.Properties.AddIfNotExists = false;
      cbxCashFlowCategory.Properties.AllowNullInput = DefaultBoolean.True;
      cbxCashFlowCategory.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("cbxCashFlowCategory.Properties.Buttons")) });
      cbxCashFlowCategory.Properties.CurrentObject = null;
      cbxCashFlowCategory.Properties.DataModel = null;
      cbxCashFlowCategory.Properties.DropDownRows = 13;
      cbxCashFlowCategory.Properties.ExactNameDeletedITemsShow = true;
      cbxCashFlowCategory.Properties.FirstColumnWidth = 20;
      cbxCashFlowCategory.Properties.HotTrackItems = false;
      cbxCashFlowCategory.Properties.ImmediatePopup = true;
      cbxCashFlowCategory.Properties.NullText = resources.GetString("cbxCashFlowCategory.Properties.NullText");
      cbxCashFlowCategory.Properties.ShowAddButton = false;
      cbxCashFlowCategory.Properties.ShowEditButton = false;
      cbxCashFlowCategory.Properties.ShowFooter = false;
      cbxCashFlowCategory.Properties.ShowHeader = false;
      cbxCashFlowCategory.Properties.ShowPopupShadow = false;
      cbxCashFlowCategory.Properties.SortData = true;
      cbxCashFlowCategory.Properties.TextEditStyle = TextEditStyles.Standard;
      cbxCashFlowCategory.Properties.ValidateOnEnterKey = true;
      // 
      // rcAccount
      // 
      resources.ApplyResources(rcAccount, "rcAccount");
      rcAccount.EnterMoveNextControl = true;
      rcAccount.Name = "rcAccount";
      rcAccount.Properties.AddIfNotExists = false;
      rcAccount.Properties.AllowNullInput = DefaultBoolean.False;
      rcAccount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("rcAccount.Properties.Buttons")) });
      rcAccount.Properties.CurrentObject = null;
      rcAccount.Properties.DataModel = null;
      rcAccount.Properties.DropDownRows = 13;
      rcAccount.Properties.ExactNameDeletedITemsShow = true;
      rcAccount.Properties.FirstColumnWidth = 20;
      rcAccount.Properties.HotTrackItems = false;
      rcAccount.Properties.ImmediatePopup = true;
      rcAccount.Properties.NullText = resources.GetString("rcAccount.Properties.NullText");
      rcAccount.Properties.ShowAddButton = false;
      rcAccount.Properties.ShowEditButton = false;
      rcAccount.Properties.ShowFooter = false;
      rcAccount.Properties.ShowHeader = false;
      rcAccount.Properties.ShowPopupShadow = false;
      rcAccount.Properties.SortData = false;
      rcAccount.Properties.TextEditStyle = TextEditStyles.Standard;
      rcAccount.Properties.ValidateOnEnterKey = true;
      // 
      // cbxCounteragent
      // 
      resources.ApplyResources(cbxCounteragent, "cbxCounteragent");
      cbxCounteragent.EnterMoveNextControl = true;
      cbxCounteragent.Name = "cbxCounteragent";
      cbxCounteragent.Properties.AddIfNotExists = false;
      cbxCounteragent.Properties.AllowNullInput = DefaultBoolean.True;
      cbxCounteragent.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("cbxCounteragent.Properties.Buttons")) });
      cbxCounteragent.Properties.CurrentObject = null;
      cbxCounteragent.Properties.DataModel = null;
      cbxCounteragent.Properties.DropDownRows = 13;
      cbxCounteragent.Properties.ExactNameDeletedITemsShow = true;
      cbxCounteragent.Properties.FirstColumnWidth = 20;
      cbxCounteragent.Properties.HotTrackItems = false;
      cbxCounteragent.Properties.ImmediatePopup = true;
      cbxCounteragent.Properties.NullText = resources.GetString("cbxCounteragent.Properties.NullText");
      cbxCounteragent.Properties.ShowAddButton = false;
      cbxCounteragent.Properties.ShowEditButton = false;
      cbxCounteragent.Properties.ShowFooter = false;
      cbxCounteragent.Properties.ShowHeader = false;
      cbxCounteragent.Properties.ShowPopupShadow = false;
      cbxCounteragent.Properties.SortData = true;
      cbxCounteragent.Properties.TextEditStyle = TextEditStyles.Standard;
      cbxCounteragent.Properties.ValidateOnEnterKey = true;
      // 
      // rcChiefAccount
      // 
      resources.ApplyResources(rcChiefAccount, "rcChiefAccount");
      rcChiefAccount.EnterMoveNextControl = true;
      rcChiefAccount.Name = "rcChiefAccount";
      rcChiefAccount.Properties.AddIfNotExists = false;
      rcChiefAccount.Properties.AllowNullInput = DefaultBoolean.False;
      rcChiefAccount.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("rcChiefAccount.Properties.Buttons")) });
      rcChiefAccount.Properties.CurrentObject = null;
      rcChiefAccount.Properties.DataModel = null;
      rcChiefAccount.Properties.DropDownRows = 13;
      rcChiefAccount.Properties.ExactNameDeletedITemsShow = true;
      rcChiefAccount.Properties.FirstColumnWidth = 20;
      rcChiefAccount.Properties.HotTrackItems = false;
      rcChiefAccount.Properties.ImmediatePopup = true;
      rcChiefAccount.Properties.NullText = resources.GetString("rcChiefAccount.Properties.NullText");
      rcChiefAccount.Properties.ShowAddButton = false;
      rcChiefAccount.Properties.ShowEditButton = false;
      rcChiefAccount.Properties.ShowFooter = false;
      rcChiefAccount.Properties.ShowHeader = false;
      rcChiefAccount.Properties.ShowPopupShadow = false;
      rcChiefAccount.Properties.SortData = true;
      rcChiefAccount.Properties.TextEditStyle = TextEditStyles.Standard;
      rcChiefAccount.Properties.ValidateOnEnterKey = true;
      // 
      // meComment
      // 
      resources.ApplyResources(meComment, "meComment");
      meComment.Name = "meComment";
      // 
      // chkPrintRCO
      // 
      resources.ApplyResources(chkPrintRCO, "chkPrintRCO");
      tableLayoutPanel2.SetColumnSpan(chkPrintRCO, 2);
      chkPrintRCO.Name = "chkPrintRCO";
      chkPrintRCO.Properties.Caption = resources.GetString("chkPrintRCO.Properties.Caption");
      // 
      // datePayDate
      // 
      resources.ApplyResources(datePayDate, "datePayDate");
      datePayDate.Name = "datePayDate";
      datePayDate.Properties.AllowNull = true;
      datePayDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("datePayDate.Properties.Buttons")) });
      datePayDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
      datePayDate.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("datePayDate.Properties.Mask.MaskType");
      datePayDate.Properties.ShowClearButton = false;
      // 
      // lblDate
      // 
      resources.ApplyResources(lblDate, "lblDate");
      lblDate.Name = "lblDate";
      // 
      // lblType
      // 
      resources.ApplyResources(lblType, "lblType");
      lblType.Name = "lblType";
      // 
      // labelControl2
      // 
      resources.ApplyResources(labelControl2, "labelControl2");
      labelControl2.Name = "labelControl2";
      // 
      // labelControl3
      // 
      resources.ApplyResources(labelControl3, "labelControl3");
      labelControl3.Name = "labelControl3";
      // 
      // labelControl4
      // 
      resources.ApplyResources(labelControl4, "labelControl4");
      labelControl4.Name = "labelControl4";
      // 
      // labelControl5
      // 
      resources.ApplyResources(labelControl5, "labelControl5");
      labelControl5.Name = "labelControl5";
      // 
      // labelControl6
      // 
      resources.ApplyResources(labelControl6, "labelControl6");
      labelControl6.Name = "labelControl6";
      // 
      // labelControl8
      // 
      resources.ApplyResources(labelControl8, "labelControl8");
      labelControl8.Name = "labelControl8";
      // 
      // rcType
      // 
      resources.ApplyResources(rcType, "rcType");
      rcType.EnterMoveNextControl = true;
      rcType.Name = "rcType";
      rcType.Properties.AddIfNotExists = false;
      rcType.Properties.AllowNullInput = DefaultBoolean.True;
      rcType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("rcType.Properties.Buttons")) });
      rcType.Properties.CurrentObject = null;
      rcType.Properties.DataModel = null;
      rcType.Properties.DropDownRows = 13;
      rcType.Properties.ExactNameDeletedITemsShow = true;
      rcType.Properties.FirstColumnWidth = 20;
      rcType.Properties.HotTrackItems = false;
      rcType.Properties.ImmediatePopup = true;
      rcType.Properties.NullText = resources.GetString("rcType.Properties.NullText");
      rcType.Properties.ShowAddButton = false;
      rcType.Properties.ShowEditButton = false;
      rcType.Properties.ShowFooter = false;
      rcType.Properties.ShowHeader = false;
      rcType.Properties.ShowPopupShadow = false;
      rcType.Properties.SortData = true;
      rcType.Properties.TextEditStyle = TextEditStyles.Standard;
      rcType.Properties.ValidateOnEnterKey = true;
      rcType.EditValueChanged += rcType_EditValueChanged;
      // 
      // lblPayrollsTitle
      // 
      resources.ApplyResources(lblPayrollsTitle, "lblPayrollsTitle");
      lblPayrollsTitle.Name = "lblPayrollsTitle";
      // 
      // cbxPayrolls
      // 
      resources.ApplyResources(cbxPayrolls, "cbxPayrolls");
      cbxPayrolls.Name = "cbxPayrolls";
      cbxPayrolls.Properties.AllowNullInput = DefaultBoolean.False;
      cbxPayrolls.Properties.BorderStyle = BorderStyles.Simple;
      cbxPayrolls.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("cbxPayrolls.Properties.Buttons")) });
      cbxPayrolls.Properties.NullText = resources.GetString("cbxPayrolls.Properties.NullText");
      cbxPayrolls.Properties.PopupWidth = 250;
      cbxPayrolls.EditValueChanged += cbxPayrolls_EditValueChanged;
      // 
      // dropDownDepartment
      // 
      resources.ApplyResources(dropDownDepartment, "dropDownDepartment");
      dropDownDepartment.Name = "dropDownDepartment";
      ((PopupContainerEdit)dropDownDepartment).Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("dropDownDepartment.Properties.Buttons")) });
      dropDownDepartment.SelectionSetChanged += dropDownDepartment_SelectionSetChanged;
      // 
      // labelConception
      // 
      resources.ApplyResources(labelConception, "labelConception");
      labelConception.Appearance.Options.UseTextOptions = true;
      labelConception.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
      labelConception.Name = "labelConception";
      // 
      // cbxConception
      // 
      resources.ApplyResources(cbxConception, "cbxConception");
      cbxConception.EnterMoveNextControl = true;
      cbxConception.Name = "cbxConception";
      cbxConception.Properties.AddIfNotExists = false;
      cbxConception.Properties.AllowNullInput = DefaultBoolean.True;
      cbxConception.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("cbxConception.Properties.Buttons")) });
      cbxConception.Properties.CurrentObject = null;
      cbxConception.Properties.DataModel = null;
      cbxConception.Properties.DropDownRows = 13;
      cbxConception.Properties.ExactNameDeletedITemsShow = true;
      cbxConception.Properties.FirstColumnWidth = 20;
      cbxConception.Properties.HotTrackItems = false;
      cbxConception.Properties.ImmediatePopup = true;
      cbxConception.Properties.NullText = resources.GetString("cbxConception.Properties.NullText");
      cbxConception.Properties.ShowAddButton = false;
      cbxConception.Properties.ShowEditButton = false;
      cbxConception.Properties.ShowFooter = false;
      cbxConception.Properties.ShowHeader = false;
      cbxConception.Properties.ShowPopupShadow = false;
      cbxConception.Properties.SortData = true;
      cbxConception.Properties.TextEditStyle = TextEditStyles.Standard;
      cbxConception.Properties.ValidateOnEnterKey = true;
      // 
      // errorProviderReportSettings
      // 
      errorProviderReportSettings.ContainerControl = this;
      // 
      // IssueMoneyMultiUser
      // 
      AcceptButton = btnOK;
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      CancelButton = btnCancel;
      Controls.Add(tableLayoutPanel1);
      FormBorderStyle = FormBorderStyle.SizableToolWindow;
      Name = "IssueMoneyMultiUser";
      ShowIcon = false;
      ShowInTaskbar = false;
      tableLayoutPanel1.ResumeLayout(false);
      tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)employeesGrid).EndInit();
      ((System.ComponentModel.ISupportInitialize)employeesGridView).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEdit1).EndInit();
      ((System.ComponentModel.ISupportInitialize)AmountTextEditor).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
      ((System.ComponentModel.ISupportInitialize)grcSettings).EndInit();
      grcSettings.ResumeLayout(false);
      grcSettings.PerformLayout();
      tableLayoutPanel2.ResumeLayout(false);
      tableLayoutPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)chkPrintPayroll.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)cbxCashFlowCategory.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)rcAccount.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)cbxCounteragent.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)rcChiefAccount.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)meComment.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)chkPrintRCO.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)datePayDate.Properties.CalendarTimeProperties).EndInit();
      ((System.ComponentModel.ISupportInitialize)datePayDate.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)rcType.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)cbxPayrolls.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)((PopupContainerEdit)dropDownDepartment).Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)cbxConception.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)errorProviderReportSettings).EndInit();
      ResumeLayout(false);
    }

    /// <summary>
    /// A grid row pairing an employee with an amount. Both the constructor and the setter clamp
    /// negatives to zero, so -5 is stored as 0.
    /// </summary>
    private class EmployeesGridRecord
    {
      private readonly User employee;
      private decimal amount;

      public EmployeesGridRecord(User employee, decimal amount)
      {
        this.amount = amount >= decimal.Zero ? amount : decimal.Zero;
        this.employee = employee;
      }

      public decimal Amount
      {
        get
        {
          return amount;
        }

        set
        {
          if (value < decimal.Zero)
          {
            amount = decimal.Zero;
            return;
          }
          amount = value;
        }
      }

      public User Employee { get { return employee; } }

      /// <summary>
      /// Read-only source for colEmployee, taken from the employee's local name.
      /// </summary>
      public string EmployeeName { get { return employee.NameLocal; } }
    }
  }
}
