using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisProductInfo")]
    public class EgaisProductInfo
    {
        private string productVCode;

        private object producer;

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

        public object DeepClone()
        {
            return default(object);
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

        public object Producer
        {
            get { return producer; }
            set { producer = value; }
        }

        public string ProductVCode
        {
            get { return productVCode; }
            set { productVCode = value; }
        }
    }
}
