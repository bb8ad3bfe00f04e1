using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Group")]
    public class Group : CorporatedEntity
    {
        private bool useTerminalMenu;

        private object type;

        private TaxationSystemsSettings taxationSystemsSettings = new TaxationSystemsSettings();

        private TableServiceSettings tableServiceSettings;

        private List<Terminal> standbyTerminals = new List<Terminal>();

        private bool servicePrintOnOrderExit;

        private GroupServiceMode serviceMode;

        private CustomerSearchMode searchMode;

        private bool printArticleOnCheque;

        private PreliminaryCookedProductsSettings preliminaryCookedProductsSettings;

        private Group preliminaryCookedProductsMasterGroup;

        private List<PointOfSale> pointsOfSale = new List<PointOfSale>();


        private Terminal mainTerminal;

        private string locationId;

        private bool isTabMode;

        private bool hidePrintedDeletedProducts;

        private Dictionary<CookingPlaceType, int> fiscalSectionMap = new Dictionary<CookingPlaceType, int>();

        private Dictionary<OrderType, List<PointOfSale>> fiscalGroupOverrideByOrderType = new Dictionary<OrderType, List<PointOfSale>>();

        private Dictionary<CookingPlaceType, List<PointOfSale>> fiscalGroupOverride = new Dictionary<CookingPlaceType, List<PointOfSale>>();

        private ICollection<PaymentType> excludedPaymentTypes = new List<PaymentType>();

        private ICollection<OrderType> excludedOrderTypes = new List<OrderType>();

        private Department department;

        private Table defaultTable;

        private IPrinterDevice defaultPrinter;

        private PaymentType defaultPaymentType;

        private Dictionary<CookingPlaceType, CookingPlaceTypeSettings> defaultCookingPlaceMap = new Dictionary<CookingPlaceType, CookingPlaceTypeSettings>();

        private Dictionary<Product, CookingPlaceTypeSettings> cookingPlaceOverride = new Dictionary<Product, CookingPlaceTypeSettings>();

        private CashRegister cashRegister;

        private bool askCashierForMultiCashRegisterPayment;

        private FiscalGroupOverrideType allowOverrideFiscalGroup = FiscalGroupOverrideType.UNSPECIFIED;

        // Защищенный конструктор только для ORM.
        protected Group()
        {
        }

        public Group(Guid id)
            : base(id)
        {
        }

        /// <summary>A new group with its id, name and taxation settings (the other values are set later).</summary>
        public Group(Guid id, LocalizableValue name, object arg2, object arg3, object arg4, TaxationSystemsSettings taxationSystemsSettings, object arg6)
            : base(id)
        {
            Name = name;
            this.taxationSystemsSettings = taxationSystemsSettings ?? new TaxationSystemsSettings();
        }

        public FiscalGroupOverrideType AllowOverrideFiscalGroup
        {
            get { return allowOverrideFiscalGroup; }
            set { allowOverrideFiscalGroup = value; }
        }

        public bool AskCashierForMultiCashRegisterPayment
        {
            get { return askCashierForMultiCashRegisterPayment; }
            set { askCashierForMultiCashRegisterPayment = value; }
        }

        public CashRegister CashRegister
        {
            get { return cashRegister; }
            set { cashRegister = value; }
        }

        public Dictionary<Product, CookingPlaceTypeSettings> CookingPlaceOverride
        {
            get { return cookingPlaceOverride; }
            set { cookingPlaceOverride = value; }
        }

        public Dictionary<CookingPlaceType, CookingPlaceTypeSettings> DefaultCookingPlaceMap
        {
            get { return defaultCookingPlaceMap; }
            set { defaultCookingPlaceMap = value; }
        }

        public PaymentType DefaultPaymentType
        {
            get { return defaultPaymentType; }
            set { defaultPaymentType = value; }
        }

        public IPrinterDevice DefaultPrinter
        {
            get { return defaultPrinter; }
            set { defaultPrinter = value; }
        }

        public Table DefaultTable
        {
            get { return defaultTable; }
            set { defaultTable = value; }
        }

        public Department Department
        {
            get { return department; }
            set { department = value; }
        }

        public ICollection<OrderType> ExcludedOrderTypes
        {
            get { return excludedOrderTypes; }
            set { excludedOrderTypes = value; }
        }

        public ICollection<PaymentType> ExcludedPaymentTypes
        {
            get { return excludedPaymentTypes; }
            set { excludedPaymentTypes = value; }
        }

        public Dictionary<CookingPlaceType, List<PointOfSale>> FiscalGroupOverride
        {
            get { return fiscalGroupOverride; }
            set { fiscalGroupOverride = value; }
        }

        public Dictionary<OrderType, List<PointOfSale>> FiscalGroupOverrideByOrderType
        {
            get { return fiscalGroupOverrideByOrderType; }
            set { fiscalGroupOverrideByOrderType = value; }
        }

        public Dictionary<CookingPlaceType, int> FiscalSectionMap
        {
            get { return fiscalSectionMap; }
            set { fiscalSectionMap = value; }
        }

        /// <summary>
        /// The conceptions of the group's not deleted points of sale, each once.
        /// </summary>
        public List<Conception> GetGroupConceptions()
        {
            return NotDeletedPointsOfSales.Where(pos => pos.Conception != null).Select(pos => pos.Conception).Distinct().ToList();
        }

        public bool HidePrintedDeletedProducts
        {
            get { return hidePrintedDeletedProducts; }
            set { hidePrintedDeletedProducts = value; }
        }

        public bool IsTabMode
        {
            get { return isTabMode; }
            set { isTabMode = value; }
        }

        public string LocationId
        {
            get { return locationId; }
            set { locationId = value; }
        }

        public Terminal MainTerminal
        {
            get { return mainTerminal; }
            set { mainTerminal = value; }
        }

        /// <summary>The points of sale of the group that are not deleted.</summary>
        public List<PointOfSale> NotDeletedPointsOfSales
        {
            get { return (pointsOfSale ?? new List<PointOfSale>()).Where(pos => !pos.Deleted).ToList(); }
        }

        public List<PointOfSale> PointsOfSale
        {
            get { return pointsOfSale; }
            set { pointsOfSale = value; }
        }

        public Group PreliminaryCookedProductsMasterGroup
        {
            get { return preliminaryCookedProductsMasterGroup; }
            set { preliminaryCookedProductsMasterGroup = value; }
        }

        public PreliminaryCookedProductsSettings PreliminaryCookedProductsSettings
        {
            get { return preliminaryCookedProductsSettings; }
            set { preliminaryCookedProductsSettings = value; }
        }

        public bool PrintArticleOnCheque
        {
            get { return printArticleOnCheque; }
            set { printArticleOnCheque = value; }
        }

        public CustomerSearchMode SearchMode
        {
            get { return searchMode; }
            set { searchMode = value; }
        }

        public GroupServiceMode ServiceMode
        {
            get { return serviceMode; }
            set { serviceMode = value; }
        }

        public bool ServicePrintOnOrderExit
        {
            get { return servicePrintOnOrderExit; }
            set { servicePrintOnOrderExit = value; }
        }

        public List<Terminal> StandbyTerminals
        {
            get { return standbyTerminals; }
            set { standbyTerminals = value; }
        }

        public TableServiceSettings TableServiceSettings
        {
            get { return tableServiceSettings; }
            set { tableServiceSettings = value; }
        }

        public TaxationSystemsSettings TaxationSystemsSettings
        {
            get { return taxationSystemsSettings; }
            set { taxationSystemsSettings = value; }
        }

        public object Type
        {
            get { return type; }
            set { type = value; }
        }

        public bool UseTerminalMenu
        {
            get { return useTerminalMenu; }
            set { useTerminalMenu = value; }
        }
    }
}
