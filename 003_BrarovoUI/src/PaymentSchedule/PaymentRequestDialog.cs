/*
 * Runs a modal dialog that creates or edits one scheduled payment request, either outgoing or
 * incoming. The static ShowDialog builds the form, and ModelToUi loads the controls under an event
 * suppressor. On OK, the fields are validated, UiToModel copies them back, and SetDepartments
 * matches the chosen departments against the counteragent's assigned departments, asking the user
 * when they differ. In create mode the model stays null until a payment type is picked; each pick
 * replaces it with a new object of the matching class. A department set that equals every
 * non-deleted department is stored as null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.Data;

namespace Brarovo.UI.PaymentSchedule
{
    internal class PaymentRequestDialog : XtraForm
    {
        /// <summary>
        /// Set only by the constructor when an existing request is passed in; SetDepartments then
        /// merges the user's choice into the request's saved departments instead of using the
        /// choice as it stands.
        /// </summary>
        readonly bool isEditMode;
        /// <summary>
        /// True while the Period setter runs, so the checkbox event raised by SetPeriodicMode does
        /// not call the setter again.
        /// </summary>
        bool paymentPeriodIsUpdating;
        /// <summary>
        /// Null in create mode until a payment type is chosen. ShowDialog returns this object on
        /// OK.
        /// </summary>
        AbstractScheduledPaymentRequest model;

        private IContainer components;
        private TableLayoutPanel tableLayoutMain;
        private LabelControl labelNumber;
        private LabelControl labelName;
        private LabelControl labelDateFrom;
        private LabelControl labelDateTo;
        private CheckEdit checkPeriodic;
        private LabelControl labelCounteragent;
        private LabelControl labelDepartment;
        private LabelControl labelSum;
        private LabelControl labelWriteoffAccount;
        private LabelControl labelCashFlowCategory;
        private TextEdit textEditNumber;
        private TextEdit textEditName;
        private BrarovoDateEdit dateEditFrom;
        private BrarovoDateEdit dateEditTo;
        private ComboBoxEdit comboPeriod;
        private BrarovoCompletion completionCounteragent;
        private BrarovoCorporativeObjectsChooser comboDepartment;
        private BrarovoCompletion completionWriteoffAccount;
        private BrarovoCompletion completionExpenseAccount;
        private LabelControl labelExpenseAccount;
        private BrarovoCompletion completionCashFlowCategory;
        private LabelControl labelPeriod;
        private TableLayoutPanel tableLayoutButtons;
        private SimpleButton buttonOk;
        private SimpleButton buttonCancel;
        private BrarovoCompletion completionConception;
        private LabelControl labelConception;
        private BrarovoTextEdit textEditSum;
        private ComboBoxEdit comboBoxType;
        private LabelControl labelType;

        /// <summary>
        /// ModelToUi runs through this suppressor, so loading saved departments does not clear the
        /// saved counteragent in comboDepartment_EditValueChanged.
        /// </summary>
        readonly EventSuppressor suppressor = new EventSuppressor();
        /// <summary>
        /// Holds the original back colors of the type, sum and name controls, and recolors them to
        /// show whether each has a usable value.
        /// </summary>
        readonly ControlColorHelper colorHelper = new ControlColorHelper();

        /// <summary>
        /// Returns early at design time, before the payment type, period, department, cash-flow and
        /// conception sources are loaded.
        /// </summary>
        private PaymentRequestDialog()
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime)
            {
                return;
            }

            comboBoxType.Properties.Items.AddRange(
                ScheduledPaymentType.VALUES.Cast<object>().ToArray());

            comboPeriod.Properties.Items.AddRange(
                KnownScheduledPeriod.KnownPeriods.Cast<object>().ToArray());

            comboDepartment.AvailableTypes =
                new List<Type> { typeof(DepartmentEntity) };
            comboDepartment.SetOneDepartmentReadOnlyMode(true);

            completionCashFlowCategory.Properties.DataModel =
                BrarovoCompletionModels.INSTANCE.CreateCashFlowCategoriesIncludingBlank();

            completionConception.Properties.DataModel
                = BrarovoCompletionModels.INSTANCE.CreateAllConceptions(true, null);

            // Saved here, before the other constructor and the change handlers first recolor these
            // controls.
            colorHelper.SaveDefaultBackColor(
                comboBoxType, textEditSum, textEditName);
        }

        /// <summary>
        /// A null request means create mode. Only in that mode does the type combo get its change
        /// handler, because that handler replaces the model. Edit mode locks the type instead, so
        /// the loaded request keeps its class and Id.
        /// </summary>
        private PaymentRequestDialog(AbstractScheduledPaymentRequest model)
            : this()
        {
            this.model = model;

            if (model == null)
            {
                Text = Resources.PaymentRequestDialogTextCreate;
                comboBoxType.EditValueChanged += comboBoxType_EditValueChanged;

                colorHelper.SetControlBackColor(comboBoxType, false);
                colorHelper.SetControlBackColor(textEditSum, false);
                colorHelper.SetControlBackColor(textEditName, false);
            }
            else
            {
                Text = Resources.PaymentRequestDialogTextEdit;
                comboBoxType.ReadOnly = true;
                isEditMode = true;
            }

            // Attached before ModelToUi and not gated by the suppressor, so loading values also
            // colors these fields. For example, the create-mode sum of 0 is marked as not filled.
            textEditSum.EditValueChanged += textEditSum_EditValueChanged;
            textEditName.EditValueChanged += textEditName_EditValueChanged;

            suppressor.Exec(ModelToUi);
        }

        private Conception Conception
        {
            get { return completionConception.EditValue as Conception; }
            set { completionConception.EditValue = value; }
        }

        private ScheduledPaymentType PaymentType
        {
            get { return comboBoxType.EditValue as ScheduledPaymentType; }
            set { comboBoxType.EditValue = value; }
        }

        /// <summary>
        /// With the box unchecked this returns NoPeriod whatever the combo holds. With it checked
        /// but the combo empty, it also returns NoPeriod.
        /// </summary>
        private KnownScheduledPeriod Period
        {
            get
            {
                return !checkPeriodic.Checked
                    ? KnownScheduledPeriod.NoPeriod
                    : comboPeriod.EditValue as KnownScheduledPeriod ?? KnownScheduledPeriod.NoPeriod;
            }
            // Null counts as NoPeriod. A periodic value must be one of KnownPeriods or the setter
            // throws. A non-periodic value leaves the combo unchanged and only hides it. The guard
            // flag is reset in finally even when it throws.
            set
            {
                paymentPeriodIsUpdating = true;

                try
                {
                    var period = value ?? KnownScheduledPeriod.NoPeriod;

                    if (period.IsPeriodic)
                    {
                        if (!KnownScheduledPeriod.KnownPeriods.Contains(period))
                        {
                            throw new BrarovoException("Unknown payment period");
                        }

                        comboPeriod.EditValue = period;
                    }

                    SetPeriodicMode(period.IsPeriodic);
                }
                finally
                {
                    paymentPeriodIsUpdating = false;
                }
            }
        }

        private HashSet<DepartmentEntity> Departments
        {
            // Null means "all departments", and only when the chain is not filtered and every item
            // is checked; otherwise the checked items are returned, which may be empty.
            get { 
                return MultiDepartments.Instance.IsChainNotFilteredMode && comboDepartment.AreAllChecked 
                    ? null 
                    : comboDepartment.GetCheckedItems<DepartmentEntity>().ToHashSet();
            }
            set { comboDepartment.CheckItems(value); }
        }

        /// <summary>
        /// Passing null creates a request. On OK an edit returns the same object it was given, with
        /// fields written by UiToModel; any other result returns null.
        /// </summary>
        public static AbstractScheduledPaymentRequest ShowDialog(AbstractScheduledPaymentRequest paymentRequest)
        {
            using (var dialog = new PaymentRequestDialog(paymentRequest))
            {
                return dialog.ShowDialog() == DialogResult.OK
                    ? dialog.model
                    : null;
            }
        }

        #region WorkWithControls

        /// <summary>
        /// Both account fields are cleared because their lists change with the type. The write-off
        /// model gets true for outgoing payments and the expense model gets true for incoming ones.
        /// ModelToUi calls this before assigning saved accounts, since it would erase them
        /// otherwise.
        /// </summary>
        private void UpdateAccountCompletionsModels(ScheduledPaymentType paymentType)
        {
            completionWriteoffAccount.Enabled = true;
            completionExpenseAccount.Enabled = true;

            completionWriteoffAccount.EditValue = null;
            completionExpenseAccount.EditValue = null;

            completionWriteoffAccount.Properties.DataModel
                = PaymentDialogsHelper.CreateAccountCompletionModel(
                    paymentType.Equals(ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT));

            completionExpenseAccount.Properties.DataModel
                = PaymentDialogsHelper.CreateAccountCompletionModel(
                    paymentType.Equals(ScheduledPaymentType.SCHEDULED_INCOMING_PAYMENT));
        }

        /// <summary>
        /// A one-time payment gets End equal to Start. The sum cast expects a boxed decimal, which
        /// the sum editor's non-null decimal settings provide. Returns false only when the user
        /// rejects the department warning.
        /// </summary>
        private bool UiToModel()
        {
            if (model.Id.IsEmpty())
            {
                model.Id = Guid.NewGuid();
            }

            model.DocumentNumber = textEditNumber.Text;
            model.Name = textEditName.Text;
            model.Period = new ScheduledPeriod(Period.PeriodType, Period.PeriodValue);
            model.Start = dateEditFrom.DateTime;
            model.End = Period.IsPeriodic
                ? dateEditTo.DateTime
                : dateEditFrom.DateTime;
            model.WriteoffAccount = completionWriteoffAccount.EditValue as Account;
            model.ExpenseAccount = completionExpenseAccount.EditValue as Account;
            model.Sum = (decimal)textEditSum.EditValue;
            model.Counteragent = completionCounteragent.EditValue as User;
            model.CashFlowCategory = completionCashFlowCategory.EditValue as CashFlowCategory;
            model.Conception = Conception;

            return SetDepartments();
        }

        /// <summary>
        /// On create, the defaults are today and one month later, a sum of 0 and all chain or RMS
        /// departments. On edit, Period is set before the dates, because SetPeriodicMode writes a
        /// default end date that the saved End must then overwrite. Departments are set after the
        /// counteragent; the suppressor keeps the counteragent from being cleared.
        /// </summary>
        private void ModelToUi()
        {
            if (model == null)
            {
                Period = KnownScheduledPeriod.NoPeriod;
                dateEditFrom.DateTime = DateTime.Today;
                dateEditTo.DateTime = DateTime.Today.AddMonths(1);
                textEditSum.EditValue = 0m;
                Departments = MultiDepartments.Instance.ChainOrRmsDepartments.ToHashSet();
            }
            else
            {
                UpdateAccountCompletionsModels(model.PaymentType);

                textEditNumber.Text = model.DocumentNumber;
                textEditName.Text = model.Name;
                Period = KnownScheduledPeriod.Get(model.Period);
                dateEditFrom.DateTime = model.Start;
                dateEditTo.DateTime = model.End;
                completionWriteoffAccount.EditValue = model.WriteoffAccount;
                completionExpenseAccount.EditValue = model.ExpenseAccount;
                textEditSum.EditValue = model.Sum;
                completionCounteragent.EditValue = model.Counteragent;
                Departments = model.Departments;
                completionCashFlowCategory.EditValue = model.CashFlowCategory;
                Conception = model.Conception;
                PaymentType = model.PaymentType;
            }
        }

        /// <summary>
        /// Turning periodic on resets the end date to start plus one month. AddMonths clamps to
        /// month length, so a start of 31 January gives 28 or 29 February.
        /// </summary>
        private void SetPeriodicMode(bool isPeriodic)
        {
            checkPeriodic.Checked = isPeriodic;

            labelDateFrom.Text = isPeriodic
                ? Resources.PaymentRequestDialogLabelDateFrom
                : Resources.PaymentRequestDialogLabelDate;
            labelDateTo.Visible = isPeriodic;
            dateEditTo.Visible = isPeriodic;

            if (isPeriodic)
            {
                dateEditTo.DateTime = dateEditFrom.DateTime.AddMonths(1);
            }

            labelPeriod.Visible = isPeriodic;
            comboPeriod.Visible = isPeriodic;
        }

        #endregion

        #region Validation

        /// <summary>
        /// The checks are joined with &amp;&amp;, so evaluation stops at the first one that returns
        /// false.
        /// </summary>
        private bool ValidateControls()
        {
            return PaymentDialogsHelper.ValidateName(this, textEditName) 
                && ValidateDates() 
                && PaymentDialogsHelper.ValidateSum(this, textEditSum) 
                && ValidateDepartments()
                && PaymentDialogsHelper.ValidatePaymentType(this, comboBoxType);
        }

        /// <summary>
        /// The second argument is the failure condition. Null, meaning all departments, passes; an
        /// empty checked set fails.
        /// </summary>
        private bool ValidateDepartments()
        {
            return PaymentDialogsHelper.ValidateControl(
                this,
                Departments != null && Departments.IsEmpty(),
                Resources.PaymentRequestDialogIncorrectDepartmentsError,
                () => comboDepartment.ShowPopup());
        }

        /// <summary>
        /// A one-time payment checks only the start date. A periodic one needs both dates set and
        /// the end not before the start; equal dates pass.
        /// </summary>
        private bool ValidateDates()
        {
            if (!Period.IsPeriodic)
            {
                return PaymentDialogsHelper.ValidateDate(this, dateEditFrom);
            }

            return PaymentDialogsHelper.ValidateControl(
                this,
                dateEditFrom.DateTime == DateTime.MinValue,
                Resources.PaymentRequestDialogIncorrectDateFromError,
                () => dateEditFrom.ShowPopup())
                && PaymentDialogsHelper.ValidateControl(
                    this,
                    dateEditTo.DateTime == DateTime.MinValue,
                    Resources.PaymentRequestDialogIncorrectDateToError,
                    () => dateEditTo.ShowPopup())
                && PaymentDialogsHelper.ValidateControl(
                    this,
                    dateEditTo.DateTime < dateEditFrom.DateTime,
                    Resources.PaymentRequestDialogIncorrectDatesError,
                    () => dateEditTo.ShowPopup());
        }

        #endregion

        #region Work with departments

        /// <summary>
        /// Null at any step means all non-deleted departments. The chosen set is narrowed to the
        /// counteragent's departments, and both sides are compared ordered by Id. Example: chosen
        /// {A,B,C} and counteragent {A,B} give {A,B}, which differs, so the user is asked;
        /// answering Yes stores {A,B}.
        /// </summary>
        private bool SetDepartments()
        {
            var departmentFilter = isEditMode
                ? GetDepartmentsByDepartmentFilter()
                : Departments;
            var departmentsByDepartmentFilter = GetAllDepartmentsIfNull(departmentFilter)
                .ToHashSet();
            var departmentsByCounteragentFilter = GetDepartmentsByCounteragentFilter(
                departmentsByDepartmentFilter)
                .ToHashSet();

            bool areDepartmentsSame = departmentsByCounteragentFilter
                .OrderBy(department => department.Id)
                .SequenceEqual(GetAllDepartmentsIfNull(departmentsByDepartmentFilter)
                    .OrderBy(department => department.Id));

            if (areDepartmentsSame)
            {
                model.Departments = DepartmentsAsNull(departmentsByDepartmentFilter);
                return true;
            }

            // This point is reached only when the intersection removed something, which requires a
            // counteragent with assigned departments, so Counteragent is not null here.
            var warningMessage = string.Format(Resources.CounterPartyIsNotVisibleForDepartments, 
                                               this.model.Counteragent.NameLocal, 
                                               departmentsByCounteragentFilter.Select(department => department.NameLocal).JoinWithDash(10));

            if (GuiUtil.ShowYesNoMessageBox(this, warningMessage) == System.Windows.Forms.DialogResult.No)
            {
                return false;
            }

            model.Departments = DepartmentsAsNull(departmentsByCounteragentFilter);
            return true;
        }

        /// <summary>
        /// RMS or single-department mode keeps the request's saved departments. An unfiltered chain
        /// returns the checked set as it is. In any other mode, the saved departments outside the
        /// chain list are kept.
        /// </summary>
        private IEnumerable<DepartmentEntity> GetDepartmentsByDepartmentFilter()
        {
            if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
            {
                return this.model.Departments;
            }

            if (MultiDepartments.Instance.IsChainNotFilteredMode)
            {
                return this.Departments;
            }

            // The unfiltered-chain case has already returned, so Departments cannot be null here,
            // and Except receives a real set.
            var departmentsToExclude = MultiDepartments
                .Instance
                .ChainDepartments
                .Except(this.Departments)
                .ToArray();

            var departmentsFromModel = GetAllDepartmentsIfNull(this.model.Departments);

            // If some chain departments are unchecked, they are removed from the model's
            // departments and the checked set is added; if every chain department is checked, the
            // checked set is added to the model's departments.
            return !departmentsToExclude.IsEmpty() 
                ? departmentsFromModel.Except(departmentsToExclude).Union(this.Departments) 
                : departmentsFromModel.Union(this.Departments);
        }

        /// <summary>
        /// Without a counteragent, or without an assigned list, the departments pass through only
        /// reordered. Otherwise only departments that are also assigned to the counteragent remain.
        /// </summary>
        private IEnumerable<DepartmentEntity> GetDepartmentsByCounteragentFilter(IEnumerable<DepartmentEntity> departments)
        {
            return this.model.Counteragent == null || this.model.Counteragent.AssignedToDepartments == null
                ? departments.OrderBy(department => department.Id)
                : GetAllDepartmentsIfNull(departments)
                    .Intersect(model.Counteragent.AssignedToDepartments)
                    .OrderBy(department => department.Id);
        }

        private static IEnumerable<DepartmentEntity> GetAllDepartmentsIfNull(IEnumerable<DepartmentEntity> departments)
        {
            return departments ?? MultiDepartments.Instance.NotDeletedDepartments;
        }

        /// <summary>
        /// The reverse of GetAllDepartmentsIfNull: a set that equals every non-deleted department,
        /// compared ordered by Id, becomes null.
        /// </summary>
        private static HashSet<DepartmentEntity> DepartmentsAsNull(
            ICollection<DepartmentEntity> departments)
        {
            bool allDepartments = departments
                .OrderBy(department => department.Id)
                .SequenceEqual(MultiDepartments.Instance.NotDeletedDepartments
                    .OrderBy(department => department.Id));

            return allDepartments ? null : departments.ToHashSet();
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// The counteragent list is rebuilt for the checked departments even during loading. Only
        /// the clearing of the selected counteragent is skipped while suppressed.
        /// </summary>
        private void comboDepartment_EditValueChanged(object sender, EventArgs e)
        {
            PaymentDialogsHelper.InitCompletionCounteragent(completionCounteragent,
                                                            GetAllDepartmentsIfNull(this.Departments));
            if (suppressor.Suppress)
            {
                return;
            }
            completionCounteragent.EditValue = null;
        }

        /// <summary>
        /// Ignores changes made by the Period setter itself. A user tick selects the first known
        /// period; an untick selects NoPeriod.
        /// </summary>
        private void checkPeriodic_EditValueChanged(object sender, EventArgs e)
        {
            if (paymentPeriodIsUpdating)
            {
                return;
            }

            Period = checkPeriodic.Checked
                ? KnownScheduledPeriod.KnownPeriods.First()
                : KnownScheduledPeriod.NoPeriod;
        }

        /// <summary>
        /// When validation fails, DialogResult is left unset and the form stays open. When the user
        /// declines the department warning, None keeps it open.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (ValidateControls())
            {
                DialogResult = UiToModel() ? DialogResult.OK : DialogResult.None;
            }
        }
      
        #endregion

        private void textEditName_EditValueChanged(object sender, EventArgs e)
        {
            colorHelper.SetControlBackColor(textEditName, !textEditName.Text.IsNullOrEmpty());
        }

        /// <summary>
        /// The cast expects a decimal EditValue. A value of 0 is marked as not filled.
        /// </summary>
        private void textEditSum_EditValueChanged(object sender, EventArgs e)
        {
            colorHelper.SetControlBackColor(textEditSum, ((decimal)textEditSum.EditValue) > 0);
        }

        /// <summary>
        /// Attached only in create mode. Each change discards the previous model and creates a new
        /// one with a new Guid, today's dates and a zero sum; the control values are copied into it
        /// later by UiToModel. Any type other than outgoing or incoming throws.
        /// </summary>
        private void comboBoxType_EditValueChanged(object sender, EventArgs e)
        {
            colorHelper.SetControlBackColor(comboBoxType, PaymentType != null);
            UpdateAccountCompletionsModels(PaymentType);

            if (Equals(PaymentType, ScheduledPaymentType.SCHEDULED_OUTGOING_PAYMENT))
            {
                model = new ScheduledPaymentRequest(Guid.NewGuid(), DateTime.Today, string.Empty, DateTime.Today, DateTime.Today.AddMonths(1), 0);
            }
            else if (Equals(PaymentType, ScheduledPaymentType.SCHEDULED_INCOMING_PAYMENT))
            {
                model = new ScheduledIncomingRequest(Guid.NewGuid(), DateTime.Today, string.Empty, DateTime.Today, DateTime.Today.AddMonths(1), 0);
            }
            else
            {
                throw new UnsupportedEnumValueException<ScheduledPaymentType>(PaymentType);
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Wires the checkbox, department and OK handlers, while the constructor adds the name, sum
        /// and type handlers. Limits the sum to 0 through 1,000,000,000 and caps both dates at the
        /// end of 2299.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(PaymentRequestDialog));
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            this.tableLayoutMain = new TableLayoutPanel();
            this.completionExpenseAccount = new BrarovoCompletion();
            this.dateEditFrom = new BrarovoDateEdit();
            this.labelExpenseAccount = new LabelControl();
            this.completionWriteoffAccount = new BrarovoCompletion();
            this.labelWriteoffAccount = new LabelControl();
            this.labelDateTo = new LabelControl();
            this.checkPeriodic = new CheckEdit();
            this.dateEditTo = new BrarovoDateEdit();
            this.labelNumber = new LabelControl();
            this.textEditNumber = new TextEdit();
            this.labelName = new LabelControl();
            this.textEditName = new TextEdit();
            this.labelDateFrom = new LabelControl();
            this.comboPeriod = new ComboBoxEdit();
            this.labelPeriod = new LabelControl();
            this.tableLayoutButtons = new TableLayoutPanel();
            this.buttonOk = new SimpleButton();
            this.buttonCancel = new SimpleButton();
            this.labelSum = new LabelControl();
            this.labelDepartment = new LabelControl();
            this.comboDepartment = new BrarovoCorporativeObjectsChooser();
            this.labelCashFlowCategory = new LabelControl();
            this.completionCashFlowCategory = new BrarovoCompletion();
            this.completionCounteragent = new BrarovoCompletion();
            this.completionConception = new BrarovoCompletion();
            this.labelCounteragent = new LabelControl();
            this.labelConception = new LabelControl();
            this.textEditSum = new BrarovoTextEdit();
            this.comboBoxType = new ComboBoxEdit();
            this.labelType = new LabelControl();
            this.tableLayoutMain.SuspendLayout();
            ((ISupportInitialize)(this.completionExpenseAccount.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEditFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEditFrom.Properties)).BeginInit();
            ((ISupportInitialize)(this.completionWriteoffAccount.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkPeriodic.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEditTo.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEditTo.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboPeriod.Properties)).BeginInit();
            this.tableLayoutButtons.SuspendLayout();
            ((ISupportInitialize)(this.comboDepartment.Properties)).BeginInit();
            ((ISupportInitialize)(this.completionCashFlowCategory.Properties)).BeginInit();
            ((ISupportInitialize)(this.completionCounteragent.Properties)).BeginInit();
            ((ISupportInitialize)(this.completionConception.Properties)).BeginInit();
            ((ISupportInitialize)(this.textEditSum.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutMain
            // 
            resources.ApplyResources(this.tableLayoutMain, "tableLayoutMain");
            this.tableLayoutMain.Controls.Add(this.completionExpenseAccount, 4, 7);
            this.tableLayoutMain.Controls.Add(this.dateEditFrom, 1, 4);
            this.tableLayoutMain.Controls.Add(this.labelExpenseAccount, 3, 7);
            this.tableLayoutMain.Controls.Add(this.completionWriteoffAccount, 1, 7);
            this.tableLayoutMain.Controls.Add(this.labelWriteoffAccount, 0, 7);
            this.tableLayoutMain.Controls.Add(this.labelDateTo, 3, 4);
            this.tableLayoutMain.Controls.Add(this.checkPeriodic, 1, 3);
            this.tableLayoutMain.Controls.Add(this.dateEditTo, 4, 4);
            this.tableLayoutMain.Controls.Add(this.labelNumber, 0, 0);
            this.tableLayoutMain.Controls.Add(this.textEditNumber, 1, 0);
            this.tableLayoutMain.Controls.Add(this.labelName, 0, 1);
            this.tableLayoutMain.Controls.Add(this.textEditName, 1, 1);
            this.tableLayoutMain.Controls.Add(this.labelDateFrom, 0, 4);
            this.tableLayoutMain.Controls.Add(this.comboPeriod, 4, 3);
            this.tableLayoutMain.Controls.Add(this.labelPeriod, 3, 3);
            this.tableLayoutMain.Controls.Add(this.tableLayoutButtons, 4, 11);
            this.tableLayoutMain.Controls.Add(this.labelSum, 0, 6);
            this.tableLayoutMain.Controls.Add(this.labelDepartment, 3, 6);
            this.tableLayoutMain.Controls.Add(this.comboDepartment, 4, 6);
            this.tableLayoutMain.Controls.Add(this.labelCashFlowCategory, 0, 9);
            this.tableLayoutMain.Controls.Add(this.completionCashFlowCategory, 1, 9);
            this.tableLayoutMain.Controls.Add(this.completionCounteragent, 4, 8);
            this.tableLayoutMain.Controls.Add(this.completionConception, 1, 8);
            this.tableLayoutMain.Controls.Add(this.labelCounteragent, 3, 8);
            this.tableLayoutMain.Controls.Add(this.labelConception, 0, 8);
            this.tableLayoutMain.Controls.Add(this.textEditSum, 1, 6);
            this.tableLayoutMain.Controls.Add(this.comboBoxType, 1, 2);
            this.tableLayoutMain.Controls.Add(this.labelType, 0, 2);
            this.tableLayoutMain.Name = "tableLayoutMain";
            // 
            // completionExpenseAccount
            // 
            resources.ApplyResources(this.completionExpenseAccount, "completionExpenseAccount");
            this.completionExpenseAccount.EnterMoveNextControl = true;
            this.completionExpenseAccount.Name = "completionExpenseAccount";
            this.completionExpenseAccount.Properties.AddIfNotExists = false;
            this.completionExpenseAccount.Properties.AllowNullInput = DefaultBoolean.True;
            this.completionExpenseAccount.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("completionExpenseAccount.Properties.Buttons"))))});
            this.completionExpenseAccount.Properties.CurrentObject = null;
            this.completionExpenseAccount.Properties.DataModel = null;
            this.completionExpenseAccount.Properties.DropDownRows = 13;
            this.completionExpenseAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionExpenseAccount.Properties.FirstColumnWidth = 20;
            this.completionExpenseAccount.Properties.HotTrackItems = false;
            this.completionExpenseAccount.Properties.ImmediatePopup = true;
            this.completionExpenseAccount.Properties.NullText = resources.GetString("completionExpenseAccount.Properties.NullText");
            this.completionExpenseAccount.Properties.ShowAddButton = false;
            this.completionExpenseAccount.Properties.ShowEditButton = false;
            this.completionExpenseAccount.Properties.ShowFooter = false;
            this.completionExpenseAccount.Properties.ShowHeader = false;
            this.completionExpenseAccount.Properties.ShowPopupShadow = false;
            this.completionExpenseAccount.Properties.SortData = true;
            this.completionExpenseAccount.Properties.TextEditStyle = TextEditStyles.Standard;
            this.completionExpenseAccount.Properties.ValidateOnEnterKey = true;
            // 
            // dateEditFrom
            // 
            resources.ApplyResources(this.dateEditFrom, "dateEditFrom");
            this.dateEditFrom.Name = "dateEditFrom";
            this.dateEditFrom.Properties.AllowNull = false;
            this.dateEditFrom.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateEditFrom.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditFrom.Properties.Appearance.BackColor")));
            this.dateEditFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditFrom.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("dateEditFrom.Properties.Buttons"))))});
            this.dateEditFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.dateEditFrom.Properties.CurrentPeriodOnly = true;
            this.dateEditFrom.Properties.CutOffTimeOfDay = true;
            this.dateEditFrom.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("dateEditFrom.Properties.Mask.MaskType")));
            this.dateEditFrom.Properties.MaxValue = new DateTime(2299, 12, 31, 0, 0, 0, 0);
            this.dateEditFrom.Properties.ShowClearButton = true;
            // 
            // labelExpenseAccount
            // 
            resources.ApplyResources(this.labelExpenseAccount, "labelExpenseAccount");
            this.labelExpenseAccount.Name = "labelExpenseAccount";
            // 
            // completionWriteoffAccount
            // 
            resources.ApplyResources(this.completionWriteoffAccount, "completionWriteoffAccount");
            this.completionWriteoffAccount.EnterMoveNextControl = true;
            this.completionWriteoffAccount.Name = "completionWriteoffAccount";
            this.completionWriteoffAccount.Properties.AddIfNotExists = false;
            this.completionWriteoffAccount.Properties.AllowNullInput = DefaultBoolean.True;
            this.completionWriteoffAccount.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("completionWriteoffAccount.Properties.Buttons"))))});
            this.completionWriteoffAccount.Properties.CurrentObject = null;
            this.completionWriteoffAccount.Properties.DataModel = null;
            this.completionWriteoffAccount.Properties.DropDownRows = 13;
            this.completionWriteoffAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionWriteoffAccount.Properties.FirstColumnWidth = 20;
            this.completionWriteoffAccount.Properties.HotTrackItems = false;
            this.completionWriteoffAccount.Properties.ImmediatePopup = true;
            this.completionWriteoffAccount.Properties.NullText = resources.GetString("completionWriteoffAccount.Properties.NullText");
            this.completionWriteoffAccount.Properties.ShowAddButton = false;
            this.completionWriteoffAccount.Properties.ShowEditButton = false;
            this.completionWriteoffAccount.Properties.ShowFooter = false;
            this.completionWriteoffAccount.Properties.ShowHeader = false;
            this.completionWriteoffAccount.Properties.ShowPopupShadow = false;
            this.completionWriteoffAccount.Properties.SortData = true;
            this.completionWriteoffAccount.Properties.TextEditStyle = TextEditStyles.Standard;
            this.completionWriteoffAccount.Properties.ValidateOnEnterKey = true;
            // 
            // labelWriteoffAccount
            // 
            resources.ApplyResources(this.labelWriteoffAccount, "labelWriteoffAccount");
            this.labelWriteoffAccount.Name = "labelWriteoffAccount";
            // 
            // labelDateTo
            // 
            resources.ApplyResources(this.labelDateTo, "labelDateTo");
            this.labelDateTo.Name = "labelDateTo";
            // 
            // checkPeriodic
            // 
            resources.ApplyResources(this.checkPeriodic, "checkPeriodic");
            this.checkPeriodic.Name = "checkPeriodic";
            this.checkPeriodic.Properties.AutoWidth = true;
            this.checkPeriodic.Properties.Caption = resources.GetString("checkPeriodic.Properties.Caption");
            this.checkPeriodic.EditValueChanged += new EventHandler(this.checkPeriodic_EditValueChanged);
            // 
            // dateEditTo
            // 
            resources.ApplyResources(this.dateEditTo, "dateEditTo");
            this.dateEditTo.Name = "dateEditTo";
            this.dateEditTo.Properties.AllowNull = false;
            this.dateEditTo.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateEditTo.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditTo.Properties.Appearance.BackColor")));
            this.dateEditTo.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditTo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("dateEditTo.Properties.Buttons"))))});
            this.dateEditTo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.dateEditTo.Properties.CurrentPeriodOnly = true;
            this.dateEditTo.Properties.CutOffTimeOfDay = true;
            this.dateEditTo.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("dateEditTo.Properties.Mask.MaskType")));
            this.dateEditTo.Properties.MaxValue = new DateTime(2299, 12, 31, 0, 0, 0, 0);
            this.dateEditTo.Properties.ShowClearButton = true;
            // 
            // labelNumber
            // 
            resources.ApplyResources(this.labelNumber, "labelNumber");
            this.labelNumber.Name = "labelNumber";
            // 
            // textEditNumber
            // 
            resources.ApplyResources(this.textEditNumber, "textEditNumber");
            this.textEditNumber.Name = "textEditNumber";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            // 
            // labelDateFrom
            // 
            resources.ApplyResources(this.labelDateFrom, "labelDateFrom");
            this.labelDateFrom.Name = "labelDateFrom";
            // 
            // comboPeriod
            // 
            resources.ApplyResources(this.comboPeriod, "comboPeriod");
            this.comboPeriod.Name = "comboPeriod";
            this.comboPeriod.Properties.AllowNullInput = DefaultBoolean.False;
            this.comboPeriod.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("comboPeriod.Properties.Buttons"))))});
            this.comboPeriod.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // labelPeriod
            // 
            resources.ApplyResources(this.labelPeriod, "labelPeriod");
            this.labelPeriod.Name = "labelPeriod";
            // 
            // tableLayoutButtons
            // 
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutMain.SetColumnSpan(this.tableLayoutButtons, 2);
            this.tableLayoutButtons.Controls.Add(this.buttonOk, 0, 0);
            this.tableLayoutButtons.Controls.Add(this.buttonCancel, 1, 0);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // labelSum
            // 
            resources.ApplyResources(this.labelSum, "labelSum");
            this.labelSum.Name = "labelSum";
            // 
            // labelDepartment
            // 
            resources.ApplyResources(this.labelDepartment, "labelDepartment");
            this.labelDepartment.Name = "labelDepartment";
            // 
            // comboDepartment
            // 
            resources.ApplyResources(this.comboDepartment, "comboDepartment");
            this.comboDepartment.Name = "comboDepartment";
            this.comboDepartment.OnlyWorkingDepartments = true;
            this.comboDepartment.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("comboDepartment.Properties.Buttons"))))});
            this.comboDepartment.EditValueChanged += new EventHandler(this.comboDepartment_EditValueChanged);
            // 
            // labelCashFlowCategory
            // 
            resources.ApplyResources(this.labelCashFlowCategory, "labelCashFlowCategory");
            this.labelCashFlowCategory.Name = "labelCashFlowCategory";
            // 
            // completionCashFlowCategory
            // 
            resources.ApplyResources(this.completionCashFlowCategory, "completionCashFlowCategory");
            this.completionCashFlowCategory.EnterMoveNextControl = true;
            this.completionCashFlowCategory.Name = "completionCashFlowCategory";
            this.completionCashFlowCategory.Properties.AddIfNotExists = false;
            this.completionCashFlowCategory.Properties.AllowNullInput = DefaultBoolean.True;
            this.completionCashFlowCategory.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("completionCashFlowCategory.Properties.Buttons"))))});
            this.completionCashFlowCategory.Properties.CurrentObject = null;
            this.completionCashFlowCategory.Properties.DataModel = null;
            this.completionCashFlowCategory.Properties.DropDownRows = 13;
            this.completionCashFlowCategory.Properties.ExactNameDeletedITemsShow = true;
            this.completionCashFlowCategory.Properties.FirstColumnWidth = 20;
            this.completionCashFlowCategory.Properties.HotTrackItems = false;
            this.completionCashFlowCategory.Properties.ImmediatePopup = true;
            this.completionCashFlowCategory.Properties.NullText = resources.GetString("completionCashFlowCategory.Properties.NullText");
            this.completionCashFlowCategory.Properties.ShowAddButton = false;
            this.completionCashFlowCategory.Properties.ShowEditButton = false;
            this.completionCashFlowCategory.Properties.ShowFooter = false;
            this.completionCashFlowCategory.Properties.ShowHeader = false;
            this.completionCashFlowCategory.Properties.ShowPopupShadow = false;
            this.completionCashFlowCategory.Properties.SortData = true;
            this.completionCashFlowCategory.Properties.TextEditStyle = TextEditStyles.Standard;
            this.completionCashFlowCategory.Properties.ValidateOnEnterKey = true;
            // 
            // completionCounteragent
            // 
            resources.ApplyResources(this.completionCounteragent, "completionCounteragent");
            this.completionCounteragent.EnterMoveNextControl = true;
            this.completionCounteragent.Name = "completionCounteragent";
            this.completionCounteragent.Properties.AddIfNotExists = false;
            this.completionCounteragent.Properties.AllowNullInput = DefaultBoolean.True;
            this.completionCounteragent.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("completionCounteragent.Properties.Buttons")))),
                new EditorButton(((ButtonPredefines)(resources.GetObject("completionCounteragent.Properties.Buttons1"))), resources.GetString("completionCounteragent.Properties.Buttons2"), ((int)(resources.GetObject("completionCounteragent.Properties.Buttons3"))), ((bool)(resources.GetObject("completionCounteragent.Properties.Buttons4"))), ((bool)(resources.GetObject("completionCounteragent.Properties.Buttons5"))), ((bool)(resources.GetObject("completionCounteragent.Properties.Buttons6"))), ((ImageLocation)(resources.GetObject("completionCounteragent.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionCounteragent.Properties.Buttons8"))), new KeyShortcut(Keys.None), serializableAppearanceObject1, resources.GetString("completionCounteragent.Properties.Buttons9"), resources.GetObject("completionCounteragent.Properties.Buttons10"), ((SuperToolTip)(resources.GetObject("completionCounteragent.Properties.Buttons11"))), ((bool)(resources.GetObject("completionCounteragent.Properties.Buttons12"))))});
            this.completionCounteragent.Properties.CurrentObject = null;
            this.completionCounteragent.Properties.DataModel = null;
            this.completionCounteragent.Properties.DropDownRows = 13;
            this.completionCounteragent.Properties.ExactNameDeletedITemsShow = true;
            this.completionCounteragent.Properties.FirstColumnWidth = 20;
            this.completionCounteragent.Properties.HotTrackItems = false;
            this.completionCounteragent.Properties.ImmediatePopup = true;
            this.completionCounteragent.Properties.NullText = resources.GetString("completionCounteragent.Properties.NullText");
            this.completionCounteragent.Properties.ShowAddButton = true;
            this.completionCounteragent.Properties.ShowEditButton = true;
            this.completionCounteragent.Properties.ShowFooter = false;
            this.completionCounteragent.Properties.ShowHeader = false;
            this.completionCounteragent.Properties.ShowPopupShadow = false;
            this.completionCounteragent.Properties.SortData = true;
            this.completionCounteragent.Properties.TextEditStyle = TextEditStyles.Standard;
            this.completionCounteragent.Properties.ValidateOnEnterKey = true;
            // 
            // completionConception
            // 
            resources.ApplyResources(this.completionConception, "completionConception");
            this.completionConception.EnterMoveNextControl = true;
            this.completionConception.Name = "completionConception";
            this.completionConception.Properties.AddIfNotExists = false;
            this.completionConception.Properties.AllowNullInput = DefaultBoolean.True;
            this.completionConception.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("completionConception.Properties.Buttons"))))});
            this.completionConception.Properties.CurrentObject = null;
            this.completionConception.Properties.DataModel = null;
            this.completionConception.Properties.DropDownRows = 13;
            this.completionConception.Properties.ExactNameDeletedITemsShow = true;
            this.completionConception.Properties.FirstColumnWidth = 20;
            this.completionConception.Properties.HotTrackItems = false;
            this.completionConception.Properties.ImmediatePopup = true;
            this.completionConception.Properties.NullText = resources.GetString("completionConception.Properties.NullText");
            this.completionConception.Properties.ShowAddButton = false;
            this.completionConception.Properties.ShowEditButton = false;
            this.completionConception.Properties.ShowFooter = false;
            this.completionConception.Properties.ShowHeader = false;
            this.completionConception.Properties.ShowPopupShadow = false;
            this.completionConception.Properties.SortData = true;
            this.completionConception.Properties.TextEditStyle = TextEditStyles.Standard;
            this.completionConception.Properties.ValidateOnEnterKey = true;
            // 
            // labelCounteragent
            // 
            resources.ApplyResources(this.labelCounteragent, "labelCounteragent");
            this.labelCounteragent.Name = "labelCounteragent";
            // 
            // labelConception
            // 
            resources.ApplyResources(this.labelConception, "labelConception");
            this.labelConception.Name = "labelConception";
            // 
            // textEditSum
            // 
            resources.ApplyResources(this.textEditSum, "textEditSum");
            this.textEditSum.Name = "textEditSum";
            this.textEditSum.Properties.AllowNegativNumber = false;
            this.textEditSum.Properties.AllowNullInput = DefaultBoolean.False;
            this.textEditSum.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditSum.Properties.Appearance.BackColor")));
            this.textEditSum.Properties.Appearance.Options.UseBackColor = true;
            this.textEditSum.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSum.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.textEditSum.Properties.DataType = DataType.Decimal;
            this.textEditSum.Properties.DisplayFormat.FormatString = "n2";
            this.textEditSum.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.textEditSum.Properties.EditFormat.FormatString = "n2";
            this.textEditSum.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.textEditSum.Properties.Mask.EditMask = resources.GetString("textEditSum.Properties.Mask.EditMask");
            this.textEditSum.Properties.Mask.MaskType = ((MaskType)(resources.GetObject("textEditSum.Properties.Mask.MaskType")));
            this.textEditSum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSum.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditSum.Properties.MaxDecimalValue = 1000000000m;
            this.textEditSum.Properties.MaxLength = 13;
            this.textEditSum.Properties.MinDecimalValue = 0m;
            // 
            // comboBoxType
            // 
            resources.ApplyResources(this.comboBoxType, "comboBoxType");
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("comboBoxType.Properties.Buttons"))))});
            this.comboBoxType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // PaymentRequestDialog
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.tableLayoutMain);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaymentRequestDialog";
            this.ShowInTaskbar = false;
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            ((ISupportInitialize)(this.completionExpenseAccount.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEditFrom.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEditFrom.Properties)).EndInit();
            ((ISupportInitialize)(this.completionWriteoffAccount.Properties)).EndInit();
            ((ISupportInitialize)(this.checkPeriodic.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEditTo.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEditTo.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((ISupportInitialize)(this.comboPeriod.Properties)).EndInit();
            this.tableLayoutButtons.ResumeLayout(false);
            ((ISupportInitialize)(this.comboDepartment.Properties)).EndInit();
            ((ISupportInitialize)(this.completionCashFlowCategory.Properties)).EndInit();
            ((ISupportInitialize)(this.completionCounteragent.Properties)).EndInit();
            ((ISupportInitialize)(this.completionConception.Properties)).EndInit();
            ((ISupportInitialize)(this.textEditSum.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
