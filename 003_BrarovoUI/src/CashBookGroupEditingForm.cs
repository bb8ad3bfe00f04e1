/*
 * Edits a group of selected account register records in one dialog. The constructor copies the
 * selection, works out which fields every record allows to be edited, binds and enables the
 * editors to match, and then fills them with values shared by all records while change tracking is
 * off. OnControlEditValueChanged records which editors the user touched. Save writes only those
 * fields into eligible records, sets Modified on them and closes with OK if any record ends up
 * modified. The static IsPartiallyEditable lets a caller check beforehand whether at least one
 * field can be edited for the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI
{
    public partial class CashBookGroupEditingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Field names passed to each record's IsFieldEditable; a field must appear here to be
        /// editable at all.
        /// </summary>
        private static readonly List<string> AllFields = new List<string>
        {
            FieldCashFlowCategory,
            FieldConception,
            FieldAccount,
            FieldSecondCounterAgent,
            FieldDepartment,
        };

        /// <summary>
        /// Stays empty when only the parameterless constructor runs; the main constructor replaces
        /// it with a copy of the selection.
        /// </summary>
        private readonly IList<AccountRegisterRecord> accounts = new List<AccountRegisterRecord>();

        /// <summary>
        /// Editors the user changed after the common values were loaded; Save writes only these
        /// fields.
        /// </summary>
        private readonly HashSet<Control> editedControls = new HashSet<Control>();
        /// <summary>
        /// Fields editable in every selected record, compared without regard to case.
        /// </summary>
        private readonly HashSet<String> editableFields = new HashSet<String>(StringComparer.InvariantCultureIgnoreCase); 

        public CashBookGroupEditingForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Order matters: editableFields must be filled before InitializeDataModels reads it to
        /// enable editors, and SetCommonValues runs last so values are set against bound models. An
        /// empty selection makes First in SetCommonValues throw InvalidOperationException.
        /// </summary>
        public CashBookGroupEditingForm(IEnumerable<AccountRegisterRecord> selectedAccounts, bool isCashFlowAccount): this()
        {
            if (Brarovo.Common.VsHelper.IsDesigntime) return;
            accounts = selectedAccounts.ToList();

            foreach (var field in AllFields.Where(field => IsFieldEditableForAllRecords(field, accounts)))
            {
                editableFields.Add(field);
            }

            this.isCashFlowAccount = isCashFlowAccount;
            InitializeDataModels();
            completionCashFlowCategory.Properties.ShowClearButton = completionConception.Properties.ShowClearButton = completionCorrCounterpart.Properties.ShowClearButton = true;
            SetCommonValues();
        }

        public static Boolean IsPartiallyEditable(ICollection<AccountRegisterRecord> selectedRecords)
        {
            // True if at least one field is editable in every record; for an empty collection All
            // is true, so this returns true.
            return AllFields.Any(field => IsFieldEditableForAllRecords(field, selectedRecords));
        }
                
        private static Boolean IsFieldEditableForAllRecords(String field, IEnumerable<AccountRegisterRecord> records)
        {
            return records.All(record => record.IsFieldEditable(field));
        }

        private Boolean IsFieldEditable(String field)
        {
            return editableFields.Contains(field);
        }

        private const String FieldCashFlowCategory = "CashFlowCategory";
        private const String FieldConception = "Conception";
        private const String FieldAccount = "Account";
        private const String FieldSecondCounterAgent = "SecondCounterAgent";
        private const String FieldDepartment = "Department";
        
        private readonly Boolean isCashFlowAccount;

        private Boolean suppressValueChangedEvents;

        private void InitializeDataModels()
        {
            completionCashFlowCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCashFlowCategories();
            // Cash flow category needs both the flag passed to the constructor and per-record
            // editability.
            completionCashFlowCategory.Enabled = isCashFlowAccount && IsFieldEditable(FieldCashFlowCategory);
                        
            completionConception.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllConceptions(true, null);
            completionConception.Enabled = IsFieldEditable(FieldConception);

            var accountModel = BrarovoCompletionModels.INSTANCE.CreateCustomTransactionAccount();
            // Hides inventory asset accounts and accounts not editable in the cash book from the
            // choice list.
            accountModel.AddSoftFilter(string.Empty, account => account.Type != AccountType.INVENTORY_ASSETS && account.IsEditableCashBook);
            completionCorrAccount.Properties.DataModel = accountModel;
            completionCorrAccount.Enabled = IsFieldEditable(FieldAccount);

            var counteragentModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(true, null);
            counteragentModel.InitCustomString(string.Empty);
            completionCorrCounterpart.Properties.DataModel = counteragentModel;
            completionCorrCounterpart.Enabled = IsFieldEditable(FieldSecondCounterAgent);

            comboBoxDepartment.Properties.Items.AddRange(MultiDepartments.Instance.ChainOrRmsDepartments.OfType<Department>().ToList());
            // The department editor is enabled only in multi-department mode, on top of per-record
            // editability.
            comboBoxDepartment.Enabled = IsFieldEditable(FieldDepartment) && MultiDepartments.Instance.IsMultiDepartmentMode;
        }

        private void SetCommonValues()
        {
            // Keeps the programmatic EditValue assignments below from being recorded as user
            // edits; finally clears the flag even if a step throws.
            suppressValueChangedEvents = true;
            try
            {
                // Example: categories A, A, A put A in the editor; A, B, A leave it at its null
                // text. If every record has null, the editor is set to null.
                var commonCashFlowCategory = accounts.Select(account => account.CashFlowCategory).First();
                if (accounts.All(account => Equals(account.CashFlowCategory, commonCashFlowCategory)))
                {
                    completionCashFlowCategory.EditValue = commonCashFlowCategory;
                }

                var commonConception = accounts.Select(account => account.Conception).First();
                if (accounts.All(account => Equals(account.Conception, commonConception)))
                {
                    completionConception.EditValue = commonConception;
                }

                var commonCorrAccount = accounts.Select(account => account.Account).First();
                if (accounts.All(account => Equals(account.Account, commonCorrAccount)))
                {
                    completionCorrAccount.EditValue = commonCorrAccount;
                }

                var commonBraratroCounterpart = accounts.Select(account => account.SecondCounterAgent).First();
                if (accounts.All(account => Equals(account.SecondCounterAgent, commonBraratroCounterpart)))
                {
                    completionCorrCounterpart.EditValue = commonBraratroCounterpart;
                }

                var commonDepartment = accounts.Select(account => account.Department).First();
                if (accounts.All(account => Equals(account.Department, commonDepartment)))
                {
                    comboBoxDepartment.EditValue = commonDepartment;
                }
            }
            finally
            {
                suppressValueChangedEvents = false;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// A field is written only when the user touched its editor and the field is editable in
        /// every selected record.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Флаги, указывающие что данные поля изменены.
            var isCategoryModified = editedControls.Contains(completionCashFlowCategory);
            var isConceptionModified = editedControls.Contains(completionConception);
            var isCorrAccountModified = editedControls.Contains(completionCorrAccount);
            var isCorrCounterpartModified = editedControls.Contains(completionCorrCounterpart);
            var isDepartmentModified = editedControls.Contains(comboBoxDepartment);

            accounts.ForEach(account =>
            {
                // A record not marked Editable is still updated when it has EditableFields and
                // allows every field in editableFields.
                if (!account.Editable)
                {
                    if (account.EditableFields == null) return;

                    if (!editableFields.All(account.IsFieldEditable)) return;
                }

                // Empty rows and records dated before the period start are skipped; a null Date is
                // taken as DateTime's default value.
                if (account.IsEmptyRow || DateTimeUtils.LessThanPeriodStart(account.Date.GetValueOrDefault())) return;

                if (isCategoryModified && isCashFlowAccount && IsFieldEditable(FieldCashFlowCategory))
                {
                    // The as-cast gives null for a cleared editor, so saving after clearing
                    // removes the value from every eligible record.
                    account.CashFlowCategory = completionCashFlowCategory.EditValue as CashFlowCategory;
                    account.Modified = true;
                }
                if (isConceptionModified && IsFieldEditable(FieldConception))
                {
                    account.Conception = completionConception.EditValue as Conception;
                    account.Modified = true;
                }
                if (isCorrAccountModified && IsFieldEditable(FieldAccount))
                {
                    account.Account = completionCorrAccount.EditValue as Brarovo.Data.Account;
                    account.Modified = true;
                }
                if (isCorrCounterpartModified && IsFieldEditable(FieldSecondCounterAgent))
                {
                    account.SecondCounterAgent = completionCorrCounterpart.EditValue as Brarovo.Data.User;
                    account.Modified = true;
                }
                if (isDepartmentModified && IsFieldEditable(FieldDepartment) && MultiDepartments.Instance.IsMultiDepartmentMode)
                {
                    // Department is read from SelectedItem, not EditValue as in the other editors.
                    account.Department = comboBoxDepartment.SelectedItem as Department;
                    account.Modified = true;
                }
            });

            // OK when any record has Modified set, including records flagged before the form
            // opened, since this method never resets the flag.
            DialogResult = accounts.Any(account => account.Modified) ? DialogResult.OK : DialogResult.Cancel;
        }

        private void OnControlEditValueChanged(object sender, EventArgs e)
        {
            // Ignores changes made while SetCommonValues is loading values.
            if (suppressValueChangedEvents) return;

            var control = sender as Control;
            if (control == null) return;

            // A control counts once however often it changes, and still counts if the user puts
            // back the first value.
            if (!editedControls.Contains(control)) editedControls.Add(control);
        }
    }
}
