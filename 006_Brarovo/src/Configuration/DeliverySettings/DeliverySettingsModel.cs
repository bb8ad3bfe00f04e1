/*
 * Editable model behind the delivery settings page: a flat set of option properties, each
 * reporting through Changed, plus child collections for cancel causes, regions and cities. Child
 * list events reach the model only after SubscribeToChildEvents, which the page loader calls once
 * the model is built. GetPropertyError first applies error rules per property and passes the child
 * lists to their own record validation. Only when no error was found does it add informational
 * warnings from GetPropertyInformation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.UI.Common.EditRecords;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration.DeliverySettings
{
    public sealed class DeliverySettingsModel : EditRecord
    {
        public const int MinRangeAroundAddressForCompleteDeliveryInMeters = 100;
        public const int MaxRangeAroundAddressForCompleteDeliveryInMeters = 10000;

        private DateTime defaultSelfServiceDeliveryDuration;
        private DeliverySettingsServiceType serviceType;
        private DeliveryBillPrintTimeOption deliveryBillPrintTimeOption;
        private DeliveryStickerPrintTimeOption deliveryStickerPrintTimeOption;
        private DeliveryServicePrintTimeOption deliveryServicePrintTimeOption;
        private DeliveryNumberGenerationOption deliveryNumberGenerationOption;
        private DeliveryPaymentTimeOption deliveryPaymentTimeOption;
        private PaymentType defaultPaymentType;
        private DeliveryInvoiceFormat deliveryInvoiceFormat;
        private City defaultCity;
        /// <summary>
        /// Current delivery-city selection; starts empty and, once set through
        /// DeliveryCitiesBinded, holds a deferred cast over the list that was passed in.
        /// </summary>
        private IEnumerable<City> deliveryCities = new List<City>();
        private bool beepOnDeliveriesUpdate;
        private int timeLifeOfCourierRoutes;
        private bool isValidateCourierLocationOnCompleteDelivery;
        private int rangeAroundAddressForCompleteDelivery;
        private int mobileDeliveryUpdateFrequency;
        private bool showAlertTimerInMobile;
        private bool marketingSourceRequired;
        private int deliveryBillCount;
        /// <summary>
        /// The only option that starts true; every other bool field starts false.
        /// </summary>
        private bool showTimeToCookNotification = true;
        /// <summary>
        /// Full list of available cities; DeliveryCities compares its count against the selection
        /// to detect "all selected".
        /// </summary>
        private readonly List<City> cities = new List<City>();
        /// <summary>
        /// Rows here keep a reference to this model for their uniqueness checks.
        /// </summary>
        private readonly BindingList<CancelCauseModel> cancelCauses = new BindingList<CancelCauseModel>();
        private readonly DeliveryRegionsModel deliveryRegions = new DeliveryRegionsModel();
        private bool processExternalPrepayOnAddition;
        private string sourceKeysAllowedToCreateUnknownStreets;
        private bool createSelfServiceDeliveryWithoutCustomer;
        private bool createDeliveryWithKitchenWorkload;

        public bool MarketingSourceRequired
        {
            get { return marketingSourceRequired; }
            set { marketingSourceRequired = value; Changed("MarketingSourceRequired"); }
        }

        public DateTime DefaultSelfServiceDeliveryDuration
        {
            get => defaultSelfServiceDeliveryDuration;
            set { defaultSelfServiceDeliveryDuration = value; Changed("DefaultSelfServiceDeliveryDuration"); }
        }

        public DeliverySettingsServiceType ServiceType
        {
            get => serviceType;
            set { serviceType = value; Changed("ServiceType"); }
        }

        public DeliveryBillPrintTimeOption DeliveryBillPrintTimeOption
        {
            get => deliveryBillPrintTimeOption;
            set { deliveryBillPrintTimeOption = value; Changed("DeliveryBillPrintTimeOption"); }
        }

        public DeliveryStickerPrintTimeOption DeliveryStickerPrintTimeOption
        {
            get => deliveryStickerPrintTimeOption;
            set { deliveryStickerPrintTimeOption = value; Changed("DeliveryStickerPrintTimeOption"); }
        }

        public DeliveryServicePrintTimeOption DeliveryServicePrintTimeOption
        {
            get => deliveryServicePrintTimeOption;
            set { deliveryServicePrintTimeOption = value; Changed("DeliveryServicePrintTimeOption"); }
        }

        public DeliveryNumberGenerationOption DeliveryNumberGenerationOption
        {
            get => deliveryNumberGenerationOption;
            set { deliveryNumberGenerationOption = value; Changed("DeliveryNumberGenerationOption"); }
        }

        public City DefaultCity
        {
            get => defaultCity;

            set
            {
                defaultCity = value;
                Changed("DefaultCity");
            }
        }

        /// <summary>
        /// List view for editor binding. Each get builds a new List&lt;object&gt;, so changes made
        /// to the returned list aren't seen here. The setter keeps a deferred Cast&lt;City&gt;()
        /// over the list it receives, and validation checks this view for emptiness.
        /// </summary>
        [Obsolete("Для получения и записи городов доставки использовать DeliveryCities")]
        public IList<object> DeliveryCitiesBinded
        {
            get => deliveryCities.Cast<object>().ToList();
            set
            {
                deliveryCities = value.Cast<City>();
                Changed("DeliveryCitiesBinded");
            }
        }

        public IEnumerable<City> DeliveryCities
        {
            // Returns null when the selection has as many entries as Cities, meaning every city.
            // For example, with 5 cities, 5 selected gives null and 3 selected gives those 3. Only
            // counts are compared, not members. Setting null selects all of Cities. Neither
            // accessor calls Changed.
            get => Cities.Count != deliveryCities.Count() ? deliveryCities : null;
            set => deliveryCities = value ?? Cities;
        }

        public bool BeepOnDeliveriesUpdate
        {
            get { return beepOnDeliveriesUpdate; }
            set { beepOnDeliveriesUpdate = value; Changed("BeepOnDeliveriesUpdate"); }
        }

        public int TimeLifeOfCourierRoutes
        {
            get { return timeLifeOfCourierRoutes; }
            set { timeLifeOfCourierRoutes = value; Changed("TimeLifeOfCourierRoutes"); }
        }

        public bool IsValidateCourierLocationOnCompleteDelivery
        {
            get { return isValidateCourierLocationOnCompleteDelivery; }
            set { isValidateCourierLocationOnCompleteDelivery = value; Changed("IsValidateCourierLocationOnCompleteDelivery"); }
        }

        public int RangeAroundAddressForCompleteDelivery
        {
            get { return rangeAroundAddressForCompleteDelivery; }
            set { rangeAroundAddressForCompleteDelivery = value; Changed("RangeAroundAddressForCompleteDelivery"); }
        }

        public int MobileDeliveryUpdateFrequency
        {
            get { return mobileDeliveryUpdateFrequency; }
            set { mobileDeliveryUpdateFrequency = value; Changed("MobileDeliveryUpdateFrequency"); }
        }

        public bool ShowAlertTimerInMobile
        {
            get { return showAlertTimerInMobile; }
            set { showAlertTimerInMobile = value; Changed("ShowAlertTimerInMobile"); }
        }

        public int DeliveryBillCount
        {
            get { return deliveryBillCount; }
            set { deliveryBillCount = value; Changed("DeliveryBillCount"); }
        }

        public DeliveryPaymentTimeOption DeliveryPaymentTimeOption
        {
            get => deliveryPaymentTimeOption;
            set { deliveryPaymentTimeOption = value; Changed("DeliveryPaymentTimeOption"); }
        }

        public PaymentType DefaultPaymentType
        {
            get => defaultPaymentType;
            set { defaultPaymentType = value; Changed("DefaultPaymentType"); }
        }

        public DeliveryInvoiceFormat DeliveryInvoiceFormat
        {
            get => deliveryInvoiceFormat;
            set { deliveryInvoiceFormat = value; Changed("DeliveryInvoiceFormat"); }
        }

        public bool ShowTimeToCookNotification
        {
            get => showTimeToCookNotification;
            set { showTimeToCookNotification = value; Changed("ShowTimeToCookNotification"); }
        }

        public bool ProcessExternalPrepayOnAddition
        {
            get => processExternalPrepayOnAddition;
            set { processExternalPrepayOnAddition = value; Changed("ProcessExternalPrepayOnAddition"); }
        }

        public string SourceKeysAllowedToCreateUnknownStreets
        {
            get => sourceKeysAllowedToCreateUnknownStreets;
            set { sourceKeysAllowedToCreateUnknownStreets = value; Changed("SourceKeysAllowedToCreateUnknownStreets"); }
        }

        public bool CreateSelfServiceDeliveryWithoutCustomer
        {
            get { return createSelfServiceDeliveryWithoutCustomer; }
            set { createSelfServiceDeliveryWithoutCustomer = value; Changed(nameof(CreateSelfServiceDeliveryWithoutCustomer)); }
        }

        public bool CreateDeliveryWithKitchenWorkload
        {
            get { return createDeliveryWithKitchenWorkload; }
            set { createDeliveryWithKitchenWorkload = value; Changed(nameof(CreateDeliveryWithKitchenWorkload)); }
        }

        /// <summary>
        /// Exposed directly for the loader to fill; DeliveryCities relies on its count.
        /// </summary>
        public List<City> Cities => cities;

        public BindingList<CancelCauseModel> CancelCauses => cancelCauses;

        public DeliveryRegionsModel DeliveryRegions => deliveryRegions;

        /// <summary>
        /// Call once, after the child lists are filled. From then on, any ListChanged event,
        /// including adds and resets, marks the matching property changed, and a second call would
        /// attach the handlers twice.
        /// </summary>
        public void SubscribeToChildEvents()
        {
            cancelCauses.ListChanged += cancelCauses_ListChanged;
            deliveryRegions.ListChanged += deliveryRegions_ListChanged;
        }

        private void cancelCauses_ListChanged(object sender, ListChangedEventArgs e)
        {
            Changed("CancelCauses");
        }

        private void deliveryRegions_ListChanged(object sender, ListChangedEventArgs e)
        {
            Changed("DeliveryRegions");
        }

        /// <summary>
        /// Each branch fills info only when its rule fails; the check at the end then adds
        /// info-level warnings only if no error was set.
        /// </summary>
        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if ("CancelCauses" == propertyName)
            {
                ValidateCancelCauses(info);
            }
            else if ("DeliveryRegions" == propertyName)
            {
                ValidateDeliveryRegions(info);
            }
            else if ("DeliveryPaymentTimeOption" == propertyName ||
                     "DeliveryBillPrintTimeOption" == propertyName)
            {
                // Paying at delivery close can't be combined with printing the bill at order
                // payment. The rule runs for whichever of the two properties is being checked, so
                // both editors show the error.
                if (DeliveryPaymentTimeOption == DeliveryPaymentTimeOption.AT_DELIVERY_CLOSE
                    && DeliveryBillPrintTimeOption == DeliveryBillPrintTimeOption.AT_ORDER_PAYMENT)
                {
                    info.ErrorType = ErrorType.Critical;
                    // Both enum values are passed into the format so the message names them.
                    info.ErrorText = string.Format(Resources.CanNotUseBillAtOrderPaymentWithPaymentTimeAtDeliveryCloseFormat,
                        DeliveryBillPrintTimeOption.AT_ORDER_PAYMENT, DeliveryPaymentTimeOption.AT_DELIVERY_CLOSE);
                }
            }
            else if (nameof(DeliveryCitiesBinded) == propertyName && DeliveryCitiesBinded.IsEmpty())
            {
                // Reached only when the bound selection is empty; at least one delivery city is
                // required.
                info.ErrorType = ErrorType.Critical;
                info.ErrorText = Resources.DeliverySettingsMustHaveAtLeastOneSelectedDeliveryCity;
            }
            else if (propertyName == nameof(SourceKeysAllowedToCreateUnknownStreets))
            {
                // Set for this property whatever its value, as a help hint whose resource text is
                // formatted with a newline.
                info.ErrorType = ErrorType.Warning;
                info.ErrorText = string.Format(Brarovo.GuiCommon.Properties.Resources.AttachedSourceJoinedHelp, Environment.NewLine);
            }

            // Informational messages never overwrite an error set above.
            if (!info.HasError())
            {
                GetPropertyInformation(propertyName, info);
            }
        }

        /// <summary>
        /// Copies type and text from validating all region rows, and only when that result has an
        /// error; otherwise info is left untouched.
        /// </summary>
        private void ValidateDeliveryRegions(ErrorInfo info)
        {
            var result = DeliveryRegions.ValidateRecords();
            if (result.HasError())
            {
                info.ErrorType = result.ErrorType;
                info.ErrorText = result.ErrorText;
            }
        }

        /// <summary>
        /// Same pattern as ValidateDeliveryRegions, over the cancel cause rows.
        /// </summary>
        private void ValidateCancelCauses(ErrorInfo info)
        {
            var result = CancelCauses.ValidateRecords();
            if (result.HasError())
            {
                info.ErrorType = result.ErrorType;
                info.ErrorText = result.ErrorText;
            }
        }

        /// <summary>
        /// Adds warnings that inform rather than block: any sticker timing other than NEVER gets a
        /// printer-configuration hint, and the invoice format always gets a hint.
        /// </summary>
        private void GetPropertyInformation(string propertyName, ErrorInfo info)
        {
            if ("DeliveryStickerPrintTimeOption" == propertyName)
            {
                if (DeliveryStickerPrintTimeOption != DeliveryStickerPrintTimeOption.NEVER)
                {
                    info.ErrorType = ErrorType.Warning;
                    info.ErrorText = Resources.StickersPrinterConfigurationMessage;
                }
            }
            else
            if ("DeliveryInvoiceFormat" == propertyName)
            {
                info.ErrorType = ErrorType.Warning;
                info.ErrorText = String.Format(Resources.DeliveryInvoiceFormatInfoMessage, "braratroFront");
            }
        }
    }
}
