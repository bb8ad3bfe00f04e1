using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("BraratroNetSettings")]
    public class BraratroNetSettings : PersistedEntity
    {
        private NonCashPaymentType relatedType;

        private object departmentSpecific;

        private object combineWithOtherBonuses;

        private string braratroNetServiceAddress;

        private List<object> applicablePaymentTypes;

        // Защищенный конструктор только для ORM.
        protected BraratroNetSettings()
        {
        }

        public BraratroNetSettings(Guid id)
            : base(id)
        {
        }

        public List<object> ApplicablePaymentTypes
        {
            get { return applicablePaymentTypes; }
            set { applicablePaymentTypes = value; }
        }

        public string BraratroNetServiceAddress
        {
            get { return braratroNetServiceAddress; }
            set { braratroNetServiceAddress = value; }
        }

        public object CombineWithOtherBonuses
        {
            get { return combineWithOtherBonuses; }
            set { combineWithOtherBonuses = value; }
        }

        public BraratroNetSettings DeepClone()
        {
            return default(BraratroNetSettings);
        }

        public object DepartmentSpecific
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
