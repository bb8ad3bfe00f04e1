/*
 * Edits the non-cash side of a payment type. The choices are one credit (counteragent) entry plus
 * one entry for each supported payment system that exists among the non-deleted PaymentSystem
 * entities. SetData stores the edited PaymentType and the parent form, fills cbAuthType and loads
 * the stored values. The cbAuthType change handler then shows, hides and prefills the controls for
 * the chosen entry. GetPaymentTypes writes the controls back into a new or existing PaymentType
 * and returns an error message, where an empty string means success; SaveAdditionalSettings then
 * saves the per-system settings panels. Checkbox handlers keep fiscal printing, the two discount
 * options and non-fiscal cheques from being on together.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Brarovo.UI
{
    public partial class NonCashPaymentPanel : DevExpress.XtraEditors.XtraUserControl, IPaymentTypePanel
    {
        /// <summary>
        /// Each of these names is compared with PaymentSystem.NameLocal or
        /// NonCashPaymentType.CardTypeName to choose per-system behaviour.
        /// BRARATRO_CARD_51_SYSTEM_NAME holds the MidaRex1 name, not a BraratroCard name.
        /// </summary>
        private static readonly string PLASTEK_SYSTEM_NAME = PaymentSystemNames.Plastek;
        private static readonly string HOISTS_SYSTEM_NAME = PaymentSystemNames.Hoist;
        private static readonly string LUCKY_TICKET_SYSTEM_NAME = PaymentSystemNames.LuckyTicket;
        private static readonly string JETTON_SYSTEM_NAME = PaymentSystemNames.Jetton;
        private static readonly string BRARATRO_NET_SYSTEM_NAME = PaymentSystemNames.BraratroNet;
        private static readonly string EDELWEISS_SYSTEM_NAME = PaymentSystemNames.Edelweiss;
        private static readonly string EPITOME_SYSTEM_NAME = PaymentSystemNames.Epitome;
        private static readonly string BRARATRO_CARD_51_SYSTEM_NAME = PaymentSystemNames.MidaRex1;

        /// <summary>
        /// Applied to spinChequeAmount and checkPrintPaymentError when a cheque-customizable system
        /// (Jetton or BraratroNet) is chosen and no non-cash type is being edited yet.
        /// </summary>
        private const int JETTON_CHEQUE_AMOUNT = 2;
        private const bool JETTON_PRINT_ERROR = true;

        /// <summary>
        /// Fixed description of one supported system. SetAvailableAuthTypes pairs it with the
        /// PaymentSystem entity of the same NameLocal to build a combo entry; DescriptionName is
        /// used as a format string that receives the entity's FriendlyName.
        /// </summary>
        internal class NonCashDescription
        {
            public NonCashDescription(string paymentSystemName, string descriptionName, Type paymentType,
                bool haveActivationProduct, bool canHaveExternalTerminal, NominalMode nominalMode)
            {
                PaymentSystemName = paymentSystemName;
                DescriptionName = descriptionName;
                PaymentType = paymentType;
                HaveActivationProduct = haveActivationProduct;
                CanHaveExternalTerminal = canHaveExternalTerminal;
                NominalMode = nominalMode;
            }
            
            public string PaymentSystemName { get; }

            public string DescriptionName { get; }

            public Type PaymentType { get; }

            public bool HaveActivationProduct { get; }

            public bool CanHaveExternalTerminal { get; }

            public NominalMode NominalMode { get; }
        }

        /// <summary>
        /// One entry of cbAuthType. Its ToString gives the text shown in the combo. PaymentSystem
        /// is null for the credit entry, and most visibility rules in the change handler test that
        /// together with the system's NameLocal.
        /// </summary>
        internal class NonCashPaymentTypeItem
        {
            private readonly string friendlyName;

            public NonCashPaymentTypeItem(PaymentSystem ps, string friendlyName, Type type, bool? haveActivationProduct,
                bool? canHaveExternalTerminal, NominalMode nominalMode, PaymentMethod paymentMethod)
            {
                PaymentSystem = ps;
                this.friendlyName = friendlyName;
                Type = type;
                // Null flags from the caller become false, so a missing description value hides
                // the activation product and external terminal controls.
                HaveActivationProduct = haveActivationProduct.GetValueOrDefault();
                CanHaveExternalTerminal = canHaveExternalTerminal.GetValueOrDefault();
                // Voucher, credit, BraratroNet and MidaRex1 entries start with the combine
                // option checked when a new payment type is created.
                DefaultCombine = type == typeof (VoucherPaymentType) || type == creditPaymentType ||
                                 (ps != null && (ps.NameLocal == BRARATRO_NET_SYSTEM_NAME || ps.NameLocal == BRARATRO_CARD_51_SYSTEM_NAME));
                // Only the voucher type is marked fiscal by default.
                IsFiscal = type == typeof (VoucherPaymentType);
                NominalMode = nominalMode;
                // Starts false for every entry; the credit entry turns it on through its object
                // initializer.
                ChooseCounteragentType = false;
                PaymentMethod = paymentMethod;

                if (PaymentSystem != null)
                {
                    // Only Jetton and BraratroNet let the user set the cheque count and the
                    // print-error option.
                    IsChequeCustomizable = PaymentSystem.NameLocal == JETTON_SYSTEM_NAME ||
                                           PaymentSystem.NameLocal == BRARATRO_NET_SYSTEM_NAME;
                }
                else
                {
                    IsChequeCustomizable = false;
                }
            }

            public NonCashPaymentTypeItem(PaymentSystem ps, string friendlyName, Type type, NominalMode nominalMode, 
                PaymentMethod paymentMethod)
                : this(ps, friendlyName, type, false, false, nominalMode, paymentMethod)
            {}

            public PaymentSystem PaymentSystem { get; }

            public Type Type { get; }

            public bool HaveActivationProduct { get; }

            public bool CanHaveExternalTerminal { get; }

            public bool DefaultCombine { get; set; }

            public bool IsFiscal { get; set; }

            public NominalMode NominalMode { get; }

            public bool ChooseCounteragentType { get; set; }

            public bool IsChequeCustomizable { get; }

            public int ChequeAmount { get; set; }

            public bool PrintPaymentError { get; set; }

            //Способ оплаты. Зависит от Type.
            public PaymentMethod PaymentMethod { get; }

            /// <summary>
            /// Only Jetton, BraratroNet and Plastek need a separate advance account, which must then
            /// be filled before saving.
            /// </summary>
            public bool HaveAdvanceAccount
            {
                get
                {
                    // The credit entry has no PaymentSystem, so it never asks for an advance
                    // account. SetAccountControls uses this flag to show the advance account
                    // editor, and SetAccountModels uses it to narrow both account pickers.
                    return PaymentSystem != null &&
                           (PaymentSystem.NameLocal == JETTON_SYSTEM_NAME ||
                            PaymentSystem.NameLocal == BRARATRO_NET_SYSTEM_NAME ||
                            PaymentSystem.NameLocal == PLASTEK_SYSTEM_NAME);
                }
            }

            /// <summary>
            /// The combo shows this text, so two entries with the same friendly name look identical
            /// in the list.
            /// </summary>
            public override string ToString()
            {
                return friendlyName;
            }
        }

        /// <summary>
        /// None hides the nominal controls. Optional shows them behind chkUseNominal and stores
        /// null when it is unchecked. Any other mode keeps them enabled, and GetPaymentTypes then
        /// requires a positive value.
        /// </summary>
        internal enum NominalMode
        {
            /// <summary>
            /// No nominal controls are shown and GetPaymentTypes leaves Nominal untouched.
            /// </summary>
            None,
            /// <summary>
            /// The nominal is used only when chkUseNominal is checked; unchecked stores null.
            /// </summary>
            Optional,
            /// <summary>
            /// The nominal field is always enabled and must hold a positive number.
            /// </summary>
            Mandatory
        }

        /// <summary>
        /// Set by SetParentForm. The auth-type and delivery handlers dereference it, so SetData
        /// must attach the form before cbAuthType gets a value.
        /// </summary>
        private PaymentTypeForm parentForm;
        /// <summary>
        /// Null while a new payment type is being created. Several handlers branch on this to
        /// choose between defaults and stored values.
        /// </summary>
        private PaymentType paymentType;

        /// <summary>
        /// Filled by ValidateAdditionalSettings and returned by
        /// GetDepartmentsWithInvalidSpecificSettings; it stays empty unless MidaRex1 or
        /// BraratroNet was validated.
        /// </summary>
        private List<DepartmentEntity> departmentsWithInvalidSettings = new List<DepartmentEntity>();

        /// <summary>
        /// Postpay method id used both for the credit entry's default method and by
        /// GetPaymentMethod for CreditPaymentType.
        /// </summary>
        private static Guid? CreditPaymentTypeDefaultPaymentMethod =>
            PredefinedGuids.PAYMENT_METHOD_POSTPAY.Id;

        /// <summary>
        /// The order of this list fixes the order of entries after the credit entry in cbAuthType,
        /// and a system appears only if an entity with that NameLocal exists. The two descriptions
        /// built with string.Format are formatted once here and again with the system's
        /// FriendlyName in SetAvailableAuthTypes.
        /// </summary>
        private readonly List<NonCashDescription> supportedPaymentSystems = new List<NonCashDescription>
        {
            new NonCashDescription(BRARATRO_CARD_51_SYSTEM_NAME, string.Format(Resources.NonCashPaymentPanelBraratroCardSystem, "midaRex"), typeof(MidaRex1PaymentType), false, false, NominalMode.None),
            new NonCashDescription(PLASTEK_SYSTEM_NAME, Resources.NonCashPaymentPanelSystem, typeof(NonCashPaymentType), true, true, NominalMode.None),
            new NonCashDescription(HOISTS_SYSTEM_NAME, Resources.NonCashPaymentPanelSystem, typeof(NonCashPaymentType), false, false, NominalMode.None),
            new NonCashDescription(LUCKY_TICKET_SYSTEM_NAME, Resources.NonCashPaymentPanelSystem, typeof(NonCashPaymentType), false, false, NominalMode.None),
            new NonCashDescription(JETTON_SYSTEM_NAME, string.Format(Resources.NonCashPaymentPanelBraratroCardSystem, "braratroCard"), typeof(NonCashPaymentType), true, true, NominalMode.Optional),
            new NonCashDescription(BRARATRO_NET_SYSTEM_NAME, Resources.NonCashPaymentPanelBraratroNetSystem, typeof(NonCashPaymentType), true, false, NominalMode.None),
            new NonCashDescription(EDELWEISS_SYSTEM_NAME, Resources.NonCashPaymentPanelSystem, typeof(NonCashPaymentType), false, false, NominalMode.None),
            new NonCashDescription(EPITOME_SYSTEM_NAME, Resources.NonCashPaymentPanelSystem, typeof(NonCashPaymentType), false, false, NominalMode.None),
        };

        /// <summary>
        /// The single credit entry. GetPaymentTypes and SetAccountControls recognise it by
        /// reference, so it must not be replaced by an equal copy. It uses the static
        /// creditPaymentType, which is initialized before any instance field even though it is
        /// declared further down.
        /// </summary>
        private readonly NonCashPaymentTypeItem creditPaymentItem = 
            new NonCashPaymentTypeItem(null, Resources.NonCashPaymentPanelNonCashPaymentCounteragent, creditPaymentType, NominalMode.None, GetPaymentMethodById(CreditPaymentTypeDefaultPaymentMethod)){ChooseCounteragentType = true};

        private static readonly Type creditPaymentType = typeof(CreditPaymentType);

        /// <summary>
        /// Maps the localized name of each counteragent type, which is also the text of its
        /// lbxUserTypes item, to the bool property on CreditPaymentType that stores it. Values are
        /// read and written through reflection.
        /// </summary>
        private readonly Dictionary<string, PropertyInfo> userTypes = new Dictionary<string, PropertyInfo>();
        /// <summary>
        /// The only choices put into cbDocumentType. CreateDocumentProcessor and GetDocumentType
        /// convert between these values and CreditPaymentType.DocumentProcessor, and each throws on
        /// anything else.
        /// </summary>
        private readonly DocumentType[] documentSettingsEditors = { DocumentType.SALES_DOCUMENT, DocumentType.OUTGOING_INVOICE };
        /// <summary>
        /// Indexes into cmbDeliveryNumberLocation. They match the order in which the constructor
        /// adds the items: prefix first, then suffix.
        /// </summary>
        const int DeliveryNumberIsPrefixIdx = 0;
        const int DeliveryNumberIsSuffixIdx = 1;

        /// <summary>
        /// Data source of gridAccountingCategory. Grid edits, row deletion and
        /// UnparseEpitomeMapping change it, and ParseEpitomeMapping turns it into the stored
        /// Epitome category mapping.
        /// </summary>
        private readonly List<AccountMappingRecord> listAccountMapping = new List<AccountMappingRecord>();

        /// <summary>
        /// One grid row: an accounting category and the number it maps to. Rows built from a
        /// category take the category's id as their ID; other rows get a generated id.
        /// </summary>
        private sealed class AccountMappingRecord
        {
            private Guid id;
            private AccountingCategory accountingCategory;
            public Guid ID
            {
                get { return id; }
                set
                {
                    // An equal value is ignored, so assigning the same id again leaves the field
                    // as it is.
                    if (Equals(value, id))
                        return;
                    id = value;
                }
            }
            public AccountingCategory AccountingCategory
            {
                get { return accountingCategory; }
                set
                {
                    // Same equality guard as ID; an equal category is not reassigned.
                    if (Equals(value, accountingCategory))
                        return;
                    accountingCategory = value;
                }
            }

            public int Number { get; set; }

            /// <summary>
            /// Gives every record a fresh id from GuidGenerator. The category constructor replaces
            /// that id afterwards.
            /// </summary>
            public AccountMappingRecord()
            {
                ID = GuidGenerator.Next();
            }

            /// <summary>
            /// Chains to the parameterless constructor, which generates an id, then overwrites it
            /// with accountingCategory.Id. The category must therefore not be null.
            /// </summary>
            public AccountMappingRecord(AccountingCategory accountingCategory, int number)
                : this()
            {
                this.accountingCategory = accountingCategory;
                Number = number;
                id = accountingCategory.Id;
            }
        }

        /// <summary>
        /// Designer height of tabControlSettings, captured in the constructor. The auth-type
        /// handler never shrinks the tab control below it. It stays 0 at design time because the
        /// constructor returns early.
        /// </summary>
        private readonly int tabControlBaseHeight;
        /// <summary>
        /// Room added to the content height for the tab headers when the tab control is resized.
        /// </summary>
        private const int TabControlHeaderHeight = 30;

        public NonCashPaymentPanel()
        {
            // At design time only the designer layout is built; data models, entity lookups and
            // item lists are skipped.
            InitializeComponent();

            if (VsHelper.IsDesigntime)
                return;

            // The NDS combo starts at 0 until an entry with activation products fills it.
            cmbNDS.EditValue = 0;
            this.tabControlBaseHeight = tabControlSettings.Height;

            // The label text is a format string; the currency's genitive form is inserted once
            // here.
            lblNominal2.Text = string.Format(lblNominal2.Text, Brarovo.Framework.Common.Currency.CurrencyHelper.GetGenetiveOne());

            this.rcUser.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyCounteragent(false, null);
            rcRevenueAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyAccount();
            // Default accounts for a new type. SetAccountControls assigns them again, or replaces
            // them with stored values, whenever the auth type changes.
            rcRevenueAccount.EditValue = CafeSetup.INSTANCE.ChartOfAccounts.RevenuesWithoutDiscountsAccount;
            this.rcAdvanceAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyAccount();
            this.rcAdvanceAccount.EditValue = CafeSetup.INSTANCE.ChartOfAccounts.ClientDeposits;

            // The property names must match bool properties on CreditPaymentType, because
            // SetControlsForPaymentType and GetPaymentTypes cast their values to bool through
            // reflection.
            this.userTypes[CounteragentType.EMPLOYEE.GetLocalName()] = creditPaymentType.GetProperty("ForEmploeeys");
            this.userTypes[CounteragentType.CLIENT.GetLocalName()] = creditPaymentType.GetProperty("ForClients");
            this.userTypes[CounteragentType.SUPPLIER.GetLocalName()] = creditPaymentType.GetProperty("ForSuppliers");

            // A plain List is bound here, so later code calls RefreshData or RefreshDataSource
            // after changing it.
            gridAccountingCategory.DataSource = listAccountMapping;

            // Initial discount model; the auth-type handler replaces it to suit the chosen system.
            this.rcReplaceDiscount.Properties.DataModel = DiscountSystem.DiscountManagmentEngine.GetManualCardDiscount(false);

            this.cbDocumentType.Properties.Items.AddRange(documentSettingsEditors);
            this.cbDocumentType.EditValue = DocumentType.SALES_DOCUMENT;

            this.cmbDeliveryNumberLocation.Properties.Items.Add(Resources.DeliveryNumberLocationPrefix);
            this.cmbDeliveryNumberLocation.Properties.Items.Add(Resources.DeliveryNumberLocationSuffix);
            // New credit types default to putting the delivery number before the template text.
            this.cmbDeliveryNumberLocation.SelectedIndex = DeliveryNumberIsPrefixIdx;

            // Only non-deleted payment methods that are not cash are offered.
            this.comboBoxPaymentMethod.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<PaymentMethod>(p => !p.Cash));
        }

        /// <summary>
        /// Regional switch. When it is off, the payment method label and combo stay hidden even for
        /// systems that offer fiscal printing.
        /// </summary>
        public bool IsPaymentMethodAllowed => RegionalFeatureId.ENFORCE_FZ54_PAYMENT_METHOD.IsFeatureAllowed();

        /// <summary>
        /// Reset to null by SetData. GetPaymentTypes sets it to the chosen entry's system, so it
        /// stays null for credit types.
        /// </summary>
        public PaymentSystem PaymentSystem { get; private set; }

        internal bool IsBraratroNetChosen
        {
            get
            {
                // Based only on the current combo value; the credit entry or no selection gives
                // false.
                var authType = cbAuthType.EditValue as NonCashPaymentTypeItem;
                return authType?.PaymentSystem != null && authType.PaymentSystem.IsBraratroNet;
            }
        }

        internal bool IsMidaRex1Chosen
        {
            get
            {
                var authType = cbAuthType.EditValue as NonCashPaymentTypeItem;
                return authType?.PaymentSystem != null && authType.PaymentSystem.IsMidaRex1;
            }
        }

        /// <summary>
        /// Raised near the end of the auth-type handler, after all controls have been updated and
        /// before the tab control and panel are resized.
        /// </summary>
        public event EventHandler AuthTypeChanged;

        /// <summary>
        /// The counteragent choice makes sense only for an account tied to a counteragent type. A
        /// null value, or an account with CounteragentType.NONE, disables both the "choose on pay"
        /// box and the counteragent picker. Otherwise the picker is enabled only while "choose on
        /// pay" is unchecked.
        /// </summary>
        private void rcRevenueAccount_EditValueChanged(object sender, EventArgs e)
        {
            if (rcRevenueAccount.EditValue is Account account && !Equals(account.CounteragentType, CounteragentType.NONE))
            {
                this.checkChooseOnPay.Enabled = true;
                this.rcUser.Enabled = !this.checkChooseOnPay.Checked;
            }
            else
            {
                this.checkChooseOnPay.Enabled = false;
                this.rcUser.Enabled = false;
            }
        }

        /// <summary>
        /// Stops an existing payment type from being switched to an entry of another class. For
        /// example, an edited CreditPaymentType cannot be moved to Plastek, which is a
        /// NonCashPaymentType. Moving between two systems that both use NonCashPaymentType passes
        /// this check. A new type can switch freely.
        /// </summary>
        private void cbAuthType_EditValueChanging(object sender, ChangingEventArgs e)
        {
            NonCashPaymentTypeItem nonCash = (NonCashPaymentTypeItem)e.NewValue;
            if (paymentType != null && paymentType.GetType() != nonCash.Type)
            {
                GuiUtil.ShowErrorMessage(null, Resources.NonCashPaymentPanelCanNotChangeCardType, Resources.ErrorMessageCaption);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Reconfigures the whole panel for the chosen entry. It sets combine and cheque defaults,
        /// the NDS and activation product controls, fiscal and discount options, the Epitome,
        /// Edelweiss and Hoist fields, and the counteragent and cheque controls. It then loads
        /// products, shows the settings panels, raises AuthTypeChanged and resizes. Values for an
        /// existing type that SetData loads after this handler override the defaults chosen here.
        /// </summary>
        private void cbAuthType_EditValueChanged(object sender, EventArgs e)
        {
            var authType = cbAuthType.EditValue as NonCashPaymentTypeItem;

            if (authType == null)
                return;
            // parentForm must already be set; SetData attaches it before filling the combo.
            parentForm.CheckEditCombine.Enabled = true;

            // A new type takes the entry's default combine flag and an empty cheque name. An
            // existing type shows its stored combine flag and cheque caption.
            if (paymentType == null)
            {
                parentForm.CheckEditCombine.Checked = authType.DefaultCombine;
                parentForm.TextEditCheckName.EditValue = string.Empty;
            }
            else
            {
                parentForm.CheckEditCombine.Checked = paymentType.Combinable;
                parentForm.TextEditCheckName.Text = paymentType.ChequeCaption;
            }

            ceExternalSystem.Visible = authType.CanHaveExternalTerminal;
            // Checked only for an existing non-cash type that has no PaymentSystem, which is how
            // GetPaymentTypes stores a type whose external terminal box was checked.
            ceExternalSystem.Checked = IsExternalNonCash(paymentType);

            ddtProducts.Visible = authType.HaveActivationProduct;
            rcDepositProduct.Visible = authType.HaveActivationProduct;
            lblActiveProduduct.Visible = authType.HaveActivationProduct;
            lblDepositeProduct.Visible = authType.HaveActivationProduct;
            cmbNDS.Visible = lblNDS.Visible = authType.HaveActivationProduct;

            // Builds the NDS choices without duplicates: the system's own percent first, then each
            // activation product's VAT percent, then the replenish product's. For example, system
            // 20, products 20 and 10, replenish 0 gives the items 20, 10, 0 with 20 selected.
            if (authType.HaveActivationProduct && authType.PaymentSystem != null)
            {
                var vatPercents = new List<decimal>();

                cmbNDS.EditValue = authType.PaymentSystem.NdsPercent.GetValueOrFakeDefault();
                vatPercents.Add(authType.PaymentSystem.NdsPercent.GetValueOrFakeDefault());

                if (authType.PaymentSystem.ActivationProducts != null)
                    foreach (var activationProduct in authType.PaymentSystem.ActivationProducts)
                        if (!vatPercents.Contains(activationProduct.VatPercent))
                            vatPercents.Add(activationProduct.VatPercent);

                if (authType.PaymentSystem.ReplenishProduct != null &&
                    !vatPercents.Contains(authType.PaymentSystem.ReplenishProduct.VatPercent))
                    vatPercents.Add(authType.PaymentSystem.ReplenishProduct.VatPercent);

                cmbNDS.Properties.Items.Clear();
                cmbNDS.Properties.Items.AddRange(vatPercents);
            }

            // A new type starts with the entry's default payment method, which is null when fiscal
            // printing is not offered for the entry.
            if (paymentType == null)
                comboBoxPaymentMethod.EditValue = authType.PaymentMethod;
            else
                comboBoxPaymentMethod.EditValue = Equals(paymentType.PaymentMethod, authType.PaymentMethod) ? paymentType.PaymentMethod : authType.PaymentMethod;

            // The nominal controls are visible unless the mode is None. They are enabled when the
            // mode is not Optional or chkUseNominal is checked, and the checkbox itself shows only
            // for Optional. For Jetton with the box unchecked, the field is visible but disabled.
            SetNominalControlsState(authType.NominalMode != NominalMode.None,
                chkUseNominal.Checked || authType.NominalMode != NominalMode.Optional,
                authType.NominalMode == NominalMode.Optional);
            lbxUserTypes.Visible = false;
            // Change display is hidden for MidaRex1; the credit branch below hides it as well.
            checkCanDisplayChange.Visible = authType.PaymentSystem == null || !authType.PaymentSystem.IsMidaRex1;

            // When the fiscal option is hidden it is also unchecked, so a hidden flag is not saved
            // by GetPaymentTypes. The payment method combo is editable only while fiscal printing
            // is on.
            bool chkFiscalTypeVisible = IsChkFiscalTypeVisible(authType);
            chkFiscalType.Visible = chkFiscalTypeVisible;
            labelPaymentMethod.Visible = comboBoxPaymentMethod.Visible = chkFiscalTypeVisible && IsPaymentMethodAllowed;
            chkFiscalType.Checked = chkFiscalType.Checked && chkFiscalTypeVisible;
            comboBoxPaymentMethod.Enabled = chkFiscalType.Checked;

            // With the regional feature, the discount picker and the fiscalize-as-discount box are
            // shown for NonCashPaymentType and every subclass of it, such as MidaRex1PaymentType.
            // Without it, only the discount picker is shown, and only for those two exact types.
            if (RegionalFeatureId.CAN_FISCALIZE_AS_DISCOUNT.IsFeatureAllowed())
            {
                lblDiscount.Visible =
                    rcReplaceDiscount.Visible =
                        checkFiscalizeAsDiscount.Visible = typeof(NonCashPaymentType).IsAssignableFrom(authType.Type);
                checkFiscalizeAsDiscount.Enabled = !chkFiscalType.Checked;
            }
            else
            {
                lblDiscount.Visible = rcReplaceDiscount.Visible =
                    authType.Type == typeof (NonCashPaymentType) || authType.Type == typeof (MidaRex1PaymentType);
                checkFiscalizeAsDiscount.Visible = false;
            }
            checkProcessAsDiscount.Visible = authType.Type == typeof(NonCashPaymentType) || authType.Type == typeof(MidaRex1PaymentType);

            // The replacing discount is editable only while one of the two discount options is
            // checked.
            rcReplaceDiscount.Enabled = checkProcessAsDiscount.Checked || checkFiscalizeAsDiscount.Checked;

            // The zero-bill option needs a licensed module and a non-cash type. Like the discount
            // options, it is disabled while fiscal printing is on.
            checkEditFiscalizeZeroBill.Visible = 
                LicenseServiceInstance.Instance.IsModulePresent(21051401) && 
                typeof(NonCashPaymentType).IsAssignableFrom(authType.Type);
            checkEditFiscalizeZeroBill.Enabled = !chkFiscalType.Checked;

            // Loaded before the branches because only the MidaRex1 branch uses it.
            var manualCard = EntityManager.INSTANCE.Get<DiscountCardType>(PredefinedGuids.DISCOUNT_CARD_TYPE_BRARATRO_CARD5.Id);
            // BraratroNet switches to the bonus discount model and preselects its predefined card
            // discount. MidaRex1 uses the manual card model with its predefined card. For an
            // existing type, SetData later overwrites this preselection with the stored
            // ReplaceDiscount.
            if (authType.PaymentSystem != null && authType.PaymentSystem.NameLocal == PaymentSystemNames.BraratroNet)
            {
                rcReplaceDiscount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.GetCardDiscountWithBonusDiscounts(true);
                rcReplaceDiscount.EditValue = EntityManager.INSTANCE.Get<DiscountCardType>(PredefinedGuids.DISCOUNT_CARD_TYPE_BRARATRO_NET.Id);
            }
            else if (authType.PaymentSystem != null && authType.PaymentSystem.IsMidaRex1)
            {
                rcReplaceDiscount.Properties.DataModel = DiscountSystem.DiscountManagmentEngine.GetManualCardDiscount(false);
                rcReplaceDiscount.EditValue = manualCard;
            }
            else
            {
                // The predefined BraratroNet and MidaRex discounts apply only to their own
                // systems, so they are cleared when another system is chosen.
                if (rcReplaceDiscount.EditValue is DiscountCardType discount)
                    if (Equals(discount.Id, PredefinedGuids.DISCOUNT_CARD_TYPE_BRARATRO_NET.Id) || Equals(discount.Id, PredefinedGuids.DISCOUNT_CARD_TYPE_BRARATRO_CARD5.Id))
                        rcReplaceDiscount.EditValue = null;

                rcReplaceDiscount.Properties.DataModel = DiscountSystem.DiscountManagmentEngine.GetManualCardDiscount(true);
            }

            // The non-fiscal cheque option is offered only for Edelweiss, Epitome and Jetton.
            chkPrintNonFiscalCheque.Visible = authType.PaymentSystem != null && (
                                                  authType.PaymentSystem.NameLocal == EDELWEISS_SYSTEM_NAME ||
                                                  authType.PaymentSystem.NameLocal == EPITOME_SYSTEM_NAME ||
                                                  authType.PaymentSystem.NameLocal == JETTON_SYSTEM_NAME
                                              );
            // The signature confirmation option is offered only for Jetton and BraratroNet.
            chkDontShowSignatureConfirmation.Visible = authType.PaymentSystem != null &&
                                                       (authType.PaymentSystem.NameLocal == JETTON_SYSTEM_NAME ||
                                                        authType.PaymentSystem.NameLocal == BRARATRO_NET_SYSTEM_NAME);

            // Sets visibility and default or stored account values first, then swaps the
            // completion models to the account sets allowed for this entry.
            SetAccountControls(authType);
            SetAccountModels(authType);
            SetEpitomeContriolsState(authType.PaymentSystem != null && authType.PaymentSystem.NameLocal == EPITOME_SYSTEM_NAME);
            SetEdelweissControlsState(authType.PaymentSystem != null && authType.PaymentSystem.NameLocal == EDELWEISS_SYSTEM_NAME);

            // Counteragent controls are hidden by default; only the credit branch below shows them
            // again.
            this.checkChooseOnPay.Visible = false;
            this.rcUser.Visible = false;
            this.lblContragent.Visible = false;

            this.chkAuthByCounteragent.Visible = false;
            this.chkAuthByEmployee.Visible = false;

            chkCanEditRoomNumber.Visible = authType.PaymentSystem != null && authType.PaymentSystem.NameLocal == HOISTS_SYSTEM_NAME;

            // Credit types take no revenue or advance account, so both are cleared after
            // SetAccountControls has set them. The user type checklist is rebuilt from userTypes,
            // with each box checked from the edited type's property, or unchecked for a new type.
            if (authType.Type == creditPaymentType)
            {
                rcRevenueAccount.EditValue = null;
                rcAdvanceAccount.EditValue = null;
                this.rcUser.Visible = true;
                this.lblContragent.Visible = true;
                this.checkChooseOnPay.Visible = true;
                this.lbxUserTypes.Visible = true;
                checkCanDisplayChange.Visible = false;

                this.chkAuthByCounteragent.Visible = true;
                this.chkAuthByEmployee.Visible = true;

                this.lbxUserTypes.Items.Clear();
                foreach (var userType in userTypes)
                    this.lbxUserTypes.Items.Add(userType.Key, paymentType != null && (bool)userType.Value.GetValue(paymentType, null));
                chkUseInDeliveryForCounteragents.Enabled = true;
                chkUseInDeliveryForCounteragents.Visible = true;
            }
            else
            {
                // Unchecking raises the delivery handler only if the box was checked. That handler
                // re-enables combine and resets the document type to sales.
                this.chkUseInDeliveryForCounteragents.Checked = false;
                this.chkUseInDeliveryForCounteragents.Visible = false;
                this.chkUseInDeliveryForCounteragents.Enabled = false;
            }

            // Only Jetton and BraratroNet show the cheque count and error printing fields. An
            // existing non-cash type loads its stored count, error flag and signature flag;
            // otherwise the Jetton defaults of 2 cheques and error printing on are applied.
            if (authType.IsChequeCustomizable)
            {
                var specificPayType = paymentType as NonCashPaymentType;
                this.labelChequeAmount.Visible = true;
                this.spinChequeAmount.Visible = true;
                this.checkPrintPaymentError.Visible = true;
                if (specificPayType != null)
                {
                    spinChequeAmount.Value = specificPayType.ChecksNumber;
                    checkPrintPaymentError.Checked = specificPayType.PrintErrorMessages;
                    chkDontShowSignatureConfirmation.Checked = !specificPayType.ShowSignatureConfirmation;
                }
                else
                {
                    spinChequeAmount.Value = JETTON_CHEQUE_AMOUNT;
                    checkPrintPaymentError.Checked = JETTON_PRINT_ERROR;
                }
            }
            else
            {
                this.labelChequeAmount.Visible = false;
                this.spinChequeAmount.Visible = false;
                this.checkPrintPaymentError.Visible = false;
            }
            // Loads the system's replenish product and activation products into the pickers.
            if (authType.HaveActivationProduct)
                UpdateProductChooser();

            if (authType.PaymentSystem != null)
            {
                var isJetton = authType.PaymentSystem.NameLocal == JETTON_SYSTEM_NAME;
                var isMidaRex1 = authType.PaymentSystem.NameLocal == BRARATRO_CARD_51_SYSTEM_NAME;
                var isBraratroNet = authType.PaymentSystem.NameLocal == BRARATRO_NET_SYSTEM_NAME;
                // Each extra settings panel is shown only for its own system.
                this.braratroCardSettingsPanel.Visible = isJetton;
                this.midaRex1SettingsPanel.Visible = isMidaRex1;
                this.braratroNetSettingsPanel.Visible = isBraratroNet;

                // The extra tab is shown only for the systems that have a settings panel on it.
                // With the credit entry, its visibility is left as it was.
                this.tabExtraSettings.PageVisible = isJetton | isMidaRex1 | isBraratroNet;
            }

            // After the event, the tab control height is set to the content height plus 30 for the
            // headers, but never below the base height. With a base of 300, content of 320 gives
            // 350, and content of 200 keeps 300.
            AuthTypeChanged?.Invoke(this, EventArgs.Empty);

            // изменяет размер вкладки, чтобы уместилась вся панель 
            tabControlSettings.Height =
                tableLayoutAdditionalTab.Height + TabControlHeaderHeight > this.tabControlBaseHeight
                    ? tableLayoutAdditionalTab.Height + TabControlHeaderHeight
                    : this.tabControlBaseHeight;

            // Forces a layout pass so tableLayout.Height includes the controls just shown or
            // hidden before it is copied to the panel height.
            this.tableLayout.PerformLayout();
            // изменяет высоту панели, чтобы уместился блок с выбором контрагента (клиент, сотрудник, поставщик, создание документа) 
            Height = this.tableLayout.Height;
        }

        /// <summary>
        /// Reapplies the nominal rules for the current entry. SetControlsForPaymentType also calls
        /// it directly, because setting Checked to its current value raises no event.
        /// </summary>
        private void checkEditUseNominal_CheckedChanged(object sender, EventArgs e)
        {
            var item = cbAuthType.EditValue as NonCashPaymentTypeItem;
            if (item != null)
                SetNominalControlsState(item.NominalMode != NominalMode.None,
                    chkUseNominal.Checked || item.NominalMode != NominalMode.Optional,
                    item.NominalMode == NominalMode.Optional);
        }

        /// <summary>
        /// When the counteragent is picked at payment time, the fixed counteragent editor and its
        /// label are disabled.
        /// </summary>
        private void checkChooseOnPay_CheckedChanged(object sender, EventArgs e)
        {
            this.lblContragent.Enabled = !this.checkChooseOnPay.Checked;
            this.rcUser.Enabled = !this.checkChooseOnPay.Checked;
        }

        /// <summary>
        /// Turning fiscal printing on unchecks and disables process-as-discount,
        /// fiscalize-as-discount, non-fiscal cheque and zero-bill, and enables the payment method.
        /// Turning it off re-enables them but does not restore their checks. Unchecking those boxes
        /// raises their own handlers, which re-enable the fiscal box as well.
        /// </summary>
        private void chkFiscalType_CheckedChanged(object sender, EventArgs e)
        {
            checkProcessAsDiscount.Enabled = !chkFiscalType.Checked;
            checkProcessAsDiscount.Checked = checkProcessAsDiscount.Checked && !chkFiscalType.Checked;

            checkFiscalizeAsDiscount.Enabled = !chkFiscalType.Checked;
            checkFiscalizeAsDiscount.Checked = checkFiscalizeAsDiscount.Checked && !chkFiscalType.Checked;
            
            rcReplaceDiscount.Enabled = checkProcessAsDiscount.Checked || checkFiscalizeAsDiscount.Checked;

            chkPrintNonFiscalCheque.Enabled = !chkFiscalType.Checked;
            chkPrintNonFiscalCheque.Checked = chkPrintNonFiscalCheque.Checked && !chkFiscalType.Checked;

            comboBoxPaymentMethod.Enabled = labelPaymentMethod.Enabled = chkFiscalType.Checked;

            checkEditFiscalizeZeroBill.Enabled = !chkFiscalType.Checked;
            checkEditFiscalizeZeroBill.Checked = checkEditFiscalizeZeroBill.Checked && !chkFiscalType.Checked;
        }

        /// <summary>
        /// Process-as-discount and fiscalize-as-discount exclude each other and fiscal printing.
        /// Checking this one disables and unchecks the fiscal box, enables the discount picker and
        /// unchecks fiscalize-as-discount, whose handler then recomputes the same states.
        /// </summary>
        private void checkProcessAsDiscount_CheckedChanged(object sender, EventArgs e)
        {
            chkFiscalType.Enabled = !checkProcessAsDiscount.Checked && !checkFiscalizeAsDiscount.Checked;
            chkFiscalType.Checked = chkFiscalType.Checked && !checkProcessAsDiscount.Checked;

            rcReplaceDiscount.Enabled =
                checkProcessAsDiscount.Checked || checkFiscalizeAsDiscount.Checked;
            if (checkProcessAsDiscount.Checked)
            {
                checkFiscalizeAsDiscount.Checked = false;
            }
            
        }

        /// <summary>
        /// Mirror of the process-as-discount handler: checking fiscalize-as-discount disables
        /// fiscal printing and unchecks process-as-discount.
        /// </summary>
        private void checkFiscalizeAsDiscount_CheckedChanged(object sender, EventArgs e)
        {
            chkFiscalType.Enabled = !checkProcessAsDiscount.Checked && !checkFiscalizeAsDiscount.Checked;
            chkFiscalType.Checked = chkFiscalType.Checked && !checkFiscalizeAsDiscount.Checked;

            rcReplaceDiscount.Enabled =
                checkProcessAsDiscount.Checked || checkFiscalizeAsDiscount.Checked;
            if (checkFiscalizeAsDiscount.Checked)
            {
                checkProcessAsDiscount.Checked = false;
            }
        }

        /// <summary>
        /// A non-fiscal cheque excludes fiscal printing: checking it unchecks and disables the
        /// fiscal box, and unchecking only re-enables it.
        /// </summary>
        private void chkPrintNonFiscalCheque_CheckedChanged(object sender, EventArgs e)
        {
            chkFiscalType.Enabled = !chkPrintNonFiscalCheque.Checked;
            chkFiscalType.Checked = chkFiscalType.Checked && !chkPrintNonFiscalCheque.Checked;
        }

        /// <summary>
        /// Combining and use-in-delivery exclude each other. Turning combine on clears the delivery
        /// option here, and the delivery handler clears combine in the other direction.
        /// </summary>
        private void parentForm_CombinableChanged(object sender, EventArgs e)
        {
            if (parentForm.CheckEditCombine.Checked && chkUseInDeliveryForCounteragents.Checked)
                chkUseInDeliveryForCounteragents.Checked = false;
        }

        /// <summary>
        /// Only a category chosen in the new item row adds a record, using the current default
        /// number. For example, with the default spinner at 3, choosing category A adds the row (A,
        /// 3). A category that is already mapped adds nothing. RefreshData is needed because the
        /// source is a plain List.
        /// </summary>
        private void gridViewAccountingCategory_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle == GridControl.NewItemRowHandle && Equals(e.Column, colAccountingCategory))
            {
                var category = e.Value as AccountingCategory;
                if (category != null)
                {
                    if (listAccountMapping.All(ac => !Equals(ac.AccountingCategory, e.Value)))
                        listAccountMapping.Add(new AccountMappingRecord(category, (int) spinEpitomeDefualtNumber.Value));

                    gridViewAccountingCategory.RefreshData();
                }
            }
        }

        /// <summary>
        /// When the category cell opens, the editor lists only non-deleted categories that are not
        /// mapped yet, so the same category cannot be chosen twice. The list is rebuilt each time
        /// the editor is shown.
        /// </summary>
        private void gridViewAccountingCategory_ShownEditor(object sender, EventArgs e)
        {
            if (gridViewAccountingCategory.FocusedColumn == colAccountingCategory)
            {
                var comboBox = gridViewAccountingCategory.ActiveEditor as ComboBoxEdit;
                if (comboBox == null)
                    return;

                comboBox.Properties.Items.Clear();
                var allCategories = EntityManager.INSTANCE.GetAllNotDeleted<AccountingCategory>();
                var usedCategories = listAccountMapping
                    .Where(am => am.AccountingCategory != null)
                    .Select(am => am.AccountingCategory);
                var unUsedCategories = allCategories.Except(usedCategories);

                comboBox.Properties.Items.AddRange(unUsedCategories.ToArray());
            }
        }

        /// <summary>
        /// Only data rows have non-negative handles, so the new item row and group rows are
        /// ignored.
        /// </summary>
        private void toolStripDeleteItem_Click(object sender, EventArgs e)
        {
            if (gridViewAccountingCategory.FocusedRowHandle >= 0)
                gridViewAccountingCategory.DeleteRow(gridViewAccountingCategory.FocusedRowHandle);
        }

        /// <summary>
        /// Null when nothing is selected or when fiscal printing is not offered for the entry;
        /// otherwise the default method chosen by GetPaymentMethod.
        /// </summary>
        public PaymentMethod DefaultPaymentMethod
        {
            get
            {
                var item = cbAuthType.EditValue as NonCashPaymentTypeItem;
                return item == null ? null : GetPaymentMethod(item.Type, item.PaymentSystem);
            }
        }

        /// <summary>
        /// Order matters. The parent form is attached first because selecting a combo entry runs
        /// handlers that use it. The product model and chooser are set up before the combo is
        /// filled, because that handler may load products. Stored fields come after, so they
        /// override the handler's defaults. For an existing type the fiscal flag, payment method,
        /// discount options and settings panels are then loaded last.
        /// </summary>
        public void SetData(PaymentType payType, PaymentTypeForm parent)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");

            paymentType = payType;
            // Cleared so the PaymentSystem from an earlier save is not reported for this type.
            PaymentSystem = null;

            SetParentForm(parent);
            rcDepositProduct.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateProduct();
            InitProductChooser();
            SetAvailableAuthTypes();
            SetControlsForPaymentType();

            if (payType == null)
                return;

            // The fiscal flag is set before the discount flags. If a stored type has both on, the
            // discount handlers uncheck fiscal printing again.
            chkFiscalType.Checked = payType.PrintCheque;
            this.comboBoxPaymentMethod.EditValue = payType.PaymentMethod;

            var nonCashPaymentType = payType as NonCashPaymentType;
            if (nonCashPaymentType != null)
            {
                checkProcessAsDiscount.Checked = nonCashPaymentType.ProccessAsDiscount;
                checkFiscalizeAsDiscount.Checked = nonCashPaymentType.FiscalizeAsDiscount;

                rcReplaceDiscount.Enabled =
                    nonCashPaymentType.ProccessAsDiscount || nonCashPaymentType.FiscalizeAsDiscount;
                rcReplaceDiscount.EditValue = nonCashPaymentType.ReplaceDiscount;
                checkEditFiscalizeZeroBill.Checked = nonCashPaymentType.FiscalizeZeroBill;
                // In chain mode the MidaRex1 panel receives a function that lists the departments
                // available to the parent form; otherwise it receives null.
                if (nonCashPaymentType.PaymentSystem?.NameLocal == BRARATRO_CARD_51_SYSTEM_NAME)
                {
                    Func<IEnumerable<Department>> getDepartments = CompanySetup.IsChain
                        ? new Func<IEnumerable<Department>>(() => parent.AvailableCorporationObject.OfType<Department>())
                        : null;
                    this.midaRex1SettingsPanel.SetData(
                        (MidaRex1PaymentType)nonCashPaymentType,
                        getDepartments
                    );
                }
                if (nonCashPaymentType.PaymentSystem?.NameLocal == BRARATRO_NET_SYSTEM_NAME)
                    this.braratroNetSettingsPanel.SetData(nonCashPaymentType);

                checkCanDisplayChange.Checked = nonCashPaymentType.CanDisplayChange;
            }

            // Hidden for credit types, for new types and for MidaRex1.
            checkCanDisplayChange.Visible = nonCashPaymentType != null && (nonCashPaymentType.PaymentSystem == null || !nonCashPaymentType.PaymentSystem.IsMidaRex1);
        }

        /// <summary>
        /// Writes the controls into type, creating it when it is null, and returns an error message
        /// or an empty string. On an early error return, fields already written to the type and to
        /// the chosen PaymentSystem keep their new values. The last step is
        /// ValidateAdditionalSettings, whose empty result means the whole check passed.
        /// </summary>
        public string GetPaymentTypes(ref PaymentType type, ref PaymentType typeForDiscount)
        {
            if (cbAuthType.EditValue == null)
                return Resources.NonCashPaymentPanelNotSelectedAuthorizationType;

            var authType = (NonCashPaymentTypeItem)cbAuthType.EditValue;

            // Same class rule as the EditValueChanging handler, checked again at save time.
            if (type != null && type.GetType() != authType.Type)
                return Resources.NonCashPaymentPanelCanNotChangeCardType;

            // Reference comparison with the single credit entry.
            if (authType == creditPaymentItem)
            {
                // A new credit type starts with an empty name, in the non-cash group with internal
                // processing.
                if (type == null)
                    type = new CreditPaymentType(Guid.NewGuid(), new LocalizableValue(string.Empty), false, null, true, PaymentGroup.NON_CASH, PaymentProcessingType.INTERNAL, null, null);

                var creditType = (CreditPaymentType)type;
                // Each checklist item's text is the userTypes key, and its check state is written
                // to the matching bool property through reflection.
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.lbxUserTypes.Items)
                    this.userTypes[(string) item.Value].SetValue(type, item.CheckState == CheckState.Checked, null);

                creditType.PrintCheque = chkFiscalType.Checked;
                creditType.AuthByEmployee = this.chkAuthByEmployee.Checked;
                creditType.AuthByCounteragent = this.chkAuthByCounteragent.Checked;
                creditType.UseInDeliveryForCounteragents = this.chkUseInDeliveryForCounteragents.Checked;
                // The document type becomes a document processor. Only an outgoing invoice keeps
                // the delivery number template and position; selected index 1 means suffix. Sales
                // documents clear both.
                var documentType = cbDocumentType.EditValue as DocumentType;
                creditType.DocumentProcessor = CreateDocumentProcessor(documentType);

                if (Equals(documentType, DocumentType.OUTGOING_INVOICE))
                {
                    creditType.DeliveryNumberTemplate = this.txtDeliveryNumberTempate.Text;
                    creditType.DeliveryNumberIsSuffix = cmbDeliveryNumberLocation.SelectedIndex == DeliveryNumberIsSuffixIdx;
                }
                else
                {
                    creditType.DeliveryNumberTemplate = string.Empty;
                    creditType.DeliveryNumberIsSuffix = false;
                }
            }
            else
            {
                // The type is saved without a system when the external terminal box is visible and
                // checked.
                PaymentSystem paymentSystem = authType.PaymentSystem;

                if (ceExternalSystem.Visible && ceExternalSystem.Checked)
                    paymentSystem = null;

                // A new type is MidaRex1PaymentType for MidaRex1 and NonCashPaymentType otherwise.
                // Every system-specific field is copied whatever the system, so hidden controls
                // also contribute their values.
                if (type == null)
                {
                    if (paymentSystem != null && paymentSystem.NameLocal == PaymentSystemNames.MidaRex1)
                    {
                        type = new MidaRex1PaymentType(Guid.NewGuid(),
                            new LocalizableValue(string.Empty), 
                            chkFiscalType.Checked, 
                            null, 
                            false, 
                            PaymentGroup.NON_CASH, 
                            PaymentProcessingType.INTERNAL, 
                            paymentSystem
                        );
                    }
                    else
                    {
                        type = new NonCashPaymentType(Guid.NewGuid(), new LocalizableValue(string.Empty), 
                            chkFiscalType.Checked, null, false, PaymentGroup.NON_CASH, PaymentProcessingType.INTERNAL, paymentSystem);
                    }

                    var nonCashPaymentType = (NonCashPaymentType) type;
                    nonCashPaymentType.EpitomeDefualtNumber = (int) spinEpitomeDefualtNumber.Value;
                    nonCashPaymentType.EpitomeOutletNumber = (int) spinEpitomeOutletNumber.Value;
                    nonCashPaymentType.EdelweissDepartmentCode = (int) spinEdelweissDepartmentCode.Value;
                    nonCashPaymentType.EpitomePrepaidOnly = cbEpitomePrepaidOnly.Checked;
                    nonCashPaymentType.EpitomeCategoryMapping = ParseEpitomeMapping();
                    nonCashPaymentType.HoistCanEditRoomNumber = this.chkCanEditRoomNumber.Checked;
                    nonCashPaymentType.ProccessAsDiscount = checkProcessAsDiscount.Checked;
                    nonCashPaymentType.FiscalizeAsDiscount = checkFiscalizeAsDiscount.Checked;
                    nonCashPaymentType.ReplaceDiscount = rcReplaceDiscount.EditValue as DiscountCardType;
                    nonCashPaymentType.FiscalizeZeroBill = checkEditFiscalizeZeroBill.Checked;
                    // && binds tighter than ||, so BraratroNet and MidaRex1 always print a
                    // non-fiscal cheque, and other systems follow the checkbox.
                    type.PrintNonFiscalCheque = paymentSystem != null && !paymentSystem.NameLocal.IsNullOrWhiteSpace() && paymentSystem.NameLocal.In(BRARATRO_NET_SYSTEM_NAME, BRARATRO_CARD_51_SYSTEM_NAME) || chkPrintNonFiscalCheque.Checked;
                }
                else
                {
                    // For an existing type the system is replaced, or set to null for an external
                    // terminal. Only the fields that belong to the stored CardTypeName are
                    // updated.
                    var nonCashPaymentType = type as NonCashPaymentType;
                    if (nonCashPaymentType != null)
                    {
                        nonCashPaymentType.PaymentSystem = paymentSystem;

                        nonCashPaymentType.ProccessAsDiscount = checkProcessAsDiscount.Checked;
                        nonCashPaymentType.FiscalizeAsDiscount = checkFiscalizeAsDiscount.Checked;
                        nonCashPaymentType.ReplaceDiscount = rcReplaceDiscount.EditValue as DiscountCardType;
                        nonCashPaymentType.FiscalizeZeroBill = checkEditFiscalizeZeroBill.Checked;

                        // PrintCheque is updated only for Plastek, BraratroNet, MidaRex1 and
                        // Jetton; other existing systems keep their stored value.
                        if (nonCashPaymentType.CardTypeName == PLASTEK_SYSTEM_NAME)
                            type.PrintCheque = chkFiscalType.Checked;

                        if (nonCashPaymentType.CardTypeName == EDELWEISS_SYSTEM_NAME ||
                            nonCashPaymentType.CardTypeName == EPITOME_SYSTEM_NAME)
                            type.PrintNonFiscalCheque = chkPrintNonFiscalCheque.Checked;
                        
                        if (nonCashPaymentType.CardTypeName == BRARATRO_NET_SYSTEM_NAME)
                        {
                            type.PrintCheque = chkFiscalType.Checked;
                            // BraratroNet always prints a non-fiscal cheque.
                            type.PrintNonFiscalCheque = true;
                        }

                        if (nonCashPaymentType.CardTypeName == BRARATRO_CARD_51_SYSTEM_NAME)
                        {
                            type.PrintCheque = chkFiscalType.Checked;
                        }

                        if (nonCashPaymentType.CardTypeName == EDELWEISS_SYSTEM_NAME)
                            nonCashPaymentType.EdelweissDepartmentCode = (int) spinEdelweissDepartmentCode.Value;

                        if (nonCashPaymentType.CardTypeName == EPITOME_SYSTEM_NAME)
                        {
                            nonCashPaymentType.EpitomeDefualtNumber = (int) spinEpitomeDefualtNumber.Value;
                            nonCashPaymentType.EpitomeOutletNumber = (int) spinEpitomeOutletNumber.Value;
                            ((NonCashPaymentType) type).EpitomeCategoryMapping = ParseEpitomeMapping();
                            nonCashPaymentType.EpitomePrepaidOnly = cbEpitomePrepaidOnly.Checked;
                        }
                        if (nonCashPaymentType.CardTypeName == HOISTS_SYSTEM_NAME)
                            nonCashPaymentType.HoistCanEditRoomNumber = this.chkCanEditRoomNumber.Checked;
                        if (nonCashPaymentType.CardTypeName == JETTON_SYSTEM_NAME)
                        {
                            type.PrintCheque = chkFiscalType.Checked;
                            type.PrintNonFiscalCheque = chkPrintNonFiscalCheque.Checked;
                        }
                    }
                }
                // Non-credit types need a revenue account. The editor gets focus so the user sees
                // which field the message refers to.
                if (this.rcRevenueAccount.EditValue == null)
                {
                    rcRevenueAccount.Focus();
                    return Resources.NonCashPaymentPanelNotConfigureProceeds;
                }

                ((NonCashPaymentType)type).RevenueAccount = (Account)this.rcRevenueAccount.EditValue;

                var nonCash = (NonCashPaymentType)type;
                // The card type name comes from the entry's system even when an external terminal
                // left PaymentSystem null.
                nonCash.CardTypeName = authType.PaymentSystem.NameLocal;
                // The cheque fields are written for every system, including those where they are
                // hidden.
                nonCash.ChecksNumber = Convert.ToInt32(spinChequeAmount.Value);
                nonCash.PrintErrorMessages = checkPrintPaymentError.Checked;
                nonCash.ShowSignatureConfirmation = !chkDontShowSignatureConfirmation.Checked;
                nonCash.CanDisplayChange = checkCanDisplayChange.Checked;
                if (authType.PaymentSystem != null)
                {
                    // Stays 0 when the NDS combo is empty.
                    decimal ndsValue = default;
                    if (authType.HaveActivationProduct && cmbNDS.EditValue != null)
                    {
                        // Accepts 0 to 100 inclusive: "20" passes, while "120" and text that is
                        // not a number return the error.
                        if (!decimal.TryParse(cmbNDS.EditValue.ToString(), out ndsValue) || ndsValue > 100 || ndsValue < 0)
                        {
                            cmbNDS.Focus();
                            return Resources.NonCashPaymentPanelNDSActivationRefillInvalidValue;
                        }
                    }
                    // The NDS percent is written to the system only when it has activation
                    // products.
                    if (authType.HaveActivationProduct)
                        authType.PaymentSystem.NdsPercent = ndsValue;

                    // Jetton, BraratroNet and Plastek require an advance account. Every system
                    // then receives the editor's value, which may be null.
                    if (authType.HaveAdvanceAccount && this.rcAdvanceAccount.EditValue == null)
                    {
                        rcAdvanceAccount.Focus();
                        return Resources.NonCashPaymentPanelNotConfigureAdvanceAccount;
                    }
                    authType.PaymentSystem.Account = (Account)this.rcAdvanceAccount.EditValue;

                    PaymentSystem = authType.PaymentSystem;
                }

                // Rejects an unsuitable replacing discount when either discount option is on.
                var check = CheckPaymentAsDiscount(nonCash);
                if (!string.IsNullOrEmpty(check))
                {
                    rcReplaceDiscount.Focus();
                    return check;
                }

                // At least one activation product and a replenish product are required. The
                // activation list is replaced before the replenish product is checked, so a
                // missing replenish product still leaves the new list in place.
                if (authType.HaveActivationProduct)
                {
                    var products = ddtProducts.GetSelectedProducts();
                    if (products == null || products.Count == 0)
                    {
                        ddtProducts.Focus();
                        return Resources.NonCashPaymentPanelNotSelectedProductForActivation;
                    }

                    authType.PaymentSystem.ActivationProducts.Clear();
                    authType.PaymentSystem.ActivationProducts.AddRange(products);

                    authType.PaymentSystem.ReplenishProduct = this.rcDepositProduct.EditValue as Product;
                    if (authType.PaymentSystem.ReplenishProduct == null)
                    {
                        rcDepositProduct.Focus();
                        return Resources.NonCashPaymentPanelNotSelectedProductForRefill;
                    }
                }
                else
                    authType.PaymentSystem.ReplenishProduct = null;

                PaymentSystem = authType.PaymentSystem;
            }

            // A chosen payment method is stored for credit and non-credit types alike, even when
            // its combo is hidden. Without a method, fiscal printing is refused.
            if (this.comboBoxPaymentMethod.EditValue is PaymentMethod paymentMethod)
            {
                type.PaymentMethod = paymentMethod;
            }
            else if (type.PrintCheque)
            {
                this.comboBoxPaymentMethod.Focus();
                return Resources.PaymentTypePanelFiscalTypeRequiresPaymentMethodMessage;
            }

            if (authType.NominalMode != NominalMode.None)
            {
                // An optional nominal that is not used is stored as null.
                if (authType.NominalMode == NominalMode.Optional && !chkUseNominal.Checked)
                {
                    ((NonCashPaymentType)type).Nominal = null;
                }
                else
                {
                    decimal nominalValue;
                    // Parsed with the current culture and must be greater than 0: "100" is
                    // accepted, while "0" and "-5" are refused.
                    if (!decimal.TryParse(this.teNominal.Text, out nominalValue) || nominalValue.CompareTo(0) <= 0)
                    {
                        this.teNominal.Focus();
                        return Resources.NonCashPaymentPanelNominalIncorrectValue;
                    }
                    ((NonCashPaymentType)type).Nominal = nominalValue;
                }
            }

            // Only MidaRex1 and BraratroNet have further checks; the other systems get an empty
            // string.
            return ValidateAdditionalSettings(authType);
        }

        /// <summary>
        /// An empty result means the type passes. With either discount option on, the replacing
        /// discount must be set and must not be categorised, an increase, automatic or limited to a
        /// period. The first rule that fails decides the message.
        /// </summary>
        public static string CheckPaymentAsDiscount(NonCashPaymentType nonCash)
        {
            if (!nonCash.ProccessAsDiscount && !nonCash.FiscalizeAsDiscount)
                return string.Empty;

            if (nonCash.ReplaceDiscount == null)
                return Resources.NonCashPaymentPanelNotSelectedDiscountTypeForPaymentChange;
            if (nonCash.ReplaceDiscount.IsCategorisedDiscount)
            {
                return string.Format(Resources.NonCashPaymentPanelDiscountCouldNotBeCategorical, Environment.NewLine);
            }
            if (nonCash.ReplaceDiscount.IsIncrease)
            {
                return string.Format(Resources.NonCashPaymentPanelCanNotSelectPremium, Environment.NewLine);
            }
            if (nonCash.ReplaceDiscount.IsAutomatic)
            {
                return string.Format(Resources.NonCashPaymentPanelDiscountCouldNotBeAutomatic, Environment.NewLine);
            }
            if (nonCash.ReplaceDiscount.ApplyOnlyInPeriod)
            {
                return string.Format(Resources.NonCashPaymentPanelDiscountCouldNotBePeriodic, Environment.NewLine);
            }

            return string.Empty;
        }

        /// <summary>
        /// Also replaces departmentsWithInvalidSettings with the list returned by the panel. For
        /// systems without a panel the previous list is kept.
        /// </summary>
        private string ValidateAdditionalSettings(NonCashPaymentTypeItem item)
        {
            if (item.PaymentSystem != null && item.PaymentSystem.NameLocal == BRARATRO_CARD_51_SYSTEM_NAME)
            {
                string error;
                departmentsWithInvalidSettings = midaRex1SettingsPanel.ValidateSettings(out error);
                if (!string.IsNullOrEmpty(error))
                {
                    return error;
                }
            }
            else if (item.PaymentSystem != null && item.PaymentSystem.NameLocal == BRARATRO_NET_SYSTEM_NAME)
            {
                string error;
                departmentsWithInvalidSettings = braratroNetSettingsPanel.ValidateSettings(out error);
                if (!string.IsNullOrEmpty(error))
                {
                    return error;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Saves the settings panels for MidaRex1, Jetton and BraratroNet. Other systems have nothing extra
        /// and get an empty string.
        /// </summary>
        internal string SaveAdditionalSettings(string paymentSystemName, PaymentType type)
        {
            // The caller must pass a MidaRex1PaymentType for MidaRex1 and a NonCashPaymentType for
            // BraratroNet because of the casts; the Jetton panel takes no type. The first error
            // message stops the save.
            if (paymentSystemName == BRARATRO_CARD_51_SYSTEM_NAME)
            {
                var error = midaRex1SettingsPanel.SaveData((MidaRex1PaymentType) type);
                if (!string.IsNullOrEmpty(error))
                {
                    return error;
                }
            }
            else if (paymentSystemName == JETTON_SYSTEM_NAME)
            {
                var error = braratroCardSettingsPanel.SaveData();
                if (!string.IsNullOrEmpty(error))
                {
                    return error;
                }
            }
            else if (paymentSystemName == BRARATRO_NET_SYSTEM_NAME)
            {
                var error = braratroNetSettingsPanel.SaveData((NonCashPaymentType) type);
                if (!string.IsNullOrEmpty(error))
                {
                    return error;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Required by IPaymentTypePanel and does nothing here, so the CombinableChanged
        /// subscription made in SetParentForm stays in place.
        /// </summary>
        public void HidePanel(PaymentTypeForm parent)
        {}

        /// <summary>
        /// Returns the field itself, as filled by the last ValidateAdditionalSettings call.
        /// </summary>
        public ICollection<DepartmentEntity> GetDepartmentsWithInvalidSpecificSettings()
        {
            return departmentsWithInvalidSettings;
        }

        /// <summary>
        /// Returns null when the fiscal option is hidden for this type and system. Otherwise credit
        /// uses postpay, MidaRex1 uses prepay, and the rest use non-cash.
        /// </summary>
        private static PaymentMethod GetPaymentMethod(Type paymentType, PaymentSystem paymentSystem)
        {
            // For example, Plastek gets the non-cash method, MidaRex1 the prepay method and credit
            // the postpay method. Hoist returns null because fiscal printing is not offered for
            // it.
            if(!IsChkFiscalTypeVisible(paymentType, paymentSystem))
                return null;

            Guid? id;

            if(paymentType == typeof(CreditPaymentType))
                id = CreditPaymentTypeDefaultPaymentMethod;
            else if (paymentType == typeof(MidaRex1PaymentType))
                id = PredefinedGuids.PAYMENT_METHOD_PREPAY.Id;
            else
                id = PredefinedGuids.PAYMENT_METHOD_NONCASH.Id;

            return GetPaymentMethodById(id);
        }

        /// <summary>
        /// Looks up the PaymentMethod entity by id; a null id is looked up as its default value.
        /// </summary>
        private static PaymentMethod GetPaymentMethodById(Guid? id)
        {
            return EntityManager.INSTANCE.Get<PaymentMethod>(id.GetValueOrDefault());
        }

        private static bool IsChkFiscalTypeVisible(NonCashPaymentTypeItem item)
        {
            return IsChkFiscalTypeVisible(item.Type, item.PaymentSystem);
        }

        /// <summary>
        /// Fiscal printing is offered for Jetton, vouchers, credit, Plastek, BraratroNet and
        /// MidaRex1; every other system returns false.
        /// </summary>
        private static bool IsChkFiscalTypeVisible(Type paymentType, PaymentSystem paymentSystem)
        {
            // Jetton counts only for the exact NonCashPaymentType, which is the type its
            // description uses.
            if (paymentType == typeof(NonCashPaymentType))
                if (paymentSystem?.NameLocal == PaymentSystemNames.Jetton)
                    return true;

            // Otherwise vouchers, credit types and the Plastek, BraratroNet and MidaRex1 systems
            // return true. For example, Hoist with NonCashPaymentType returns false.
            if (!(paymentType == typeof(VoucherPaymentType)) && !(paymentType == creditPaymentType) &&
                !(paymentSystem != null &&
                  paymentSystem.NameLocal.In(PLASTEK_SYSTEM_NAME, BRARATRO_NET_SYSTEM_NAME, BRARATRO_CARD_51_SYSTEM_NAME)))
                return false;
            return true;
        }

        private static bool IsExternalNonCash(PaymentType type)
        {
            // Null, credit types and non-cash types that have a system all give false.
            var nonCashPaymentType = type as NonCashPaymentType;
            return nonCashPaymentType != null && nonCashPaymentType.PaymentSystem == null;
        }

        /// <summary>
        /// visible shows the nominal labels and field, enabled lets them be edited, and
        /// optionalVisible shows chkUseNominal. SetNominalControlsState(true, false, true) is the
        /// Optional case with the box unchecked.
        /// </summary>
        private void SetNominalControlsState(bool visible, bool enabled, bool optionalVisible)
        {
            lblNominal1.Visible = visible;
            lblNominal2.Visible = visible;
            teNominal.Visible = visible;
            lblNominal1.Enabled = enabled;
            lblNominal2.Enabled = enabled;
            teNominal.Enabled = enabled;
            chkUseNominal.Visible = optionalVisible;
        }

        /// <summary>
        /// Shows or hides every Epitome control together, including the category mapping grid.
        /// </summary>
        private void SetEpitomeContriolsState(bool visible)
        {
            lblEpitomeOutletNumber.Visible = visible;
            lblEpitomeCategoryMapping.Visible = visible;
            lblEpitomeDefaultCatNumber.Visible = visible;
            spinEpitomeDefualtNumber.Visible = visible;
            spinEpitomeOutletNumber.Visible = visible;
            gridAccountingCategory.Visible = visible;
            cbEpitomePrepaidOnly.Visible = visible;
        }

        /// <summary>
        /// Shows or hides the Edelweiss department code and its label together.
        /// </summary>
        private void SetEdelweissControlsState(bool visible)
        {
            lblEdelweissDepartmentCode.Visible = visible;
            spinEdelweissDepartmentCode.Visible = visible;
        }

        private void SetParentForm(PaymentTypeForm parent)
        {
            // Unsubscribing from the previous form first means repeated SetData calls leave a
            // single handler on each form.
            if (parentForm != null)
                parentForm.CombinableChanged -= parentForm_CombinableChanged;
            parentForm = parent;
            // Subscribes on every SetData call; any earlier subscription is removed first.
            parentForm.CombinableChanged += parentForm_CombinableChanged;
        }

        /// <summary>
        /// Rebuilds the combo with the credit entry first, then one new entry for each supported
        /// system that exists. The entry whose system name matches the edited type's card type name
        /// is selected, and its replenish product is loaded. The credit entry is the fallback when
        /// nothing is selected. Each selection runs the change handlers.
        /// </summary>
        private void SetAvailableAuthTypes()
        {
            cbAuthType.Properties.Items.Clear();
            cbAuthType.Properties.Items.Add(creditPaymentItem);

            var currentType = paymentType as NonCashPaymentType;
            var availablePaymentSystems = GetPaymentSystems();
            foreach (var nonCash in supportedPaymentSystems)
            {
                PaymentSystem ps;
                if (availablePaymentSystems.TryGetValue(nonCash.PaymentSystemName, out ps))
                {
                    var item = new NonCashPaymentTypeItem(ps, string.Format(nonCash.DescriptionName, ps.FriendlyName),
                        nonCash.PaymentType, nonCash.HaveActivationProduct, nonCash.CanHaveExternalTerminal,
                        nonCash.NominalMode, GetPaymentMethod(nonCash.PaymentType, ps));
                    cbAuthType.Properties.Items.Add(item);

                    // Matches the stored card type name against NameLocal, so the edited type
                    // reopens on its own system.
                    if (currentType != null && currentType.GetCardTypeName() == ps.NameLocal)
                    {
                        cbAuthType.EditValue = item;
                        rcDepositProduct.EditValue = ps.ReplenishProduct;
                    }
                }
            }
            if (cbAuthType.EditValue == null)
            {
                cbAuthType.EditValue = creditPaymentItem;
            }
        }

        /// <summary>
        /// Keeps the first non-deleted system for each NameLocal; later systems with the same name
        /// are skipped.
        /// </summary>
        private static Dictionary<string, PaymentSystem> GetPaymentSystems()
        {
            var list = new Dictionary<string, PaymentSystem>();

            var availablePaymentSystems = EntityManager.INSTANCE.GetAllNotDeleted<PaymentSystem>();
            foreach (var ps in availablePaymentSystems)
            {
                if (!list.ContainsKey(ps.NameLocal))
                    list.Add(ps.NameLocal, ps);
            }
            return list;
        }

        /// <summary>
        /// Loads the stored fields of an existing credit or non-cash type into the controls; a null
        /// payment type loads nothing. It runs after the combo is set, so these values replace the
        /// handler's defaults.
        /// </summary>
        private void SetControlsForPaymentType()
        {
            var creditPayType = paymentType as CreditPaymentType;
            if (creditPayType != null)
            {
                this.chkAuthByCounteragent.Checked = creditPayType.AuthByCounteragent;
                this.chkAuthByEmployee.Checked = creditPayType.AuthByEmployee;
                chkUseInDeliveryForCounteragents.Checked = creditPayType.UseInDeliveryForCounteragents;

                this.lbxUserTypes.Visible = true;
                this.lbxUserTypes.Items.Clear();
                foreach (var userType in userTypes)
                    this.lbxUserTypes.Items.Add(userType.Key, (bool)userType.Value.GetValue(paymentType, null));
                var documentType = GetDocumentType(creditPayType);
                // A change of document type raises its handler, which clears the template and
                // resets the position. The stored template and position are therefore restored
                // after this line.
                cbDocumentType.EditValue = documentType;
                if (Equals(documentType, DocumentType.OUTGOING_INVOICE))
                {
                    txtDeliveryNumberTempate.Text = creditPayType.DeliveryNumberTemplate;
                    cmbDeliveryNumberLocation.SelectedIndex = creditPayType.DeliveryNumberIsSuffix
                        ? DeliveryNumberIsSuffixIdx
                        : DeliveryNumberIsPrefixIdx;
                }
            }

            var nonCashPaymentType = paymentType as NonCashPaymentType;
            if (nonCashPaymentType != null)
            {
                rcRevenueAccount.EditValue = nonCashPaymentType.RevenueAccount;

                // The nominal box mirrors whether a nominal is stored. The explicit handler call
                // afterwards reapplies the enabled state even when Checked did not change.
                this.chkUseNominal.Checked = nonCashPaymentType.Nominal.HasValue;
                if (chkUseNominal.Checked)
                {
                    this.teNominal.EditValue = nonCashPaymentType.Nominal.GetValueOrFakeDefault();
                }
                checkEditUseNominal_CheckedChanged(null, EventArgs.Empty);

                // The per-system fields are loaded only when the type has a name and a card type
                // name.
                if (paymentType.NameLocal != null && nonCashPaymentType.CardTypeName != null)
                {
                    if (nonCashPaymentType.CardTypeName == EDELWEISS_SYSTEM_NAME || nonCashPaymentType.CardTypeName == EPITOME_SYSTEM_NAME)
                        chkPrintNonFiscalCheque.Checked = nonCashPaymentType.PrintNonFiscalCheque;

                    if (nonCashPaymentType.CardTypeName == EPITOME_SYSTEM_NAME)
                    {
                        spinEpitomeDefualtNumber.Value = nonCashPaymentType.EpitomeDefualtNumber;
                        spinEpitomeOutletNumber.Value = nonCashPaymentType.EpitomeOutletNumber;
                        cbEpitomePrepaidOnly.Checked = nonCashPaymentType.EpitomePrepaidOnly;
                        UnparseEpitomeMapping(nonCashPaymentType.EpitomeCategoryMapping);
                    }
                    if (nonCashPaymentType.CardTypeName == EDELWEISS_SYSTEM_NAME)
                    {
                        spinEdelweissDepartmentCode.Value = nonCashPaymentType.EdelweissDepartmentCode;
                    }
                    if (nonCashPaymentType.CardTypeName == HOISTS_SYSTEM_NAME)
                        chkCanEditRoomNumber.Checked = nonCashPaymentType.HoistCanEditRoomNumber;
                    if (nonCashPaymentType.CardTypeName == JETTON_SYSTEM_NAME)
                    {
                        chkPrintNonFiscalCheque.Checked = nonCashPaymentType.PrintNonFiscalCheque;
                    }
                }
            }
        }

        /// <summary>
        /// Systems with an advance account restrict revenue to income and expense accounts and the
        /// advance account to liability accounts. All other entries allow any account in both
        /// pickers.
        /// </summary>
        private void SetAccountModels(NonCashPaymentTypeItem item)
        {
            if (item.HaveAdvanceAccount)
            {
                rcRevenueAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();
                rcAdvanceAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateLiabilitiesAccounts();
            }
            else
            {
                rcRevenueAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyAccount();
                rcAdvanceAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyAccount();
            }
        }

        /// <summary>
        /// The revenue account editor is disabled for the credit entry. A new type gets the default
        /// revenue and client deposit accounts. An existing non-cash type gets its stored revenue
        /// account and the chosen system's account.
        /// </summary>
        private void SetAccountControls(NonCashPaymentTypeItem item)
        {
            var nonCashPaymentType = paymentType as NonCashPaymentType;

            rcRevenueAccount.Enabled = item != creditPaymentItem;
            lblRevenueAccount.Enabled = rcRevenueAccount.Enabled;

            rcAdvanceAccount.Visible = item.HaveAdvanceAccount;
            lblAdvanceAccount.Visible = item.HaveAdvanceAccount;

            if (paymentType == null)
            {
                rcRevenueAccount.EditValue = CafeSetup.INSTANCE.ChartOfAccounts.RevenuesWithoutDiscountsAccount;
                rcAdvanceAccount.EditValue = CafeSetup.INSTANCE.ChartOfAccounts.ClientDeposits;
            }
            if (nonCashPaymentType != null)
            {
                rcRevenueAccount.EditValue = nonCashPaymentType.RevenueAccount;
                rcAdvanceAccount.EditValue = item.PaymentSystem?.Account;
            }
        }

        /// <summary>
        /// The product tree receives every non-deleted group and every non-deleted native product;
        /// no product is preselected here.
        /// </summary>
        private void InitProductChooser()
        {
            ddtProducts.InitializeProductChooser(
                EntityManager.INSTANCE.GetAllNotDeleted<ProductGroup>(),
                Product.GetAllNotDeletedNativeProducts(),
                null
            );
        }

        /// <summary>
        /// Called only for entries with activation products. The entry's system supplies the
        /// replenish product and the current activation product selection.
        /// </summary>
        private void UpdateProductChooser()
        {
            var paymentSystem = ((NonCashPaymentTypeItem)cbAuthType.EditValue).PaymentSystem;
            if (paymentSystem == null)
                return;

            rcDepositProduct.EditValue = paymentSystem.ReplenishProduct;
            ddtProducts.SetSelectedProducts(new HashSet<Product>(paymentSystem.ActivationProducts));

            ddtProducts.UpdateProductChooser();
        }

        /// <summary>
        /// Rows without a category are skipped, and Number is widened to decimal. For example, rows
        /// (A, 3) and (empty, 5) give a single entry: A's id mapped to 3.
        /// </summary>
        private Dictionary<Guid, decimal> ParseEpitomeMapping()
        {
            var dict = new Dictionary<Guid, decimal>();
            dict.AddRange(listAccountMapping.Where(am => am.AccountingCategory != null)
                .Select(am => new KeyValuePair<Guid, decimal>(am.AccountingCategory.Id, am.Number)));

            return dict;
        }

        /// <summary>
        /// Rebuilds the grid rows from a stored mapping. Each id is looked up as a category and
        /// each value is cast to int, so 2.0 becomes 2. The list is cleared before the lazy query
        /// runs, and the grid is then rebound.
        /// </summary>
        private void UnparseEpitomeMapping(Dictionary<Guid, decimal> dict)
        {
            var records = dict.Select(d => new AccountMappingRecord(EntityManager.INSTANCE.Get<AccountingCategory>(d.Key), (int)d.Value));
            listAccountMapping.Clear();
            listAccountMapping.AddRange(records);

            gridAccountingCategory.RefreshDataSource();
        }

        /// <summary>
        /// Turning the option on checks the Supplier item (name compared ignoring case) if it is
        /// unchecked. It also locks the checklist, unchecks and disables combining, and shows the
        /// document type. Turning it off unlocks both, resets the document type to sales and hides
        /// it.
        /// </summary>
        private void chkUseInDeliveryForCounteragents_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseInDeliveryForCounteragents.Checked)
            {
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.lbxUserTypes.Items)
                {
                    if (string.Compare(CounteragentType.SUPPLIER.GetLocalName(), (string)item.Value, true) == 0 &&
                        item.CheckState != CheckState.Checked)
                    {
                        item.CheckState = CheckState.Checked;
                        break;
                    }
                }

                lbxUserTypes.Enabled = false;
                parentForm.CheckEditCombine.Enabled = false;
                if (parentForm.CheckEditCombine.Checked)
                    parentForm.CheckEditCombine.Checked = false;
                labelDocumentType.Visible = true;
                cbDocumentType.Visible = true;
            }
            else
            {
                lbxUserTypes.Enabled = true;
                parentForm.CheckEditCombine.Enabled = true;
                cbDocumentType.EditValue = DocumentType.SALES_DOCUMENT;
                labelDocumentType.Visible = false;
                cbDocumentType.Visible = false;
            }
        }

        /// <summary>
        /// Sales documents need no processor. An outgoing invoice gets a processor with the revenue
        /// and cost of goods accounts. Any other value, including null, throws.
        /// </summary>
        private static DocumentProcessor CreateDocumentProcessor(DocumentType documentType)
        {
            if (DocumentType.SALES_DOCUMENT.Equals(documentType))
                return null;

            if (DocumentType.OUTGOING_INVOICE.Equals(documentType))
            {
                return new OutgoingInvoiceDocumentProcessor()
                {
                    RevenueAccount = CafeSetup.INSTANCE.ChartOfAccounts.RevenuesAccount,
                    AccountTo = CafeSetup.INSTANCE.ChartOfAccounts.CostOfGoodsSold,
                    FromProductCookingPlaceType = true,
                };
            }

            throw new ArgumentException("Unsupported DocumentType:" + documentType);
        }

        /// <summary>
        /// Inverse of CreateDocumentProcessor; an unknown processor class throws.
        /// </summary>
        private static DocumentType GetDocumentType(CreditPaymentType creditPaymentType)
        {
            if (creditPaymentType.DocumentProcessor == null)
                return DocumentType.SALES_DOCUMENT;
            if (creditPaymentType.DocumentProcessor is OutgoingInvoiceDocumentProcessor)
                return DocumentType.OUTGOING_INVOICE;

            throw new BrarovoException("Unknown CreditPaymentType.DocumentProcessor: " + creditPaymentType.DocumentProcessor.GetType());
        }

        /// <summary>
        /// The delivery number fields are shown only for outgoing invoices. Each change to that
        /// value clears the template and resets the position to prefix, so
        /// SetControlsForPaymentType restores stored values after setting the type.
        /// </summary>
        private void cbDocumentType_EditValueChanged(object sender, EventArgs e)
        {
            var isOutgoingInvoice = Equals(cbDocumentType.EditValue, DocumentType.OUTGOING_INVOICE);
            this.lblDeliveryNumberLocation.Visible =
                this.cmbDeliveryNumberLocation.Visible =
                    this.lblDeliveryNumberTempate.Visible = this.txtDeliveryNumberTempate.Visible = isOutgoingInvoice;

            if (isOutgoingInvoice)
            {
                txtDeliveryNumberTempate.Text = string.Empty;
                cmbDeliveryNumberLocation.SelectedIndex = DeliveryNumberIsPrefixIdx;
            }
        }
    }
}
