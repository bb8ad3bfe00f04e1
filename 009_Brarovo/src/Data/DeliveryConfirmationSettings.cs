using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("DeliveryConfirmationSettings")]
    public class DeliveryConfirmationSettings : PersistedEntity
    {
        private DeliveryConfirmationAddressComparsionMode addressComparsionMode;

        private long confirmAllowedIntervalInMinutes;

        private bool confirmExternalOrdersAutomatically;

        private long confirmPaidOrdersCountNeeded;

        private decimal? sumLimit;

        private bool sumLimitation;

        private bool forbidByDishCategory;

        private bool forbidForCustomerInBlackList;

        private List<ProductCategory> forbiddenCategories = new List<ProductCategory>();

        private bool isConfirmationEnabled;

        private bool forbidForCityPhone;

        /// <summary>
        /// The one settings entity of the entity cache (null until the server has sent it).
        /// </summary>
        public static DeliveryConfirmationSettings Instance
        {
            get { return EntityManager.INSTANCE.GetSingleton<DeliveryConfirmationSettings>(); }
        }

        public static bool CheckInitialized()
        {
            return Instance != null;
        }


        // Защищенный конструктор только для ORM.
        protected DeliveryConfirmationSettings()
        {
        }

        public DeliveryConfirmationSettings(Guid id)
            : base(id)
        {
        }

        public DeliveryConfirmationAddressComparsionMode AddressComparsionMode
        {
            get { return addressComparsionMode; }
            set { addressComparsionMode = value; }
        }

        public long ConfirmAllowedIntervalInMinutes
        {
            get { return confirmAllowedIntervalInMinutes; }
            set { confirmAllowedIntervalInMinutes = value; }
        }

        public bool ConfirmExternalOrdersAutomatically
        {
            get { return confirmExternalOrdersAutomatically; }
            set { confirmExternalOrdersAutomatically = value; }
        }

        public long ConfirmPaidOrdersCountNeeded
        {
            get { return confirmPaidOrdersCountNeeded; }
            set { confirmPaidOrdersCountNeeded = value; }
        }

        public decimal? SumLimit
        {
            get { return sumLimit; }
            set { sumLimit = value; }
        }

        public bool SumLimitation
        {
            get { return sumLimitation; }
            set { sumLimitation = value; }
        }

        public bool ForbidByDishCategory
        {
            get { return forbidByDishCategory; }
            set { forbidByDishCategory = value; }
        }

        public bool ForbidForCustomerInBlackList
        {
            get { return forbidForCustomerInBlackList; }
            set { forbidForCustomerInBlackList = value; }
        }

        public List<ProductCategory> ForbiddenCategories
        {
            get { return forbiddenCategories; }
            set { forbiddenCategories = value; }
        }

        public bool IsConfirmationEnabled
        {
            get { return isConfirmationEnabled; }
            set { isConfirmationEnabled = value; }
        }

        public bool ForbidForCityPhone
        {
            get { return forbidForCityPhone; }
            set { forbidForCityPhone = value; }
        }
    }
}
