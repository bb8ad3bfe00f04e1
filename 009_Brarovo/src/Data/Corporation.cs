using System;
using System.Collections.Generic;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Corporation")]
    public class Corporation : CorporatedEntity, ICurrencyProvider
    {
        private VatAccounting vatAccounting;

        private StoreAccountingSettings storeAccountingSettings = new StoreAccountingSettings();

        private bool roundPricePerUnitForGuests;

        private bool roundCostForGuests;

        private PersonalDataProcessingSettings personalDataProcessingSettings = new PersonalDataProcessingSettings();

        private bool newCustomersReceiveNotificationsByDefault;

        private int moneyPrecision;

        private LocalTaxSettings localTaxSettings;

        private bool isPersonalDataProcessingConsentRequired;

        private SavedImageInfo iconImage;

        private DocumentSettings documentSettings;

        private bool deleteZeroProductionOrderItems;

        private DistributionAlgorithmType defaultDistributionAlgorithm;

        private DateFormatSettings dateFormatSettings = new DateFormatSettings();

        private ICurrency currency;

        private Dictionary<int, string> courseCustomNames = new Dictionary<int, string>();

        private SavedImageInfo backgroundImage;

        private AddressShowTypeSettings addressShowTypeSettings = new AddressShowTypeSettings();

        // Защищенный конструктор только для ORM.
        protected Corporation()
        {
        }

        public Corporation(Guid id)
            : base(id)
        {
        }

        public AddressShowTypeSettings AddressShowTypeSettings
        {
            get { return addressShowTypeSettings; }
            set { addressShowTypeSettings = value; }
        }

        public SavedImageInfo BackgroundImage
        {
            get { return backgroundImage; }
            set { backgroundImage = value; }
        }

        public Dictionary<int, string> CourseCustomNames
        {
            get { return courseCustomNames; }
            set { courseCustomNames = value; }
        }

        public ICurrency Currency
        {
            get { return currency; }
            set { currency = value; }
        }

        public DateFormatSettings DateFormatSettings
        {
            get { return dateFormatSettings; }
            set { dateFormatSettings = value; }
        }

        public DistributionAlgorithmType DefaultDistributionAlgorithm
        {
            get { return defaultDistributionAlgorithm; }
            set { defaultDistributionAlgorithm = value; }
        }

        public bool DeleteZeroProductionOrderItems
        {
            get { return deleteZeroProductionOrderItems; }
            set { deleteZeroProductionOrderItems = value; }
        }

        public DocumentSettings DocumentSettings
        {
            get { return documentSettings; }
            set { documentSettings = value; }
        }

        public SavedImageInfo IconImage
        {
            get { return iconImage; }
            set { iconImage = value; }
        }

        public bool IsPersonalDataProcessingConsentRequired
        {
            get { return isPersonalDataProcessingConsentRequired; }
            set { isPersonalDataProcessingConsentRequired = value; }
        }

        public LocalTaxSettings LocalTaxSettings
        {
            get { return localTaxSettings; }
            set { localTaxSettings = value; }
        }

        public int MoneyPrecision
        {
            get { return moneyPrecision; }
            set { moneyPrecision = value; }
        }

        public bool NewCustomersReceiveNotificationsByDefault
        {
            get { return newCustomersReceiveNotificationsByDefault; }
            set { newCustomersReceiveNotificationsByDefault = value; }
        }

        public PersonalDataProcessingSettings PersonalDataProcessingSettings
        {
            get { return personalDataProcessingSettings; }
            set { personalDataProcessingSettings = value; }
        }

        public bool RoundCostForGuests
        {
            get { return roundCostForGuests; }
            set { roundCostForGuests = value; }
        }

        public bool RoundPricePerUnitForGuests
        {
            get { return roundPricePerUnitForGuests; }
            set { roundPricePerUnitForGuests = value; }
        }

        public StoreAccountingSettings StoreAccountingSettings
        {
            get { return storeAccountingSettings; }
            set { storeAccountingSettings = value; }
        }

        public VatAccounting VatAccounting
        {
            get { return vatAccounting; }
            set { vatAccounting = value; }
        }

        private AllowableDeviationAction defaultDeviationAction;

        /// <summary>What an invoice price off the price lists leads to where the supplier sets nothing of its own.</summary>
        public AllowableDeviationAction DefaultDeviationAction
        {
            get { return defaultDeviationAction; }
            set { defaultDeviationAction = value; }
        }
    }
}
