using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("RestaurantSection")]
    public class RestaurantSection : CorporatedEntity
    {
        private bool waiterCanOpenOthersOrders;

        private List<Terminal> terminals = new List<Terminal>();

        private List<Table> tables = new List<Table>();

        private bool summaryServiceCheque;

        private bool showOrdersForAllTerminals;

        private bool showGuestsInOrder;

        private bool showCourses;

        private bool separateDishesWhenPrinting;

        private RestaurantSectionSchema sectionSchema;

        private IPrinterDevice secondDishPrinter;

        private bool roundTablesInSectionSchema;

        private IPrinterDevice reservePrinter;

        private IPrinterDevice reportPrinter;

        private PrintKitchenBarcodeType printKitchenBarcodeType = PrintKitchenBarcodeType.NEVER;

        private bool printBillWithFiscalChequeBeforeClosing;

        private bool payWithoutPrechequeAllowed;

        private OrderItemsGroupingType orderItemsGrouping;

        private bool orderItemCommentInCheque;

        private bool orderItemCommentEnabled;

        private OrderAlertSettings orderAlertSettings = new OrderAlertSettings();


        private bool mixEnabled;

        private KitchenProductCookingScenario kitchenProductCookingScenario = new KitchenProductCookingScenario();

        private RGBColor kitchenColor;

        private bool keepAdditionalOrder;

        private bool isKitchen;

        private bool includeInSummaryServiceCheque;

        private Group group;

        private bool fiscalChequeBeforeClosing;

        private bool enterGuestCountInNewOrder;

        private IPrinterDevice dishPrinter;

        private Store defaultStore;

        private ClientPriceCategory defaultPriceCategory;

        private OrderType defaultOrderType;

        private CookingPlaceSource cookingPlaceSource;

        private Dictionary<Product, CookingPlaceTypeSettings> cookingPlaceOverride = new Dictionary<Product, CookingPlaceTypeSettings>();

        private Dictionary<CookingPlaceType, CookingPlaceTypeSettings> cookingPlaceMap = new Dictionary<CookingPlaceType, CookingPlaceTypeSettings>();

        private bool cookingAutoComplete;

        private bool confirmPrechequePrint;

        private bool commodityMarkDelayedScan;

        private ChequeReceiveType chequeReceiveType;

        private string chequeReceiveDefaultEmail;

        private IPrinterDevice billPrinter;

        private IPrinterDevice barcodePrinter;

        private AutoServicePrintTimeOption autoServicePrintOnPay = AutoServicePrintTimeOption.NEVER;

        private List<RestaurantSection> adjacentSections = new List<RestaurantSection>();

        // Защищенный конструктор только для ORM.
        protected RestaurantSection()
        {
        }

        public RestaurantSection(Guid id)
            : base(id)
        {
        }

        /// <summary>A new hall with its id and name in its group (the other values are set later).</summary>
        public RestaurantSection(Guid id, string name, Group group, object arg3, object arg4, object arg5, object arg6)
            : base(id)
        {
            Name = name;
            this.group = group;
        }

        public List<RestaurantSection> AdjacentSections
        {
            get { return adjacentSections; }
            set { adjacentSections = value; }
        }

        public AutoServicePrintTimeOption AutoServicePrintOnPay
        {
            get { return autoServicePrintOnPay; }
            set { autoServicePrintOnPay = value; }
        }

        public IPrinterDevice BarcodePrinter
        {
            get { return barcodePrinter; }
            set { barcodePrinter = value; }
        }

        public IPrinterDevice BillPrinter
        {
            get { return billPrinter; }
            set { billPrinter = value; }
        }

        public string ChequeReceiveDefaultEmail
        {
            get { return chequeReceiveDefaultEmail; }
            set { chequeReceiveDefaultEmail = value; }
        }

        public ChequeReceiveType ChequeReceiveType
        {
            get { return chequeReceiveType; }
            set { chequeReceiveType = value; }
        }

        public bool CommodityMarkDelayedScan
        {
            get { return commodityMarkDelayedScan; }
            set { commodityMarkDelayedScan = value; }
        }

        public bool ConfirmPrechequePrint
        {
            get { return confirmPrechequePrint; }
            set { confirmPrechequePrint = value; }
        }

        public bool CookingAutoComplete
        {
            get { return cookingAutoComplete; }
            set { cookingAutoComplete = value; }
        }

        public Dictionary<CookingPlaceType, CookingPlaceTypeSettings> CookingPlaceMap
        {
            get { return cookingPlaceMap; }
            set { cookingPlaceMap = value; }
        }

        public Dictionary<Product, CookingPlaceTypeSettings> CookingPlaceOverride
        {
            get { return cookingPlaceOverride; }
            set { cookingPlaceOverride = value; }
        }

        public CookingPlaceSource CookingPlaceSource
        {
            get { return cookingPlaceSource; }
            set { cookingPlaceSource = value; }
        }

        public OrderType DefaultOrderType
        {
            get { return defaultOrderType; }
            set { defaultOrderType = value; }
        }

        public ClientPriceCategory DefaultPriceCategory
        {
            get { return defaultPriceCategory; }
            set { defaultPriceCategory = value; }
        }

        public Store DefaultStore
        {
            get { return defaultStore; }
            set { defaultStore = value; }
        }

        public IPrinterDevice DishPrinter
        {
            get { return dishPrinter; }
            set { dishPrinter = value; }
        }

        public bool EnterGuestCountInNewOrder
        {
            get { return enterGuestCountInNewOrder; }
            set { enterGuestCountInNewOrder = value; }
        }

        public bool FiscalChequeBeforeClosing
        {
            get { return fiscalChequeBeforeClosing; }
            set { fiscalChequeBeforeClosing = value; }
        }

        public Group Group
        {
            get { return group; }
            set { group = value; }
        }

        public bool IncludeInSummaryServiceCheque
        {
            get { return includeInSummaryServiceCheque; }
            set { includeInSummaryServiceCheque = value; }
        }

        public bool IsKitchen
        {
            get { return isKitchen; }
            set { isKitchen = value; }
        }

        public bool KeepAdditionalOrder
        {
            get { return keepAdditionalOrder; }
            set { keepAdditionalOrder = value; }
        }

        public RGBColor KitchenColor
        {
            get { return kitchenColor; }
            set { kitchenColor = value; }
        }

        public KitchenProductCookingScenario KitchenProductCookingScenario
        {
            get { return kitchenProductCookingScenario; }
            set { kitchenProductCookingScenario = value; }
        }

        public bool MixEnabled
        {
            get { return mixEnabled; }
            set { mixEnabled = value; }
        }

        /// <summary>
        /// The section's tables that are not deleted.
        /// </summary>
        public List<Table> NotDeletedTables
        {
            get { return tables.FindAll(table => table != null && !table.Deleted); }
        }

        public OrderAlertSettings OrderAlertSettings
        {
            get { return orderAlertSettings; }
            set { orderAlertSettings = value; }
        }

        public bool OrderItemCommentEnabled
        {
            get { return orderItemCommentEnabled; }
            set { orderItemCommentEnabled = value; }
        }

        public bool OrderItemCommentInCheque
        {
            get { return orderItemCommentInCheque; }
            set { orderItemCommentInCheque = value; }
        }

        public OrderItemsGroupingType OrderItemsGrouping
        {
            get { return orderItemsGrouping; }
            set { orderItemsGrouping = value; }
        }

        public bool PayWithoutPrechequeAllowed
        {
            get { return payWithoutPrechequeAllowed; }
            set { payWithoutPrechequeAllowed = value; }
        }

        public bool PrintBillWithFiscalChequeBeforeClosing
        {
            get { return printBillWithFiscalChequeBeforeClosing; }
            set { printBillWithFiscalChequeBeforeClosing = value; }
        }

        public PrintKitchenBarcodeType PrintKitchenBarcodeType
        {
            get { return printKitchenBarcodeType; }
            set { printKitchenBarcodeType = value; }
        }

        public IPrinterDevice ReportPrinter
        {
            get { return reportPrinter; }
            set { reportPrinter = value; }
        }

        public IPrinterDevice ReservePrinter
        {
            get { return reservePrinter; }
            set { reservePrinter = value; }
        }

        public bool RoundTablesInSectionSchema
        {
            get { return roundTablesInSectionSchema; }
            set { roundTablesInSectionSchema = value; }
        }

        public IPrinterDevice SecondDishPrinter
        {
            get { return secondDishPrinter; }
            set { secondDishPrinter = value; }
        }

        public RestaurantSectionSchema SectionSchema
        {
            get { return sectionSchema; }
            set { sectionSchema = value; }
        }

        public bool SeparateDishesWhenPrinting
        {
            get { return separateDishesWhenPrinting; }
            set { separateDishesWhenPrinting = value; }
        }

        public bool ShowCourses
        {
            get { return showCourses; }
            set { showCourses = value; }
        }

        public bool ShowGuestsInOrder
        {
            get { return showGuestsInOrder; }
            set { showGuestsInOrder = value; }
        }

        public bool ShowOrdersForAllTerminals
        {
            get { return showOrdersForAllTerminals; }
            set { showOrdersForAllTerminals = value; }
        }

        public bool SummaryServiceCheque
        {
            get { return summaryServiceCheque; }
            set { summaryServiceCheque = value; }
        }

        public List<Table> Tables
        {
            get { return tables; }
            set { tables = value; }
        }

        public List<Terminal> Terminals
        {
            get { return terminals; }
            set { terminals = value; }
        }

        public bool WaiterCanOpenOthersOrders
        {
            get { return waiterCanOpenOthersOrders; }
            set { waiterCanOpenOthersOrders = value; }
        }
    }
}
