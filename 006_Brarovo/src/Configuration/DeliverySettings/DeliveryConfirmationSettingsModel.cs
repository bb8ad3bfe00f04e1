/*
 * Holds the delivery confirmation settings while they are edited in the UI. Each property setter
 * stores the value and then calls Changed with the property's name, which is how the EditRecord
 * base learns of edits. DefaultValue attributes record each property's default. The interval field
 * starts at 24 to match its attribute, and the other fields start at their type defaults.
 * GetPropertyError is overridden with an empty body, so this record reports no validation errors.
 * DeliveryConfirmationSettingsController fills the model from the settings singleton and reads it
 * back on save.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Brarovo.Data;
using Brarovo.Framework.Attributes.DataContract;
using Brarovo.UI.Common;
// using Brarovo.UI.Common.Data; -- names no namespace of the client (declaring one would hide Brarovo.Data from "Data." names in Brarovo.UI.Common)
using EditRecord = Brarovo.UI.Common.EditRecords.EditRecord;

namespace Brarovo.Configuration.DeliverySettings
{
    /// <summary>
    /// The setters do not compare old and new values, so assigning the same value still calls
    /// Changed.
    /// </summary>
    public sealed class DeliveryConfirmationSettingsModel: EditRecord
    {
        private DeliveryConfirmationAddressComparsionMode addressComparsionMode;
        /// <summary>
        /// This is in hours. The controller converts it to and from the entity's minutes, so 24
        /// here is stored as 1440.
        /// </summary>
        private decimal allowedInterval = 24m;
        private bool confirmExternalOrdersAutomatically;
        private long paidOrdersCountNeeded;
        private decimal sumLimit;
        private bool sumLimitation;
        private bool forbidByDishCategory;
        private bool forbidForCustomerInBlackList;
        private bool forbidForCityPhone;
        /// <summary>
        /// This starts as an empty list rather than null. Adding or removing items in the list does
        /// not call Changed; only replacing it through the setter does.
        /// </summary>
        private List<ProductCategory> forbiddenCategories = new List<ProductCategory>();

        private bool isEnabled;

        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                Changed(nameof(IsEnabled));
            }
        }

        [DefaultValue(24)]
        public decimal AllowedInterval
        {
            get { return allowedInterval; }
            set
            {
                allowedInterval = value;
                Changed(nameof(AllowedInterval));
            }
        }

        [DefaultValue(false)]
        public bool ConfirmExternalOrdersAutomatically
        {
            get { return confirmExternalOrdersAutomatically; }
            set
            {
                confirmExternalOrdersAutomatically = value;
                Changed(nameof(ConfirmExternalOrdersAutomatically));
            }
        }

        /// <summary>
        /// PaidOrdersCountNeeded is copied as-is to the entity's ConfirmPaidOrdersCountNeeded.
        /// </summary>
        [DefaultValue(0L)]
        public long PaidOrdersCountNeeded
        {
            get { return paidOrdersCountNeeded; }
            set
            {
                paidOrdersCountNeeded = value;
                Changed(nameof(PaidOrdersCountNeeded));
            }
        }

        [DefaultValue(DeliveryConfirmationAddressComparsionMode.DISABLED)]
        public DeliveryConfirmationAddressComparsionMode AddressComparsionMode
        {
            get { return addressComparsionMode; }
            set
            {
                addressComparsionMode = value;
                Changed(nameof(AddressComparsionMode));
            }
        }

        /// <summary>
        /// When saving, the controller writes this decimal straight into the entity's SumLimit.
        /// </summary>
        [DefaultValue(0)]
        public decimal SumLimit
        {
            get { return sumLimit; }
            set
            {
                sumLimit = value;
                Changed(nameof(SumLimit));
            }
        }

        [DefaultValue(false)]
        public bool SumLimitation
        {
            get { return sumLimitation; }
            set
            {
                sumLimitation = value;
                Changed(nameof(SumLimitation));
            }
        }

        [DefaultValue(false)]
        public bool ForbidByDishCategory
        {
            get { return forbidByDishCategory; }
            set
            {
                forbidByDishCategory = value;
                Changed(nameof(ForbidByDishCategory));
            }
        }

        [DefaultValue(false)]
        public bool ForbidForCustomerInBlackList
        {
            get { return forbidForCustomerInBlackList; }
            set
            {
                forbidForCustomerInBlackList = value;
                Changed(nameof(ForbidForCustomerInBlackList));
            }
        }

        [DefaultValue(false)]
        public bool ForbidForCityPhone
        {
            get { return forbidForCityPhone; }
            set
            {
                forbidForCityPhone = value;
                Changed(nameof(ForbidForCityPhone));
            }
        }

        /// <summary>
        /// The setter keeps the list reference it is given without copying it, and unlike the other
        /// properties this one carries no DefaultValue attribute.
        /// </summary>
        public List<ProductCategory> ForbiddenCategories
        {
            get { return forbiddenCategories; }
            set
            {
                forbiddenCategories = value;
                Changed(nameof(ForbiddenCategories));
            }
        }

        /// <summary>
        /// The empty body means no property ever gets an error attached, so the editor accepts any
        /// combination of values.
        /// </summary>
        public override void GetPropertyError(string propertyName, DevExpress.XtraEditors.DXErrorProvider.ErrorInfo info)
        {
        }
    }
}
