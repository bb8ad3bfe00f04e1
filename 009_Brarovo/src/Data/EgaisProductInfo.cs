using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisProductInfo")]
    public class EgaisProductInfo
    {
        private string productVCode;

        private EgaisOrganizationInfo producer;

        private bool? packed;

        private string fullName;

        private decimal? capacity;

        private decimal? alcVolume;

        private string alcCode;

        public EgaisProductInfo()
        {
        }

        public string AlcCode
        {
            get { return alcCode; }
            set { alcCode = value; }
        }

        public decimal? AlcVolume
        {
            get { return alcVolume; }
            set { alcVolume = value; }
        }

        public decimal? Capacity
        {
            get { return capacity; }
            set { capacity = value; }
        }

        public EgaisProductInfo DeepClone()
        {
            var clone = (EgaisProductInfo)MemberwiseClone();
            clone.producer = producer == null ? null : (EgaisOrganizationInfo)producer.Clone();
            return clone;
        }

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        public bool? Packed
        {
            get { return packed; }
            set { packed = value; }
        }

        public EgaisOrganizationInfo Producer
        {
            get { return producer; }
            set { producer = value; }
        }

        public string ProductVCode
        {
            get { return productVCode; }
            set { productVCode = value; }
        }

        /// <summary>The capacity to show: none for products sold unpacked (on draught).</summary>
        public decimal? DisplayCapacity
        {
            get { return packed == false ? null : capacity; }
        }

        /// <summary>Packed as the product says; when it does not say, a product with a capacity counts as packed.</summary>
        public bool PackedWithCheck
        {
            get { return packed ?? (capacity.HasValue && capacity.Value > 0); }
        }
    }
}
