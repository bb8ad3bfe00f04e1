using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliverySettings")]
    public class DeliverySettings : PersistedEntity
    {
        private int timeLifeOfCourierRoutes;

        private List<string> sourceKeysAllowedToCreateUnknownStreets = new List<string>();

        private bool showTimeToCookNotification;

        private bool showAlertTimerInMobile;

        private DeliverySettingsServiceType serviceType;

        private int rangeAroundAddressForCompleteDelivery;

        private bool processExternalPrepayOnAddition;

        private int mobileDeliveryUpdateFrequency;

        private bool marketingSourceRequired;

        private bool isValidateCourierLocationOnCompleteDelivery;

        private DeliveryStickerPrintTimeOption deliveryStickerPrintTimeOption;

        private DeliveryServicePrintTimeOption deliveryServicePrintTimeOption;

        private DeliveryPaymentTimeOption deliveryPaymentTimeOption;

        private DeliveryNumberGenerationOption deliveryNumberGenerationOption;

        private DeliveryInvoiceFormat deliveryInvoiceFormat;

        private HashSet<Guid> deliveryCities = new HashSet<Guid>();

        private DeliveryBillPrintTimeOption deliveryBillPrintTimeOption;

        private int deliveryBillCount;

        private long defaultSelfServiceDeliveryDurationInMinutes;

        private Guid defaultPaymentTypeId;

        private Guid? defaultCity;

        private bool createSelfServiceDeliveryWithoutCustomer;

        private bool createDeliveryWithKitchenWorkload;

        private bool beepOnDeliveriesUpdate;

        // Защищенный конструктор только для ORM.
        protected DeliverySettings()
        {
        }

        public DeliverySettings(Guid id)
            : base(id)
        {
        }

        public bool BeepOnDeliveriesUpdate
        {
            get { return beepOnDeliveriesUpdate; }
            set { beepOnDeliveriesUpdate = value; }
        }

        public bool CreateDeliveryWithKitchenWorkload
        {
            get { return createDeliveryWithKitchenWorkload; }
            set { createDeliveryWithKitchenWorkload = value; }
        }

        public bool CreateSelfServiceDeliveryWithoutCustomer
        {
            get { return createSelfServiceDeliveryWithoutCustomer; }
            set { createSelfServiceDeliveryWithoutCustomer = value; }
        }

        public Guid? DefaultCity
        {
            get { return defaultCity; }
            set { defaultCity = value; }
        }

        public Guid DefaultPaymentTypeId
        {
            get { return defaultPaymentTypeId; }
            set { defaultPaymentTypeId = value; }
        }

        public long DefaultSelfServiceDeliveryDurationInMinutes
        {
            get { return defaultSelfServiceDeliveryDurationInMinutes; }
            set { defaultSelfServiceDeliveryDurationInMinutes = value; }
        }

        public int DeliveryBillCount
        {
            get { return deliveryBillCount; }
            set { deliveryBillCount = value; }
        }

        public DeliveryBillPrintTimeOption DeliveryBillPrintTimeOption
        {
            get { return deliveryBillPrintTimeOption; }
            set { deliveryBillPrintTimeOption = value; }
        }

        public HashSet<Guid> DeliveryCities
        {
            get { return deliveryCities; }
            set { deliveryCities = value; }
        }

        public DeliveryInvoiceFormat DeliveryInvoiceFormat
        {
            get { return deliveryInvoiceFormat; }
            set { deliveryInvoiceFormat = value; }
        }

        public DeliveryNumberGenerationOption DeliveryNumberGenerationOption
        {
            get { return deliveryNumberGenerationOption; }
            set { deliveryNumberGenerationOption = value; }
        }

        public DeliveryPaymentTimeOption DeliveryPaymentTimeOption
        {
            get { return deliveryPaymentTimeOption; }
            set { deliveryPaymentTimeOption = value; }
        }

        public DeliveryServicePrintTimeOption DeliveryServicePrintTimeOption
        {
            get { return deliveryServicePrintTimeOption; }
            set { deliveryServicePrintTimeOption = value; }
        }

        public DeliveryStickerPrintTimeOption DeliveryStickerPrintTimeOption
        {
            get { return deliveryStickerPrintTimeOption; }
            set { deliveryStickerPrintTimeOption = value; }
        }

        public bool IsValidateCourierLocationOnCompleteDelivery
        {
            get { return isValidateCourierLocationOnCompleteDelivery; }
            set { isValidateCourierLocationOnCompleteDelivery = value; }
        }

        public bool MarketingSourceRequired
        {
            get { return marketingSourceRequired; }
            set { marketingSourceRequired = value; }
        }

        public int MobileDeliveryUpdateFrequency
        {
            get { return mobileDeliveryUpdateFrequency; }
            set { mobileDeliveryUpdateFrequency = value; }
        }

        public bool ProcessExternalPrepayOnAddition
        {
            get { return processExternalPrepayOnAddition; }
            set { processExternalPrepayOnAddition = value; }
        }

        public int RangeAroundAddressForCompleteDelivery
        {
            get { return rangeAroundAddressForCompleteDelivery; }
            set { rangeAroundAddressForCompleteDelivery = value; }
        }

        public DeliverySettingsServiceType ServiceType
        {
            get { return serviceType; }
            set { serviceType = value; }
        }

        public bool ShowAlertTimerInMobile
        {
            get { return showAlertTimerInMobile; }
            set { showAlertTimerInMobile = value; }
        }

        public bool ShowTimeToCookNotification
        {
            get { return showTimeToCookNotification; }
            set { showTimeToCookNotification = value; }
        }

        public List<string> SourceKeysAllowedToCreateUnknownStreets
        {
            get { return sourceKeysAllowedToCreateUnknownStreets; }
            set { sourceKeysAllowedToCreateUnknownStreets = value; }
        }

        public int TimeLifeOfCourierRoutes
        {
            get { return timeLifeOfCourierRoutes; }
            set { timeLifeOfCourierRoutes = value; }
        }
    }
}
