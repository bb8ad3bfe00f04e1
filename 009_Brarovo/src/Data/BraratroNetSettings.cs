using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Settings of the loyalty network for a payment type (or the common ones when RelatedType
    /// is null): the service address, the payment types it applies to, and the per-department
    /// logins.
    /// </summary>
    [RootEntity, DataClass("BraratroNetSettings")]
    public class BraratroNetSettings : PersistedEntity
    {
        private NonCashPaymentType relatedType;

        private Dictionary<DepartmentEntity, BraratroNetDepartmentSettings> departmentSpecific = new Dictionary<DepartmentEntity, BraratroNetDepartmentSettings>();

        private bool combineWithOtherBonuses;

        private string braratroNetServiceAddress;

        private List<PaymentType> applicablePaymentTypes = new List<PaymentType>();

        // Защищенный конструктор только для ORM.
        protected BraratroNetSettings()
        {
        }

        public BraratroNetSettings(Guid id)
            : base(id)
        {
        }

        public List<PaymentType> ApplicablePaymentTypes
        {
            get { return applicablePaymentTypes; }
            set { applicablePaymentTypes = value; }
        }

        public string BraratroNetServiceAddress
        {
            get { return braratroNetServiceAddress; }
            set { braratroNetServiceAddress = value; }
        }

        public bool CombineWithOtherBonuses
        {
            get { return combineWithOtherBonuses; }
            set { combineWithOtherBonuses = value; }
        }

        /// <summary>
        /// A copy whose lists and department settings are copies too; the entities they refer to
        /// are shared.
        /// </summary>
        public BraratroNetSettings DeepClone()
        {
            var copy = (BraratroNetSettings)MemberwiseClone();
            copy.applicablePaymentTypes = applicablePaymentTypes == null ? new List<PaymentType>() : new List<PaymentType>(applicablePaymentTypes);
            copy.departmentSpecific = departmentSpecific == null
                ? new Dictionary<DepartmentEntity, BraratroNetDepartmentSettings>()
                : departmentSpecific.ToDictionary(pair => pair.Key, pair => pair.Value == null ? null : pair.Value.Copy());
            return copy;
        }

        public Dictionary<DepartmentEntity, BraratroNetDepartmentSettings> DepartmentSpecific
        {
            get { return departmentSpecific; }
            set { departmentSpecific = value; }
        }

        public NonCashPaymentType RelatedType
        {
            get { return relatedType; }
            set { relatedType = value; }
        }
    }
}
