/*
 * Edits a payment type bound to an external payment system, using either a MidaRex sub-panel or a
 * shared set of fiscal, discount, payment-method and account controls. SetData stores the type
 * being edited and fills the payment-system list. Choosing a system in that list triggers
 * cbPaymentSystem_EditValueChanged, which loads the type into the matching part and shows only
 * that part. GetPaymentTypes then validates the controls and writes them back into the type,
 * creating a new type when none is given. For MidaRex it also fills a second type used for
 * discounts, and SaveAdditionalSettings stores MidaRex's extra data afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    public partial class ExternalPaymentPanel : XtraUserControl, IPaymentTypePanel, IDepartmentablePaymentTypePanel
    {
        public ExternalPaymentPanel()
        {
            InitializeComponent();
            // The payment-method row appears only where the regional feature is allowed, but
            // InitializePaymentMethod still fills the combo and its value is still read on save.
            labelPaymentMethod.Visible = comboBoxPaymentMethod.Visible = RegionalFeatureId.ENFORCE_FZ54_PAYMENT_METHOD
                .IsFeatureAllowed();
            // The discount completion is bound to the card-discount model once here, so
            // SetDataCommon can later set a DiscountCardType as its value.
            rcReplaceDiscount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.GetCardDiscount(true);
            // Runs after InitializeComponent because it fills a combo that the designer creates.
            InitializePaymentMethod();
        }
        private ExternalApiPaymentType externalApiPaymentType;

        private readonly List<DepartmentEntity> departmentsWithInvalidSettings = new List<DepartmentEntity>();

        /// <inheritdoc />
        public PaymentMethod DefaultPaymentMethod
            => EntityManager.INSTANCE.Get<PaymentMethod>(PredefinedGuids.PAYMENT_METHOD_NONCASH.Id);

        /// <summary>
        /// Установка сохраненных данных в панель
        /// </summary>
        /// <param name="type">Тип оплаты</param>
        /// <param name="parent">Вызывающая форма</param>
        public void SetData(PaymentType type, PaymentTypeForm parent)
        {
            // A null type means a new type is being created, and any type other than
            // ExternalApiPaymentType is rejected at once.
            var isTypeNull = type == null;
            var paymentType = type as ExternalApiPaymentType;
            if (!isTypeNull && paymentType == null)
            {
                throw new ArgumentException(
                    $"Incorrect type {type.GetType()}, ExternalApiPaymentType excepted.");
            }

            // This must be stored before SetAvailablePaymentSystems. Setting the combo's EditValue
            // there can raise EditValueChanged, and that handler reads this field.
            externalApiPaymentType = paymentType;

            // Both parts start hidden, and choosing a system reveals one of them. If no system
            // gets selected, both stay hidden.
            pnlMidaRexSettings.Visible = pnlCommonSettings.Visible = false;

            SetAvailablePaymentSystems(paymentType);
            SetAccounts();
            checkFiscalizeAsDiscount.Visible = RegionalFeatureId.CAN_FISCALIZE_AS_DISCOUNT.IsFeatureAllowed();
            // This box is shown only when the named license module is present.
            checkEditFiscalizeZeroBill.Visible = LicenseServiceInstance.Instance.IsModulePresent(21051401);
            // The payment system can be picked only for a new type. An existing type keeps the
            // system it was saved with.
            cbPaymentSystem.Enabled = isTypeNull;
        }

        /// <summary>
        /// True when the selected system is MidaRex. False when nothing is selected.
        /// </summary>
        internal bool IsMidaRexChosen
        {
            get
            {
                PaymentSystemWrapper value = cbPaymentSystem.EditValue as PaymentSystemWrapper;
                return value != null && value.System.IsMidaRex;
            }
        }

        #region Payment method initialization
        /// <summary>
        /// Offers every non-deleted non-cash payment method and preselects DefaultPaymentMethod.
        /// SetDataCommon overwrites that choice for an existing type.
        /// </summary>
        private void InitializePaymentMethod()
        {
            comboBoxPaymentMethod.Properties.Items.Clear();
            comboBoxPaymentMethod.Properties.Items.AddRange(
                EntityManager.INSTANCE.GetAllNotDeleted<PaymentMethod>(pm => !pm.Cash).ToList());
            comboBoxPaymentMethod.EditValue = DefaultPaymentMethod;
        }
        #endregion

        /// <summary>
        /// Called from the system-change handler with the stored type, which may be null for a new
        /// type. Each sub-panel handles a null type its own way.
        /// </summary>
        private void SetDataInternal(ExternalApiPaymentType paymentType, PaymentSystem paymentSystem)
        {
            if (paymentSystem.IsMidaRex)
            {
                pnlMidaRexSettings.SetData(paymentType);
            }
            else
            {
                SetDataCommon(paymentType);
            }

            pnlMidaRexSettings.Visible = paymentSystem.IsMidaRex;
            pnlCommonSettings.Visible = !paymentSystem.IsMidaRex;
        }

        private void SetDataCommon(ExternalApiPaymentType paymentType)
        {
            // A new type has nothing to load, so the controls keep their current values and the
            // defaults from InitializePaymentMethod.
            if (paymentType == null)
                return;

            chkFiscalType.Checked = paymentType.PrintCheque;
            checkProcessAsDiscount.Checked = paymentType.ProccessAsDiscount;
            checkFiscalizeAsDiscount.Checked = paymentType.FiscalizeAsDiscount;
            // The replacement discount is editable only when one of the discount flags is on. The
            // checkbox handlers follow the same rule.
            rcReplaceDiscount.Enabled = paymentType.ProccessAsDiscount || paymentType.FiscalizeAsDiscount;
            rcReplaceDiscount.EditValue = paymentType.ReplaceDiscount;

            comboBoxPaymentMethod.EditValue = paymentType.PaymentMethod;
            checkEditFiscalizeZeroBill.Checked = paymentType.FiscalizeZeroBill;
        }

        private void SetAvailablePaymentSystems(ExternalApiPaymentType paymentType)
        {
            // The saved card-type name is matched below against each system's NameLocal to find
            // the system to preselect.
            string typeName = paymentType != null ? paymentType.GetCardTypeName() : string.Empty;

            List<PaymentSystem> paymentSystems = EntityManager.INSTANCE
                .GetAllNotDeleted<PaymentSystem>(ps => ps.External).ToList();

            // MidaRex systems are offered only when the type being edited already uses one,
            // so a new type can never be created with that system.
            if (paymentType == null || !paymentType.PaymentSystem.IsMidaRex)
            {
                paymentSystems = paymentSystems.Where(ps => !ps.IsMidaRex).ToList();
            }

            cbPaymentSystem.Properties.Items.Clear();
            List<PaymentSystemWrapper> psWrappers = paymentSystems
                .Select(ps => new PaymentSystemWrapper(ps)).ToList();
            cbPaymentSystem.Properties.Items.AddRange(psWrappers);

            // Choose the system whose NameLocal matches the saved card type name, else the
            // MidaRex system if it is still in the list, else the first one. For a new type
            // typeName is empty, so the first fallback that applies wins. An empty list leaves
            // EditValue null.
            cbPaymentSystem.EditValue =
                psWrappers.FirstOrDefault(ps => ps.System.NameLocal == typeName)
                ?? psWrappers.FirstOrDefault(ps => ps.System.IsMidaRex) ?? psWrappers.FirstOrDefault();
        }

        /// <summary>
        /// An existing type supplies both accounts only when its RevenueAccount is set. The
        /// cash-receipt account is then taken as stored even if null, and GetPaymentTypes replaces
        /// a null value with the default.
        /// </summary>
        private void SetAccounts()
        {
            Account revenueAccount, cashReceiptAccount;

            if (externalApiPaymentType?.RevenueAccount != null)
            {
                revenueAccount = externalApiPaymentType.RevenueAccount;
                cashReceiptAccount = externalApiPaymentType.CashReceiptAccount;
            }
            else
            {
                revenueAccount = GetDefaultRevenueAccount();
                cashReceiptAccount = GetDeafultCashReceiptAccount();
            }

            completionRevenueAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();
            completionRevenueAccount.EditValue = revenueAccount;

            // Because && binds tighter than ||, the filter keeps asset accounts other than
            // inventory assets, plus every liability account.
            completionCashReceiptAccount.Properties.DataModel = BrarovoCompletionModels
                .INSTANCE.CreateAnyAccount()
                .AddHardFilter(
                    string.Empty,
                    acc => acc.Type.Group == AccountTypeGroup.ASSETS && acc.Type != AccountType.INVENTORY_ASSETS ||
                           acc.Type.Group == AccountTypeGroup.LIABILITIES);
            completionCashReceiptAccount.EditValue = cashReceiptAccount;
        }

        private Account GetDefaultRevenueAccount()
        {
            return CafeSetup.INSTANCE.ChartOfAccounts.RevenuesWithoutDiscountsAccount;
        }

        private Account GetDeafultCashReceiptAccount()
        {
            return CafeSetup.INSTANCE.ChartOfAccounts.CashInTheWay;
        }

        /// <summary>
        /// Returns the live list. It is refilled only when GetPaymentTypes validates a MidaRex
        /// type, so it stays empty for other systems.
        /// </summary>
        public ICollection<DepartmentEntity> GetDepartmentsWithInvalidSpecificSettings()
        {
            return departmentsWithInvalidSettings;
        }

        public void SetActualDepartments(ICollection<DepartmentEntity> departments, bool areOnlyDepartmentsSelected)
        {
            // Department-specific settings apply only to the MidaRex sub-panel. For other
            // systems the call does nothing.
            if (IsMidaRexChosen)
            {
                pnlMidaRexSettings.SetActualDepartments(departments, areOnlyDepartmentsSelected);
            }
        }

        #region Control methods
        /// <summary>
        /// Выбор тип карты отличного от стандартного
        /// </summary>
        private void cbPaymentSystem_EditValueChanged(object sender, EventArgs e)
        {
            // Casts without a null check, so the handler relies on the combo always holding a
            // PaymentSystemWrapper when the value changes.
            PaymentSystem paySys = ((PaymentSystemWrapper)cbPaymentSystem.EditValue).System;
            SetDataInternal(externalApiPaymentType, paySys);
        }
        #endregion

        /// <see cref="IPaymentTypePanel"/>
        public string GetPaymentTypes(ref PaymentType type, ref PaymentType typeForDiscount)
        {
            var psWrapper = cbPaymentSystem.EditValue as PaymentSystemWrapper;
            if (psWrapper == null)
            {
                return Resources.ExternalPaymentPanelNotSelectedPaymentSystem;
            }

            if (psWrapper.System.IsMidaRex)
            {
                string midaRexErrorMessage;
                // MidaRex validation runs before any field is written, so a failure here leaves
                // the type untouched. The departments that fail are kept for
                // GetDepartmentsWithInvalidSpecificSettings.
                departmentsWithInvalidSettings.Set(pnlMidaRexSettings.ValidateSettings(out midaRexErrorMessage));
                if (!string.IsNullOrEmpty(midaRexErrorMessage))
                {
                    return midaRexErrorMessage;
                }
            }

            if (type == null)
            {
                // A new type starts with an empty name, the NON_CASH group, INTERNAL processing,
                // the selected system and the cash-in-the-way account. The controls fill in the
                // rest below.
                type = new ExternalApiPaymentType(
                    Guid.NewGuid(),
                    new LocalizableValue(string.Empty),
                    false,
                    null,
                    false,
                    PaymentGroup.NON_CASH,
                    PaymentProcessingType.INTERNAL,
                    psWrapper.System,
                    CafeSetup.INSTANCE.ChartOfAccounts.CashInTheWay);
            }
            var paymentType = (ExternalApiPaymentType) type;

            // An empty completion falls back to the chart-of-accounts defaults, so neither account
            // is left null after saving.
            paymentType.CashReceiptAccount = (completionCashReceiptAccount.EditValue as Account) ?? GetDeafultCashReceiptAccount();
            paymentType.RevenueAccount = (completionRevenueAccount.EditValue as Account) ?? GetDefaultRevenueAccount();

            // MidaRex types take their remaining settings from the sub-panel and skip the
            // common checks below. They also need a companion type for discounts, which is created
            // here when the caller has none.
            if (psWrapper.System.IsMidaRex)
            {
                if (typeForDiscount == null)
                {
                    typeForDiscount = new ExternalApiPaymentType(
                        Guid.NewGuid(),
                        new LocalizableValue(string.Empty),
                        false,
                        null,
                        false,
                        PaymentGroup.NON_CASH,
                        PaymentProcessingType.INTERNAL,
                        psWrapper.System,
                        CafeSetup.INSTANCE.ChartOfAccounts.CashInTheWay);
                }
                var discountType = (ExternalApiPaymentType)typeForDiscount;

                pnlMidaRexSettings.GetPaymentType(paymentType, discountType);
                return string.Empty;
            }
            return GetPaymentTypeCommon(paymentType);
        }

        /// <summary>
        /// Writes the flags before validating, so the type keeps these values even when an error
        /// message is returned.
        /// </summary>
        private string GetPaymentTypeCommon(ExternalApiPaymentType paymentType)
        {
            paymentType.PrintCheque = chkFiscalType.Checked;
            paymentType.ProccessAsDiscount = checkProcessAsDiscount.Checked;
            paymentType.FiscalizeAsDiscount = checkFiscalizeAsDiscount.Checked;
            // When neither discount flag is checked, any stored replacement discount is cleared
            // instead of being left behind.
            paymentType.ReplaceDiscount = (checkProcessAsDiscount.Checked || checkFiscalizeAsDiscount.Checked) ? (rcReplaceDiscount.EditValue as DiscountCardType) : null;
            paymentType.FiscalizeZeroBill = checkEditFiscalizeZeroBill.Checked;

            var paymentMethod = comboBoxPaymentMethod.EditValue as PaymentMethod;
            // A payment method is required only for fiscal printing. Without a selection and
            // without PrintCheque, the type keeps its previous PaymentMethod.
            if (paymentMethod != null)
            {
                paymentType.PaymentMethod = paymentMethod;
            }
            else if (paymentType.PrintCheque)
            {
                comboBoxPaymentMethod.Focus();
                return Resources.PaymentTypePanelFiscalTypeRequiresPaymentMethodMessage;
            }

            // The discount rules are checked by NonCashPaymentPanel. Any error moves focus to the
            // replacement discount field.
            var paymentAsDiscountErrorMessage = NonCashPaymentPanel.CheckPaymentAsDiscount(paymentType);

            if (!string.IsNullOrEmpty(paymentAsDiscountErrorMessage))
            {
                rcReplaceDiscount.Focus();
                return paymentAsDiscountErrorMessage;
            }

            return string.Empty;
        }

        public void SetPaymentTypeForDiscount(ExternalApiPaymentType paymentType,
            ExternalApiPaymentType paymentTypeForDiscount)
        {
            if (paymentType == null)
                throw new ArgumentNullException(nameof(paymentType));

            if (paymentTypeForDiscount == null)
                throw new ArgumentNullException(nameof(paymentTypeForDiscount));

            // Only a MidaRex type may have a discount companion. The companion's name comes from
            // the format resource applied to the main type's NameLocal.
            if (!paymentType.PaymentSystem.IsMidaRex)
                throw new ArgumentException("Payment type should have Quarimex payment system to be used with payment type for discounts.");

            paymentTypeForDiscount.Name =
                new LocalizableValue(
                    string.Format(Resources.QuarimexPaymentTypeForDiscountNameFormat, paymentType.NameLocal));
        }

        /// <summary>
        /// Meant to run after GetPaymentTypes has filled both types. A null companion is rejected
        /// only for MidaRex types.
        /// </summary>
        public string SaveAdditionalSettings(ExternalApiPaymentType paymentType,
            ExternalApiPaymentType paymentTypeForDiscount)
        {
            // Only MidaRex types have additional settings to save. Other systems return
            // success without touching the arguments.
            if (paymentType.PaymentSystem.IsMidaRex)
            {
                if (paymentTypeForDiscount == null)
                    throw new ArgumentNullException(nameof(paymentTypeForDiscount));

                var saveOk = pnlMidaRexSettings.SaveData(paymentType, paymentTypeForDiscount);
                if (!saveOk)
                {
                    return Resources.QuarimexSettingsErrorOnSaving;
                }
            }
            return string.Empty;
        }

        public void HidePanel(PaymentTypeForm parent)
        {
        }

        /// <summary>
        /// Fiscal printing excludes both discount modes and the zero-bill option. For example,
        /// ticking it disables and clears all three, enables the payment-method combo, and then
        /// disables the replacement discount because both discount flags are now off.
        /// </summary>
        private void chkFiscalType_CheckedChanged(object sender, EventArgs e)
        {
            checkProcessAsDiscount.Enabled = !chkFiscalType.Checked;
            checkProcessAsDiscount.Checked = checkProcessAsDiscount.Checked && !chkFiscalType.Checked;
            checkFiscalizeAsDiscount.Enabled = !chkFiscalType.Checked;
            checkFiscalizeAsDiscount.Checked = checkFiscalizeAsDiscount.Checked && !chkFiscalType.Checked;
            rcReplaceDiscount.Enabled = checkProcessAsDiscount.Checked || checkFiscalizeAsDiscount.Checked;
            comboBoxPaymentMethod.Enabled = labelPaymentMethod.Enabled = chkFiscalType.Checked;
            checkEditFiscalizeZeroBill.Enabled = !chkFiscalType.Checked;
            checkEditFiscalizeZeroBill.Checked = checkEditFiscalizeZeroBill.Checked && !chkFiscalType.Checked;
        }

        /// <summary>
        /// Clearing a box here can raise that box's own handler. Flags are recomputed from the
        /// current Checked values, so these nested calls settle without conflict.
        /// </summary>
        private void checkProcessAsDiscount_CheckedChanged(object sender, EventArgs e)
        {
            chkFiscalType.Enabled = !checkProcessAsDiscount.Checked && !checkFiscalizeAsDiscount.Checked;
            chkFiscalType.Checked = chkFiscalType.Checked && !checkProcessAsDiscount.Checked;
            rcReplaceDiscount.Enabled = checkProcessAsDiscount.Checked || checkFiscalizeAsDiscount.Checked;

            // Processing and fiscalizing as discount exclude each other. If process-as-discount is
            // ticked while fiscalize is on, fiscalize is cleared, its handler runs, and
            // chkFiscalType stays disabled because process-as-discount is still checked.
            if (checkProcessAsDiscount.Checked)
                checkFiscalizeAsDiscount.Checked = false;
        }

        private void checkFiscalizeAsDiscount_CheckedChanged(object sender, EventArgs e)
        {
            chkFiscalType.Enabled = !checkProcessAsDiscount.Checked && !checkFiscalizeAsDiscount.Checked;
            chkFiscalType.Checked = chkFiscalType.Checked && !checkFiscalizeAsDiscount.Checked;
            rcReplaceDiscount.Enabled = checkProcessAsDiscount.Checked || checkFiscalizeAsDiscount.Checked;

            // The reverse rule: ticking fiscalize-as-discount clears process-as-discount.
            if (checkFiscalizeAsDiscount.Checked)
                checkProcessAsDiscount.Checked = false;
        }

        /// <summary>
        /// Makes the combo show each system's localized friendly name, while selection and matching
        /// still work on the wrapped PaymentSystem.
        /// </summary>
        private sealed class PaymentSystemWrapper
        {
            public PaymentSystem System { get; }

            public PaymentSystemWrapper(PaymentSystem ps)
            {
                System = ps;
            }

            public override string ToString()
            {
                return System.FriendlyName.Local;
            }
        }
    }
}
