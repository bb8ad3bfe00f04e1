using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ServiceFee")]
    public class ServiceFee
    {
        private bool system;

        private ServiceFeeStrategy strategy;

        private Dictionary<DiscountType, Product> serviceByDiscountType = new Dictionary<DiscountType, Product>();

        private string name;

        private DateTime modified;

        private bool deleted;

        private DateTime created;

        private Account account;

        public ServiceFee()
        {
        }

        /// <summary>A new fee with the given name.</summary>
        public ServiceFee(object arg0, object arg1)
        {
            name = arg1?.ToString();
        }

        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        /// <summary>A copy to edit apart from the original: the discount type entries are a new dictionary.</summary>
        public object CreateCopy()
        {
            return Brarovo.Framework.Common.XmlSerialization.Serializer.CopyWithNewCollections(this);
        }

        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        /// <summary>Whether the service of some discount type is shown in none of that discount type's departments.</summary>
        public bool HasEntryWithVisibilityMismatch()
        {
            foreach (var entry in serviceByDiscountType ?? new Dictionary<DiscountType, Product>())
                if (entry.Key != null && entry.Value != null && !entry.Value.IsVisibleForAnyDepartment(entry.Key.Departments))
                    return true;
            return false;
        }

        public DateTime Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>The name shown to the user (one text, the name).</summary>
        public string NameLocal
        {
            get { return name; }
            set { name = value; }
        }

        public Dictionary<DiscountType, Product> ServiceByDiscountType
        {
            get { return serviceByDiscountType; }
            set { serviceByDiscountType = value; }
        }

        public ServiceFeeStrategy Strategy
        {
            get { return strategy; }
            set { strategy = value; }
        }

        public bool System
        {
            get { return system; }
            set { system = value; }
        }
    }
}
