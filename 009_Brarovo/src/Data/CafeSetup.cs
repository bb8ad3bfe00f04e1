/*
 * Holds the cafe-wide configuration as a single persisted root entity, which callers reach through
 * CafeSetup.INSTANCE, resolved by the entity manager. Most members are plain field-backed
 * properties. Reference fields marked NotNullField have setters that throw ArgumentNullException
 * on null, and the two collection fields are created in every constructor and exposed without
 * setters, so callers change them in place. All three constructors apply the same non-zero
 * defaults before copying any arguments. A few members compute values: GetDocumentDefaultTime
 * builds a document timestamp from DocSettings, NomenclatureUpdateInterval fetches and caches a
 * value from the products service, and OperationalDayTime reads and writes day start and close
 * minutes across two nested settings objects.
 */
using System;
using System.Collections.Generic;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.Data
{
    /// <summary>
    /// Main figure of RMS database: contains all information about cafe settings
    /// </summary>
    [RootEntity, DataClass("CafeSetup")]
    public class CafeSetup : PersistedEntity, IWithOperationalDaySettings
    {
        /// <summary>
        /// Optional chart of accounts. The setter stores any value, including null, and only the
        /// full constructor passes one in.
        /// </summary>
        private ChartOfAccounts chartOfAccounts;

        /// <summary>
        /// Required settings object: the CleanEventsSettings setter throws on null. The
        /// parameterless constructor never assigns it, so it stays null until set after that
        /// constructor.
        /// </summary>
        [NotNullField] private CleanEventsSettings cleanEventsSettings;

        /// <summary>
        /// Optional terminal settings. Only the full constructor assigns this field, and the setter
        /// does not check for null.
        /// </summary>
        private TerminalsSettings terminalsSettings;

        /// <summary>
        /// No constructor takes this value, so it starts null and only the
        /// InventoryShortagePenaltyType setter ever assigns it.
        /// </summary>
        private PenaltyOrBonusType inventoryShortagePenaltyType;

        /// <summary>
        /// Unlike the inventory shortage penalty type, this one is a parameter of the full
        /// constructor. Its setter still accepts null.
        /// </summary>
        private PenaltyOrBonusType deletionOfPrintedItemsPenaltyType;
        /// <summary>
        /// Required cheque print settings. Both argument-taking constructors take this value, and
        /// the setter rejects null.
        /// </summary>
        [NotNullField]
        private ChequePrintSettings chequePrintSettings;

        /// <summary>
        /// OperationalDayTime dereferences this object without a null check to read and write
        /// DayStartTime. It must be set before that property is used, or a NullReferenceException
        /// follows.
        /// </summary>
        private BusinessDateSettings businessDateSettings;

        /// <summary>
        /// Pairs with businessDateSettings: OperationalDayTime reads and writes DayCloseTime here,
        /// again without a null check.
        /// </summary>
        private OperationalDaySettings operationalDaySettings;

        /// <summary>
        /// Optional mapping. Only the full constructor supplies it.
        /// </summary>
        private Export1CMapping export1CMapping;

        /// <summary>
        /// Reference to a User entity. It is stored as given, with no null check in the setter.
        /// </summary>
        private User administrator;

        /// <summary>
        /// Role entity paired with the administrator reference. It is not validated against it
        /// here.
        /// </summary>
        private Role adminRole;

        /// <summary>
        /// Nullable. Null means no start date has been set; the class applies no check on the date
        /// itself.
        /// </summary>
        private DateTime? periodStartDate;

        /// <summary>
        /// Nullable day count, null when unset. No range check is done, so zero or a negative
        /// number is stored as given.
        /// </summary>
        private int? periodLengthDays;

        /// <summary>
        /// Required: both argument-taking constructors accept it, and the setter rejects null.
        /// </summary>
        [NotNullField]
        private ReservesSettings reservesSettings;

        /// <summary>
        /// Optional image reference, only set by the full constructor or the setter.
        /// </summary>
        private SavedImageInfo brarovoImage;

        /// <summary>
        /// Plain int that stays 0 unless the full constructor or the setter supplies a value. No
        /// lower or upper bound is enforced.
        /// </summary>
        private int minimalPinLength;

        /// <summary>
        /// Required: the setter throws on null, and both argument-taking constructors take it.
        /// </summary>
        [NotNullField]
        private ReportOfQualitySettings reportOfQualitySettings;

        /// <summary>
        /// Enum choices for what happens after precheck print, bill print and payment. When no
        /// constructor argument is given, each holds the enum's zero value.
        /// </summary>
        private ActionAfterPrintType afterPrecheckTack;

        private ActionAfterPrintType afterPrintTack;

        private ActionAfterPaymentType afterPaymentTack;

        /// <summary>
        /// The three barcode prefixes are plain ints that default to 0 unless the full constructor
        /// sets them. They are stored without any range or format check.
        /// </summary>
        private int prefixBarcodeWeightGoods;

        private int prefixBarcodePieceGoods;

        private int prefixBarcodeServiceCheques;

        /// <summary>
        /// Required document settings. GetDocumentDefaultTime still checks it for null, because the
        /// parameterless constructor leaves it unassigned.
        /// </summary>
        [NotNullField]
        private DocumentSettings docSettings;

        /// <summary>
        /// Starts true in every constructor. Fields with HasDefaultValue that no constructor
        /// touches start at the language default (false, 0 or null).
        /// </summary>
        [HasDefaultValue]
        private bool warnOnNegativeBalances;

        /// <summary>
        /// Marked HasDefaultValue but never set by a constructor, so it starts false. The same
        /// holds for useStopListForGroup, allowChangePaymentTypeForPartialRefund,
        /// doNotAuthorizeBillCancellation and useForeignNameForMenuAndBills.
        /// </summary>
        [HasDefaultValue]
        private bool stopListIsStrict;

        [HasDefaultValue]
        private bool useStopListForGroup;

        /// <summary>
        /// Starts true in every constructor. editOrderIfFullPrepay, below, is stored separately and
        /// starts false.
        /// </summary>
        [HasDefaultValue]
        private bool preventOrderEditAfterBill;

        [HasDefaultValue]
        private bool allowChangePaymentTypeForPartialRefund;

        [HasDefaultValue]
        private bool doNotAuthorizeBillCancellation;

        [HasDefaultValue]
        private bool useForeignNameForMenuAndBills;

        /// <summary>
        /// Stays null unless assigned. Nothing in this class compares it with minimalChequeSum.
        /// </summary>
        private decimal? maximalChequeSum;

        /// <summary>
        /// Every constructor sets this to 0, not null, so the lower bound reads as a value from
        /// creation, while the upper bound starts null.
        /// </summary>
        [HasDefaultValue]
        private decimal? minimalChequeSum;

        /// <summary>
        /// Nullable threshold with no constructor default, so it starts null.
        /// </summary>
        private decimal? encashmentWarningSum;

        /// <summary>
        /// Defaults to 50 in every constructor. The setter accepts any int.
        /// </summary>
        [HasDefaultValue]
        private int maxInitialRealGuestCount;

        /// <summary>
        /// Enum with no constructor default except the full constructor's argument.
        /// </summary>
        private BlockPageType blockPageType;

        /// <summary>
        /// Optional. Only the full constructor supplies it.
        /// </summary>
        private BackupSettings backupSettings;

        /// <summary>
        /// Starts false, while compatibilityWith1C below starts true in every constructor.
        /// </summary>
        [HasDefaultValue]
        private bool compatibilityWithBraviNia;

        [HasDefaultValue]
        private bool compatibilityWith1C;

        /// <summary>
        /// Prepay tax and item categories. The full constructor is the only constructor that fills
        /// them, and none of the setters reject null.
        /// </summary>
        private TaxCategory prepayTaxCategory;

        private ProductItemCategory prepayItemCategory;

        private ProductItemCategory paymentItemCategory;

        /// <summary>
        /// Starts false: no constructor sets it.
        /// </summary>
        [HasDefaultValue]
        private bool closeWindowAfterPrepay;

        [HasDefaultValue]
        private bool resetOrdersCounterAfterCafeSessionClose;

        /// <summary>
        /// Starts false: no constructor sets it.
        /// </summary>
        [HasDefaultValue]
        private bool throughInputEnabled;

        /// <summary>
        /// Starts true in every constructor, as does autoServeCompletedDishes.
        /// </summary>
        [HasDefaultValue]
        private bool serveDishesAsFastAsPossible;

        /// <summary>
        /// Enum taken from the full constructor. Otherwise it holds the enum's zero value.
        /// </summary>
        private CourseDishesCookingMode courseDishesCookingMode;

        [HasDefaultValue]
        private bool autoServeCompletedDishes;

        /// <summary>
        /// The three kitchen display flags below all start false.
        /// </summary>
        [HasDefaultValue]
        private bool groupKitchenProdutsByCookingPlace;

        [HasDefaultValue]
        private bool showFullKitchenProductComment;

        [HasDefaultValue]
        private bool orderKitchenModifiersByFastCode;

        /// <summary>
        /// Per-course delays default to 20, 40 and 60 minutes, so each later course is 20 minutes
        /// after the previous one. Nothing enforces that ordering if the setters change them.
        /// </summary>
        [HasDefaultValue]
        private int course2PrintToCookingDelayMinutes;

        [HasDefaultValue]
        private int course3PrintToCookingDelayMinutes;

        [HasDefaultValue]
        private int course4PrintToCookingDelayMinutes;

        /// <summary>
        /// Defaults to 20 minutes in every constructor.
        /// </summary>
        [HasDefaultValue]
        private int highCourseDelayIntervalMinutes;

        /// <summary>
        /// Defaults to 90 seconds, that is one and a half minutes.
        /// </summary>
        [HasDefaultValue]
        private int dishesOverdueIntervalSeconds;

        /// <summary>
        /// Starts true. packedStatusOnCookingEnabled below starts false.
        /// </summary>
        [HasDefaultValue]
        private bool notifyWaitersOnCookingComplete;

        [HasDefaultValue]
        private bool packedStatusOnCookingEnabled;

        /// <summary>
        /// Required: the setter throws on null, and both argument-taking constructors take it, as
        /// with tapiSettings below.
        /// </summary>
        [NotNullField]
        private PbxSettings pbxSettings;

        [NotNullField]
        private TapiSettings tapiSettings;

        /// <summary>
        /// Enum from the full constructor. allowChangeStatusSpecificDishByClickingName below starts
        /// true.
        /// </summary>
        private DishesSelectionMode dishesSelectionMode;

        [HasDefaultValue]
        private bool allowChangeStatusSpecificDishByClickingName;

        /// <summary>
        /// Required, as is waiterDebtSettings: both setters reject null.
        /// </summary>
        [NotNullField]
        private OrdermanSettings ordermanSettings;

        [NotNullField]
        private WaiterDebtSettings waiterDebtSettings;

        /// <summary>
        /// Starts true in every constructor. incomingInvoiceIsInvoiceRequired below starts false.
        /// </summary>
        [HasDefaultValue]
        private bool includeNdsInDishPrice;

        [HasDefaultValue]
        private bool incomingInvoiceIsInvoiceRequired;

        /// <summary>
        /// Optional User reference, set by the full constructor or the setter.
        /// </summary>
        private User systemUser;

        /// <summary>
        /// No constructor takes this value, so it is null until the CafeSessionSetup setter assigns
        /// it.
        /// </summary>
        private CafeSessionSettings cafeSessionSetup;

        /// <summary>
        /// Supplied by the full constructor. The setter accepts null.
        /// </summary>
        private CafeSessionOperationalDayAdjustmentSetup cafeSessionOperationalDayAdjustmentSetup;

        /// <summary>
        /// Both this flag and requirePrepayConfirmation start true in every constructor.
        /// </summary>
        [HasDefaultValue]
        private bool allowProcessSalesDocumentsThatBringsToNegativeBalances;

        [HasDefaultValue]
        private bool requirePrepayConfirmation;

        /// <summary>
        /// No constructor takes this value, so it starts null.
        /// </summary>
        private DeliverySettings deliverySettings;

        [HasDefaultValue]
        private string loginScreenCustomerDisplayText;

        /// <summary>
        /// The two service-cheque flags start false.
        /// </summary>
        [HasDefaultValue]
        private bool shouldPrintServiceChequeOnOrderStorno;

        [HasDefaultValue]
        private bool shouldPrintServiceChequeOnPayInPayOut;

        /// <summary>
        /// Stored as a string, defaulting to "7" in every constructor. The setter does not validate
        /// its contents.
        /// </summary>
        [HasDefaultValue]
        private string countryPhoneCode;

        /// <summary>
        /// Readonly and created in every constructor. The property exposes only a getter, so the
        /// list instance never changes and callers edit its contents.
        /// </summary>
        [HasDefaultValue]
        [NotNullField]
        private readonly List<TimePeakInterval> timePeakIntervals;

        /// <summary>
        /// Defaults to 900 seconds, which is 15 minutes.
        /// </summary>
        [HasDefaultValue]
        private int beforeTimePeakModeChangeIntervalSeconds;

        /// <summary>
        /// Both print delays start at 0 seconds: no constructor sets them.
        /// </summary>
        [HasDefaultValue]
        private int autoServicePrintDelaySeconds;

        [HasDefaultValue]
        private int kitchenPrintDelaySeconds;

        /// <summary>
        /// Readonly set created in every constructor. Adding an equal OverrideTaxCategory twice
        /// keeps one entry, under that type's equality rules.
        /// </summary>
        [HasDefaultValue]
        [NotNullField]
        private readonly HashSet<OverrideTaxCategory> overrideTaxes;

        /// <summary>
        /// Enum values taken from the full constructor. Otherwise they hold their zero values.
        /// </summary>
        private OrderTypeFillRequirements orderTypeFillRequirements;

        private InputRequisitesType inputRequisitesType;

        private VatInvoiceNumberCounterResetPeriodType vatInvoiceNumberCounterResetPeriodType;

        /// <summary>
        /// Starts false. neverConfirmPermission below starts true.
        /// </summary>
        [HasDefaultValue]
        private bool useCashDrawersMapping;

        [HasDefaultValue]
        private bool neverConfirmPermission;

        /// <summary>
        /// Neither cash flow category is taken by any constructor, so both start null.
        /// </summary>
        private CashFlowCategory defaultCashFlowCategory;
        private CashFlowCategory prepayCashFlowCategory;

        /// <summary>
        /// The three accounts are required: both argument-taking constructors take them, and their
        /// setters throw on null.
        /// </summary>
        [NotNullField]
        private Account prepayReturnAccount;

        [NotNullField]
        private Account defaultInvoiceRevenueAccount;

        [NotNullField]
        private Account defaultInvoiceAccountTo;
        /// <summary>
        /// Можно ли сделать возврат пред-чека в другой смене
        /// </summary>
        [HasDefaultValue]
        private bool prepayReturnInAnotherCafeSession;

        /// <summary>
        /// Starts false. employeeSalaryDepartmentsEnabled below starts true.
        /// </summary>
        [HasDefaultValue]
        private bool displayWaiterRevenueByDishes;

        [HasDefaultValue]
        private bool employeeSalaryDepartmentsEnabled;

        /// <summary>
        /// Enum taken from the full constructor's last parameter.
        /// </summary>
        private FractionalProductAmountMode fractionalProductAmountMode;

        /// <summary>
        /// Starts false, as do the other order-handling flags that follow.
        /// </summary>
        [HasDefaultValue]
        private bool closePersonalSessionWithOrdersForbidden;

        [HasDefaultValue]
        private bool shouldPrintServiceChequeOnOrderChangeTableOrItems;

        /// <summary>
        /// Разрешить редактировать заказ, если он был предоплачен на всю сумму (перечеркивает PreventOrderEditAfterBill)
        /// </summary>
        [HasDefaultValue]
        private bool editOrderIfFullPrepay;

        /// <summary>
        /// The two modifier display flags start false.
        /// </summary>
        [HasDefaultValue]
        private bool hideZeroMutexModifiers;

        [HasDefaultValue]
        private bool displayRelativeNumberOfModifiers;

        /// <summary>
        /// Starts false.
        /// </summary>
        [HasDefaultValue]
        private bool printVatInvoice;

        /// <summary>
        /// Максимальная цена блюда "открытая цена" (null - без ограничения)
        /// </summary>
        private decimal? maxOpenPriceLimit;

        /// <summary>
        /// Минимальная цена блюда "открытая цена" (0 - без ограничения)
        /// </summary>
        [HasDefaultValue]
        private decimal minOpenPriceLimit;

        /// <summary>
        /// Cache for NomenclatureUpdateInterval. Null means the value has not been fetched yet, or
        /// the last fetch failed or returned null.
        /// </summary>
        private int? nomenclatureUpdateInterval;

        /// <summary>
        /// Applies the shared defaults and creates both collections, but assigns no NotNullField
        /// reference. All of them stay null until their setters run.
        /// </summary>
        [Obsolete("Although this constructor is public, it is advisable not to call it in C# code, because it is intended for RPC purposes only.")]
        public CafeSetup()
        {
            // The same block of defaults is repeated in all three constructors. Changing a default
            // means editing all three, or the constructors will disagree.
            warnOnNegativeBalances = true;
            preventOrderEditAfterBill = true;
            // Set to 0 rather than left null, so a minimum is always present from construction.
            minimalChequeSum = new decimal?(new decimal(0));
            maxInitialRealGuestCount = 50;
            compatibilityWith1C = true;
            serveDishesAsFastAsPossible = true;
            autoServeCompletedDishes = true;
            course2PrintToCookingDelayMinutes = 20;
            course3PrintToCookingDelayMinutes = 40;
            course4PrintToCookingDelayMinutes = 60;
            highCourseDelayIntervalMinutes = 20;
            dishesOverdueIntervalSeconds = 90;
            notifyWaitersOnCookingComplete = true;
            allowChangeStatusSpecificDishByClickingName = true;
            includeNdsInDishPrice = true;
            allowProcessSalesDocumentsThatBringsToNegativeBalances = true;
            requirePrepayConfirmation = true;
            loginScreenCustomerDisplayText = "";
            countryPhoneCode = "7";
            // Readonly collections can only be assigned in a constructor, so each constructor must
            // create them here.
            timePeakIntervals = new List<TimePeakInterval>();
            beforeTimePeakModeChangeIntervalSeconds = 900;
            overrideTaxes = new HashSet<OverrideTaxCategory>();
            neverConfirmPermission = true;
            prepayReturnInAnotherCafeSession = true;
            employeeSalaryDepartmentsEnabled = true;
        }

        /// <summary>
        /// Full constructor. It applies the shared defaults first and then copies every argument,
        /// overwriting any default for the same field.
        /// </summary>
        public CafeSetup(
            Guid id,
            ChartOfAccounts chartOfAccounts,
            CleanEventsSettings cleanEventsSettings,
            TerminalsSettings terminalsSettings,
            PenaltyOrBonusType deletionOfPrintedItemsPenaltyType,
            ChequePrintSettings chequePrintSettings,
            BusinessDateSettings businessDateSettings,
            OperationalDaySettings operationalDaySettings,
            Export1CMapping export1CMapping,
            User administrator,
            Role adminRole,
            DateTime? periodStartDate,
            int? periodLengthDays,
            ReservesSettings reservesSettings,
            SavedImageInfo brarovoImage,
            int minimalPinLength,
            ReportOfQualitySettings reportOfQualitySettings,
            ActionAfterPrintType afterPrecheckTack,
            ActionAfterPrintType afterPrintTack,
            ActionAfterPaymentType afterPaymentTack,
            int prefixBarcodeWeightGoods,
            int prefixBarcodePieceGoods,
            int prefixBarcodeServiceCheques,
            DocumentSettings docSettings,
            BlockPageType blockPageType,
            BackupSettings backupSettings,
            TaxCategory prepayTaxCategory,
            ProductItemCategory prepayItemCategory,
            ProductItemCategory paymentItemCategory,
            CourseDishesCookingMode courseDishesCookingMode,
            PbxSettings pbxSettings,
            TapiSettings tapiSettings,
            DishesSelectionMode dishesSelectionMode,
            OrdermanSettings ordermanSettings,
            WaiterDebtSettings waiterDebtSettings,
            User systemUser,
            CafeSessionOperationalDayAdjustmentSetup cafeSessionOperationalDayAdjustmentSetup,
            OrderTypeFillRequirements orderTypeFillRequirements,
            InputRequisitesType inputRequisitesType,
            VatInvoiceNumberCounterResetPeriodType vatInvoiceNumberCounterResetPeriodType,
            Account prepayReturnAccount,
            Account defaultInvoiceRevenueAccount,
            Account defaultInvoiceAccountTo, FractionalProductAmountMode fractionalProductAmountMode)
            : base(id)
        {
            // Identical defaults to the parameterless constructor. None of these fields is a
            // parameter here, so the values survive.
            warnOnNegativeBalances = true;
            preventOrderEditAfterBill = true;
            minimalChequeSum = new decimal?(new decimal(0));
            maxInitialRealGuestCount = 50;
            compatibilityWith1C = true;
            serveDishesAsFastAsPossible = true;
            autoServeCompletedDishes = true;
            course2PrintToCookingDelayMinutes = 20;
            course3PrintToCookingDelayMinutes = 40;
            course4PrintToCookingDelayMinutes = 60;
            highCourseDelayIntervalMinutes = 20;
            dishesOverdueIntervalSeconds = 90;
            notifyWaitersOnCookingComplete = true;
            allowChangeStatusSpecificDishByClickingName = true;
            includeNdsInDishPrice = true;
            allowProcessSalesDocumentsThatBringsToNegativeBalances = true;
            requirePrepayConfirmation = true;
            loginScreenCustomerDisplayText = "";
            countryPhoneCode = "7";
            timePeakIntervals = new List<TimePeakInterval>();
            beforeTimePeakModeChangeIntervalSeconds = 900;
            overrideTaxes = new HashSet<OverrideTaxCategory>();
            neverConfirmPermission = true;
            prepayReturnInAnotherCafeSession = true;
            employeeSalaryDepartmentsEnabled = true;
            // Arguments go straight into the fields, not through the properties, so the
            // NotNullField setters' null checks are not applied here.
            this.chartOfAccounts = chartOfAccounts;
            this.cleanEventsSettings = cleanEventsSettings;
            this.terminalsSettings = terminalsSettings;
            this.deletionOfPrintedItemsPenaltyType = deletionOfPrintedItemsPenaltyType;
            this.chequePrintSettings = chequePrintSettings;
            this.businessDateSettings = businessDateSettings;
            this.operationalDaySettings = operationalDaySettings;
            this.export1CMapping = export1CMapping;
            this.administrator = administrator;
            this.adminRole = adminRole;
            this.periodStartDate = periodStartDate;
            this.periodLengthDays = periodLengthDays;
            this.reservesSettings = reservesSettings;
            this.brarovoImage = brarovoImage;
            this.minimalPinLength = minimalPinLength;
            this.reportOfQualitySettings = reportOfQualitySettings;
            this.afterPrecheckTack = afterPrecheckTack;
            this.afterPrintTack = afterPrintTack;
            this.afterPaymentTack = afterPaymentTack;
            this.prefixBarcodeWeightGoods = prefixBarcodeWeightGoods;
            this.prefixBarcodePieceGoods = prefixBarcodePieceGoods;
            this.prefixBarcodeServiceCheques = prefixBarcodeServiceCheques;
            this.docSettings = docSettings;
            this.blockPageType = blockPageType;
            this.backupSettings = backupSettings;
            this.prepayTaxCategory = prepayTaxCategory;
            this.prepayItemCategory = prepayItemCategory;
            this.paymentItemCategory = paymentItemCategory;
            this.courseDishesCookingMode = courseDishesCookingMode;
            this.pbxSettings = pbxSettings;
            this.tapiSettings = tapiSettings;
            this.dishesSelectionMode = dishesSelectionMode;
            this.ordermanSettings = ordermanSettings;
            this.waiterDebtSettings = waiterDebtSettings;
            this.systemUser = systemUser;
            this.cafeSessionOperationalDayAdjustmentSetup = cafeSessionOperationalDayAdjustmentSetup;
            this.orderTypeFillRequirements = orderTypeFillRequirements;
            this.inputRequisitesType = inputRequisitesType;
            this.vatInvoiceNumberCounterResetPeriodType = vatInvoiceNumberCounterResetPeriodType;
            this.prepayReturnAccount = prepayReturnAccount;
            this.defaultInvoiceRevenueAccount = defaultInvoiceRevenueAccount;
            this.defaultInvoiceAccountTo = defaultInvoiceAccountTo;
            this.fractionalProductAmountMode = fractionalProductAmountMode;
        }

        /// <summary>
        /// Minimal constructor. It takes the twelve NotNullField references besides the two
        /// collections; every other reference field starts null.
        /// </summary>
        public CafeSetup(
            Guid id,
            CleanEventsSettings cleanEventsSettings,
            ChequePrintSettings chequePrintSettings,
            ReservesSettings reservesSettings,
            ReportOfQualitySettings reportOfQualitySettings,
            DocumentSettings docSettings,
            PbxSettings pbxSettings,
            TapiSettings tapiSettings,
            OrdermanSettings ordermanSettings,
            WaiterDebtSettings waiterDebtSettings,
            Account prepayReturnAccount,
            Account defaultInvoiceRevenueAccount,
            Account defaultInvoiceAccountTo)
        : base(id)
        {
            // Same shared defaults as the other two constructors.
            warnOnNegativeBalances = true;
            preventOrderEditAfterBill = true;
            minimalChequeSum = new decimal?(new decimal(0));
            maxInitialRealGuestCount = 50;
            compatibilityWith1C = true;
            serveDishesAsFastAsPossible = true;
            autoServeCompletedDishes = true;
            course2PrintToCookingDelayMinutes = 20;
            course3PrintToCookingDelayMinutes = 40;
            course4PrintToCookingDelayMinutes = 60;
            highCourseDelayIntervalMinutes = 20;
            dishesOverdueIntervalSeconds = 90;
            notifyWaitersOnCookingComplete = true;
            allowChangeStatusSpecificDishByClickingName = true;
            includeNdsInDishPrice = true;
            allowProcessSalesDocumentsThatBringsToNegativeBalances = true;
            requirePrepayConfirmation = true;
            loginScreenCustomerDisplayText = "";
            countryPhoneCode = "7";
            timePeakIntervals = new List<TimePeakInterval>();
            beforeTimePeakModeChangeIntervalSeconds = 900;
            overrideTaxes = new HashSet<OverrideTaxCategory>();
            neverConfirmPermission = true;
            prepayReturnInAnotherCafeSession = true;
            employeeSalaryDepartmentsEnabled = true;

            // Direct field writes, so a null argument is stored without the setters'
            // ArgumentNullException.
            this.cleanEventsSettings = cleanEventsSettings;
            this.chequePrintSettings = chequePrintSettings;
            this.reservesSettings = reservesSettings;
            this.reportOfQualitySettings = reportOfQualitySettings;
            this.docSettings = docSettings;
            this.pbxSettings = pbxSettings;
            this.tapiSettings = tapiSettings;
            this.ordermanSettings = ordermanSettings;
            this.waiterDebtSettings = waiterDebtSettings;
            this.prepayReturnAccount = prepayReturnAccount;
            this.defaultInvoiceRevenueAccount = defaultInvoiceRevenueAccount;
            this.defaultInvoiceAccountTo = defaultInvoiceAccountTo;
        }

        /// <summary>
        /// Plain pass-through. Null is accepted.
        /// </summary>
        public ChartOfAccounts ChartOfAccounts
        {
            get { return chartOfAccounts; }
            set { chartOfAccounts = value; }
        }

        /// <summary>
        /// The setter names "value" as the failing parameter in the ArgumentNullException.
        /// </summary>
        public CleanEventsSettings CleanEventsSettings
        {
            get { return cleanEventsSettings; }
            set
            {
                // Null is rejected before assignment, so the old value stays in place when this
                // throws.
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                }
                cleanEventsSettings = value;
            }
        }

        public TerminalsSettings TerminalsSettings
        {
            get { return terminalsSettings; }
            set { terminalsSettings = value; }
        }

        public PenaltyOrBonusType InventoryShortagePenaltyType
        {
            get { return inventoryShortagePenaltyType; }
            set { inventoryShortagePenaltyType = value; }
        }

        public PenaltyOrBonusType DeletionOfPrintedItemsPenaltyType
        {
            get { return deletionOfPrintedItemsPenaltyType; }
            set { deletionOfPrintedItemsPenaltyType = value; }
        }

        /// <summary>
        /// Same null guard as CleanEventsSettings. A rejected null leaves the previous object in
        /// place.
        /// </summary>
        public ChequePrintSettings ChequePrintSettings
        {
            get { return chequePrintSettings; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                }
                chequePrintSettings = value;
            }
        }

        /// <summary>
        /// No null guard, even though OperationalDayTime dereferences this object.
        /// </summary>
        public BusinessDateSettings BusinessDateSettings
        {
            get { return businessDateSettings; }
            set { businessDateSettings = value; }
        }

        /// <summary>
        /// No null guard. OperationalDayTime dereferences this object when reading and writing.
        /// </summary>
        public OperationalDaySettings OperationalDaySettings
        {
            get { return operationalDaySettings; }
            set { operationalDaySettings = value; }
        }

        public Export1CMapping Export1CMapping
        {
            get { return export1CMapping; }
            set { export1CMapping = value; }
        }

        public User Administrator
        {
            get { return administrator; }
            set { administrator = value; }
        }

        public Role AdminRole
        {
            get { return adminRole; }
            set { adminRole = value; }
        }

        /// <summary>
        /// Nullable pass-through. Null clears the date.
        /// </summary>
        public DateTime? PeriodStartDate
        {
            get { return periodStartDate; }
            set { periodStartDate = value; }
        }

        public int? PeriodLengthDays
        {
            get { return periodLengthDays; }
            set { periodLengthDays = value; }
        }

        /// <summary>
        /// Throws on null and keeps the previous object in that case.
        /// </summary>
        public ReservesSettings ReservesSettings
        {
            get { return reservesSettings; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                }
                reservesSettings = value;
            }
        }

        public SavedImageInfo BrarovoImage
        {
            get { return brarovoImage; }
            set { brarovoImage = value; }
        }

        /// <summary>
        /// Accepts any int, including 0 or negative values.
        /// </summary>
        public int MinimalPinLength
        {
            get { return minimalPinLength; }
            set { minimalPinLength = value; }
        }

        /// <summary>
        /// Throws on null. The assignment after the check runs only for non-null values.
        /// </summary>
        public ReportOfQualitySettings ReportOfQualitySettings
        {
            get { return reportOfQualitySettings; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                }

                reportOfQualitySettings = value;
            }
        }

        public ActionAfterPrintType AfterPrecheckTack
        {
            get { return afterPrecheckTack; }
            set { afterPrecheckTack = value; }
        }

        public ActionAfterPrintType AfterPrintTack
        {
            get { return afterPrintTack; }
            set { afterPrintTack = value; }
        }

        public ActionAfterPaymentType AfterPaymentTack
        {
            get { return afterPaymentTack; }
            set { afterPaymentTack = value; }
        }

        /// <summary>
        /// Barcode prefix setters store any int without validation.
        /// </summary>
        public int PrefixBarcodeWeightGoods
        {
            get { return prefixBarcodeWeightGoods; }
            set { prefixBarcodeWeightGoods = value; }
        }

        public int PrefixBarcodePieceGoods
        {
            get { return prefixBarcodePieceGoods; }
            set { prefixBarcodePieceGoods = value; }
        }

        public int PrefixBarcodeServiceCheques
        {
            get { return prefixBarcodeServiceCheques; }
            set { prefixBarcodeServiceCheques = value; }
        }

        /// <summary>
        /// Throws on null. GetDocumentDefaultTime still guards against null for objects built
        /// without this setter.
        /// </summary>
        public DocumentSettings DocSettings
        {
            get { return docSettings; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                }
                docSettings = value;
            }
        }

        public bool WarnOnNegativeBalances
        {
            get { return warnOnNegativeBalances; }
            set { warnOnNegativeBalances = value; }
        }

        public bool StopListIsStrict
        {
            get { return stopListIsStrict; }
            set { stopListIsStrict = value; }
        }

        public bool UseStopListForGroup
        {
            get { return useStopListForGroup; }
            set { useStopListForGroup = value; }
        }

        public bool PreventOrderEditAfterBill
        {
            get { return preventOrderEditAfterBill; }
            set { preventOrderEditAfterBill = value; }
        }

        public bool AllowChangePaymentTypeForPartialRefund
        {
            get { return allowChangePaymentTypeForPartialRefund; }
            set { allowChangePaymentTypeForPartialRefund = value; }
        }

        public bool DoNotAuthorizeBillCancellation
        {
            get { return doNotAuthorizeBillCancellation; }
            set { doNotAuthorizeBillCancellation = value; }
        }

        public bool UseForeignNameForMenuAndBills
        {
            get { return useForeignNameForMenuAndBills; }
            set { useForeignNameForMenuAndBills = value; }
        }

        /// <summary>
        /// Independent of MinimalChequeSum. No cross-check prevents the maximum from being below
        /// the minimum.
        /// </summary>
        public decimal? MaximalChequeSum
        {
            get { return maximalChequeSum; }
            set { maximalChequeSum = value; }
        }

        /// <summary>
        /// Starts 0 from every constructor, but the setter also accepts null.
        /// </summary>
        public decimal? MinimalChequeSum
        {
            get { return minimalChequeSum; }
            set { minimalChequeSum = value; }
        }

        public decimal? EncashmentWarningSum
        {
            get { return encashmentWarningSum; }
            set { encashmentWarningSum = value; }
        }

        /// <summary>
        /// Accepts any int. The default of 50 comes from the constructors.
        /// </summary>
        public int MaxInitialRealGuestCount
        {
            get { return maxInitialRealGuestCount; }
            set { maxInitialRealGuestCount = value; }
        }

        public BlockPageType BlockPageType
        {
            get { return blockPageType; }
            set { blockPageType = value; }
        }

        public BackupSettings BackupSettings
        {
            get { return backupSettings; }
            set { backupSettings = value; }
        }

        public bool CompatibilityWithBraviNia
        {
            get { return compatibilityWithBraviNia; }
            set { compatibilityWithBraviNia = value; }
        }

        public bool CompatibilityWith1C
        {
            get { return compatibilityWith1C; }
            set { compatibilityWith1C = value; }
        }

        public TaxCategory PrepayTaxCategory
        {
            get { return prepayTaxCategory; }
            set { prepayTaxCategory = value; }
        }

        public ProductItemCategory PrepayItemCategory
        {
            get { return prepayItemCategory; }
            set { prepayItemCategory = value; }
        }

        public ProductItemCategory PaymentItemCategory
        {
            get { return paymentItemCategory; }
            set { paymentItemCategory = value; }
        }

        public bool CloseWindowAfterPrepay
        {
            get { return closeWindowAfterPrepay; }
            set { closeWindowAfterPrepay = value; }
        }

        public bool ResetOrdersCounterAfterCafeSessionClose
        {
            get { return resetOrdersCounterAfterCafeSessionClose; }
            set { resetOrdersCounterAfterCafeSessionClose = value; }
        }

        public bool ThroughInputEnabled
        {
            get { return throughInputEnabled; }
            set { throughInputEnabled = value; }
        }

        public bool ServeDishesAsFastAsPossible
        {
            get { return serveDishesAsFastAsPossible; }
            set { serveDishesAsFastAsPossible = value; }
        }

        public CourseDishesCookingMode CourseDishesCookingMode
        {
            get { return courseDishesCookingMode; }
            set { courseDishesCookingMode = value; }
        }

        public bool AutoServeCompletedDishes
        {
            get { return autoServeCompletedDishes; }
            set { autoServeCompletedDishes = value; }
        }

        public bool GroupKitchenProdutsByCookingPlace
        {
            get { return groupKitchenProdutsByCookingPlace; }
            set { groupKitchenProdutsByCookingPlace = value; }
        }

        public bool ShowFullKitchenProductComment
        {
            get { return showFullKitchenProductComment; }
            set { showFullKitchenProductComment = value; }
        }

        public bool OrderKitchenModifiersByFastCode
        {
            get { return orderKitchenModifiersByFastCode; }
            set { orderKitchenModifiersByFastCode = value; }
        }

        /// <summary>
        /// The course delays are independent setters. Nothing keeps course 3 after course 2 or
        /// course 4 after course 3.
        /// </summary>
        public int Course2PrintToCookingDelayMinutes
        {
            get { return course2PrintToCookingDelayMinutes; }
            set { course2PrintToCookingDelayMinutes = value; }
        }

        public int Course3PrintToCookingDelayMinutes
        {
            get { return course3PrintToCookingDelayMinutes; }
            set { course3PrintToCookingDelayMinutes = value; }
        }

        public int Course4PrintToCookingDelayMinutes
        {
            get { return course4PrintToCookingDelayMinutes; }
            set { course4PrintToCookingDelayMinutes = value; }
        }

        public int HighCourseDelayIntervalMinutes
        {
            get { return highCourseDelayIntervalMinutes; }
            set { highCourseDelayIntervalMinutes = value; }
        }

        /// <summary>
        /// Value in seconds, defaulting to 90.
        /// </summary>
        public int DishesOverdueIntervalSeconds
        {
            get { return dishesOverdueIntervalSeconds; }
            set { dishesOverdueIntervalSeconds = value; }
        }

        public bool NotifyWaitersOnCookingComplete
        {
            get { return notifyWaitersOnCookingComplete; }
            set { notifyWaitersOnCookingComplete = value; }
        }

        public bool PackedStatusOnCookingEnabled
        {
            get { return packedStatusOnCookingEnabled; }
            set { packedStatusOnCookingEnabled = value; }
        }

        /// <summary>
        /// Throws on null, like the other NotNullField setters.
        /// </summary>
        public PbxSettings PbxSettings
        {
            get { return pbxSettings; }
            set
            {
                if (value == null) throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                pbxSettings = value;
            }
        }

        public TapiSettings TapiSettings
        {
            get { return tapiSettings; }
            set
            {
                if (value == null) throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                tapiSettings = value;
            }
        }

        public DishesSelectionMode DishesSelectionMode
        {
            get { return dishesSelectionMode; }
            set { dishesSelectionMode = value; }
        }

        public bool AllowChangeStatusSpecificDishByClickingName
        {
            get { return allowChangeStatusSpecificDishByClickingName; }
            set { allowChangeStatusSpecificDishByClickingName = value; }
        }

        /// <summary>
        /// Throws on null, so a rejected assignment leaves the previous settings object in place.
        /// </summary>
        public OrdermanSettings OrdermanSettings
        {
            get { return ordermanSettings; }
            set
            {
                if (value == null) throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                ordermanSettings = value;
            }
        }

        public WaiterDebtSettings WaiterDebtSettings
        {
            get { return waiterDebtSettings; }
            set
            {
                if (value == null) throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                waiterDebtSettings = value;
            }
        }

        public bool IncludeNdsInDishPrice
        {
            get { return includeNdsInDishPrice; }
            set { includeNdsInDishPrice = value; }
        }

        public bool IncomingInvoiceIsInvoiceRequired
        {
            get { return incomingInvoiceIsInvoiceRequired; }
            set { incomingInvoiceIsInvoiceRequired = value; }
        }

        public User SystemUser
        {
            get { return systemUser; }
            set { systemUser = value; }
        }

        /// <summary>
        /// Pass-through for a field that no constructor fills.
        /// </summary>
        public CafeSessionSettings CafeSessionSetup
        {
            get { return cafeSessionSetup; }
            set { cafeSessionSetup = value; }
        }

        public CafeSessionOperationalDayAdjustmentSetup CafeSessionOperationalDayAdjustmentSetup
        {
            get { return cafeSessionOperationalDayAdjustmentSetup; }
            set { cafeSessionOperationalDayAdjustmentSetup = value; }
        }

        public bool AllowProcessSalesDocumentsThatBringsToNegativeBalances
        {
            get { return allowProcessSalesDocumentsThatBringsToNegativeBalances; }
            set { allowProcessSalesDocumentsThatBringsToNegativeBalances = value; }
        }

        public bool RequirePrepayConfirmation
        {
            get { return requirePrepayConfirmation; }
            set { requirePrepayConfirmation = value; }
        }

        public DeliverySettings DeliverySettings
        {
            get { return deliverySettings; }
            set { deliverySettings = value; }
        }

        /// <summary>
        /// The setter accepts null, replacing the non-null default.
        /// </summary>
        public string LoginScreenCustomerDisplayText
        {
            get { return loginScreenCustomerDisplayText; }
            set { loginScreenCustomerDisplayText = value; }
        }

        /// <summary>
        /// Печатать ли сервисный чек при выполнении операции "Сторно" с указанием времени этой операции
        /// </summary>
        public bool ShouldPrintServiceChequeOnOrderStorno
        {
            get { return shouldPrintServiceChequeOnOrderStorno; }
            set { shouldPrintServiceChequeOnOrderStorno = value; }
        }

        /// <summary>
        /// Печатать ли сервисный чек при выполнении операций "Внесение" (PayIn) и "Изъятие" (PayOut) с указанием времени операции
        /// </summary>
        public bool ShouldPrintServiceChequeOnPayInPayOut
        {
            get { return shouldPrintServiceChequeOnPayInPayOut; }
            set { shouldPrintServiceChequeOnPayInPayOut = value; }
        }

        /// <summary>
        /// Настройка в Резервах для формирования телефонных номеров гостям
        /// </summary>
        public string CountryPhoneCode
        {
            // Returns whatever string was last set, defaulting to "7".
            get { return countryPhoneCode; }
            set { countryPhoneCode = value; }
        }

        /// <summary>
        /// Временные интервалы повышенного спроса
        /// </summary>
        public List<TimePeakInterval> TimePeakIntervals
        {
            // Returns the live list, not a copy, so Add or Remove calls on it change this entity
            // directly.
            get { return timePeakIntervals; }
        }

        /// <summary>
        /// Seconds, defaulting to 900.
        /// </summary>
        public int BeforeTimePeakModeChangeIntervalSeconds
        {
            get { return beforeTimePeakModeChangeIntervalSeconds; }
            set { beforeTimePeakModeChangeIntervalSeconds = value; }
        }

        public int AutoServicePrintDelaySeconds
        {
            get { return autoServicePrintDelaySeconds; }
            set { autoServicePrintDelaySeconds = value; }
        }

        public int KitchenPrintDelaySeconds
        {
            get { return kitchenPrintDelaySeconds; }
            set { kitchenPrintDelaySeconds = value; }
        }

        public HashSet<OverrideTaxCategory> OverrideTaxes
        {
            // Returns the live set. Callers add or remove entries in place, since the set itself
            // cannot be replaced.
            get { return overrideTaxes; }
        }

        public OrderTypeFillRequirements OrderTypeFillRequirements
        {
            get { return orderTypeFillRequirements; }
            set { orderTypeFillRequirements = value; }
        }

        public InputRequisitesType InputRequisitesType
        {
            get { return inputRequisitesType; }
            set { inputRequisitesType = value; }
        }

        public VatInvoiceNumberCounterResetPeriodType VatInvoiceNumberCounterResetPeriodType
        {
            get { return vatInvoiceNumberCounterResetPeriodType; }
            set { vatInvoiceNumberCounterResetPeriodType = value; }
        }

        public bool UseCashDrawersMapping
        {
            get { return useCashDrawersMapping; }
            set { useCashDrawersMapping = value; }
        }

        public bool NeverConfirmPermission
        {
            get { return neverConfirmPermission; }
            set { neverConfirmPermission = value; }
        }

        public CashFlowCategory DefaultCashFlowCategory
        {
            get { return defaultCashFlowCategory; }
            set { defaultCashFlowCategory = value; }
        }

        public CashFlowCategory PrepayCashFlowCategory
        {
            get { return prepayCashFlowCategory; }
            set { prepayCashFlowCategory = value; }
        }

        /// <summary>
        /// Throws on null. Both argument-taking constructors write this field directly instead.
        /// </summary>
        public Account PrepayReturnAccount
        {
            get { return prepayReturnAccount; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                }
                prepayReturnAccount = value;
            }
        }

        /// <summary>
        /// Throws on null, keeping the previous account in that case.
        /// </summary>
        public Account DefaultInvoiceRevenueAccount
        {
            get { return defaultInvoiceRevenueAccount; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                }
                defaultInvoiceRevenueAccount = value;
            }
        }

        /// <summary>
        /// Throws on null, keeping the previous account in that case.
        /// </summary>
        public Account DefaultInvoiceAccountTo
        {
            get { return defaultInvoiceAccountTo; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value", "Unable to assign null to property marked as NotNull");
                }
                defaultInvoiceAccountTo = value;
            }
        }

        /// <summary>
        /// Starts true in every constructor.
        /// </summary>
        public bool PrepayReturnInAnotherCafeSession
        {
            get { return prepayReturnInAnotherCafeSession; }
            set { prepayReturnInAnotherCafeSession = value; }
        }

        public bool DisplayWaiterRevenueByDishes
        {
            get { return displayWaiterRevenueByDishes; }
            set { displayWaiterRevenueByDishes = value; }
        }

        public bool EmployeeSalaryDepartmentsEnabled
        {
            get { return employeeSalaryDepartmentsEnabled; }
            set { employeeSalaryDepartmentsEnabled = value; }
        }

        public FractionalProductAmountMode FractionalProductAmountMode
        {
            get { return fractionalProductAmountMode; }
            set { fractionalProductAmountMode = value; }
        }

        public bool ClosePersonalSessionWithOrdersForbidden
        {
            get { return closePersonalSessionWithOrdersForbidden; }
            set { closePersonalSessionWithOrdersForbidden = value; }
        }

        public bool ShouldPrintServiceChequeOnOrderChangeTableOrItems
        {
            get { return shouldPrintServiceChequeOnOrderChangeTableOrItems; }
            set { shouldPrintServiceChequeOnOrderChangeTableOrItems = value; }
        }

        /// <summary>
        /// Independent flag; this class does not combine it with PreventOrderEditAfterBill.
        /// </summary>
        public bool EditOrderIfFullPrepay
        {
            get { return editOrderIfFullPrepay; }
            set { editOrderIfFullPrepay = value; }
        }

        public bool HideZeroMutexModifiers
        {
            get { return hideZeroMutexModifiers; }
            set { hideZeroMutexModifiers = value; }
        }

        public bool DisplayRelativeNumberOfModifiers
        {
            get { return displayRelativeNumberOfModifiers; }
            set { displayRelativeNumberOfModifiers = value; }
        }

        public bool PrintVatInvoice
        {
            get { return printVatInvoice; }
            set { printVatInvoice = value; }
        }

        /// <summary>
        /// The setter accepts null and any decimal. It is not compared with MinOpenPriceLimit.
        /// </summary>
        public decimal? MaxOpenPriceLimit
        {
            get { return maxOpenPriceLimit; }
            set { maxOpenPriceLimit = value; }
        }

        /// <summary>
        /// Non-nullable decimal, defaulting to 0. The setter takes any value.
        /// </summary>
        public decimal MinOpenPriceLimit
        {
            get { return minOpenPriceLimit; }
            set { minOpenPriceLimit = value; }
        }

        /// <summary>
        /// Возвращает уникальный экземпляр CafeSetup
        /// </summary>
        public static CafeSetup INSTANCE
        {
            // Returns the single CafeSetup the entity manager holds and throws BrarovoException
            // when none is loaded, so callers never receive null.
            get
            {
                var cafeSetup = EntityManager.INSTANCE.GetSingleton<CafeSetup>();
                if (cafeSetup == null)
                {
                    throw new BrarovoException("No CafeSetup object found");
                }
                return cafeSetup;
            }
        }

        /// <summary>
        /// True only when the entity manager holds exactly one CafeSetup. Zero or two and more both
        /// give false, so it is stricter than a plain null test.
        /// </summary>
        public static bool IsCafeSetupLoaded
        {
            get { return EntityManager.INSTANCE.GetAll<CafeSetup>().Count == 1; }
        }

        /// <summary>
        /// Returns the default timestamp for a new document of the given type. Without a configured
        /// entry, or for CURRENT_TIME, it returns the current local time; otherwise it returns
        /// today at the configured minute of the day.
        /// </summary>
        public DateTime GetDocumentDefaultTime(DocumentType docType)
        {
            // The current local time is the result unless a configured fixed time replaces it
            // below.
            var time = DateTime.Now;

            // The null test covers instances built by the parameterless constructor. ContainsKey
            // avoids a KeyNotFoundException for document types with no entry.
            if (DocSettings != null && DocSettings.DefaultDocumentTimes.ContainsKey(docType))
            {
                var defTime = DocSettings.DefaultDocumentTimes[docType];
                // CURRENT_TIME keeps the full timestamp, including seconds. Any other time type
                // switches to the configured fixed time.
                if (defTime.TimeType != DocumentTimeType.CURRENT_TIME)
                {
                    // Midnight of today plus the configured minutes. For example, Minutes = 540
                    // gives 09:00 today. A value of 1440 or more rolls into a later day, because
                    // AddMinutes carries past midnight.
                    time = new DateTime(time.Year, time.Month, time.Day).AddMinutes(defTime.DocumentTime.Minutes);
                }
            }

            return time;
        }

        /// <summary>
        /// Lazily fetched from the products service on first read and cached in
        /// nomenclatureUpdateInterval. While the cache is null, every read calls the service again.
        /// </summary>
        public int? NomenclatureUpdateInterval
        {
            get
            {
                if (nomenclatureUpdateInterval == null)
                {
                    // The service method is obtained outside the try block, so an exception from
                    // obtaining it reaches the caller. Only failures of the call itself are
                    // swallowed.
                    var method = ServiceClientFactory.ProductsService.GetNomenclatureUpdateInterval();
                    try
                    {
                        // Blocks until the service answers. If the call throws, the exception is
                        // swallowed and the cache stays null, so the next read retries.
                        nomenclatureUpdateInterval = method.CallSync();
                    }
                    catch
                    {
                    }
                }
                // Can still be null after a failed or null-returning call. Callers must handle a
                // missing interval.
                return nomenclatureUpdateInterval;
            }
        }

        /// <summary>
        /// Pair of minute-of-day values: First is the business day start and Second is the
        /// operational day close. It reads and writes two separate nested settings objects.
        /// </summary>
        public Pair<int /*minute*/, int /*minute*/> OperationalDayTime
        {
            // Builds a new Pair on each read. Either nested settings object being null causes a
            // NullReferenceException.
            get => new Pair<int, int>(BusinessDateSettings.DayStartTime.Minutes, OperationalDaySettings.DayCloseTime.Minutes);
            set
            {
                // Отменить операцию при попытки установить то же значение
                int dayStartTime = BusinessDateSettings.DayStartTime.Minutes;
                int dayCloseTime = OperationalDaySettings.DayCloseTime.Minutes;
                // Setting the same pair again returns before anything is written, so no price list
                // update is triggered. For example, current (360, 1380) and value (360, 1380) do
                // nothing.
                if (dayStartTime == value.First && dayCloseTime == value.Second) return;

                // Проставляем время в части, относящиеся к бизнес-дню и операционному дню
                BusinessDateSettings.DayStartTime = new DayTime(value.First);
                // Both values are replaced with new DayTime objects before the price list update
                // below, so that update sees the new day boundaries.
                OperationalDaySettings.DayCloseTime = new DayTime(value.Second);
                // The price list refresh runs only in RMS mode. It is requested with the Async
                // call type, passed to UpdateNow.
                if (CompanySetup.IsRMS)
                {
                    PriceListItemRepositoryInstance.INSTANCE.UpdateNow(PriceListUpdateCallType.Async);
                }
            }
        }
    }
}
