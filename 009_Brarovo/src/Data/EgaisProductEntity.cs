using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisProductEntity")]
    public class EgaisProductEntity
    {
        private EgaisProductInfo productInfoV2;

        private EgaisProductInfo productInfoV1;

        private ModificationStamp modified;

        private decimal? minimumRetailPrice;

        private Guid id;

        private string fullName;

        private bool deleted;

        private string alcCode;

        public EgaisProductEntity()
        {
        }

        public string AlcCode
        {
            get { return alcCode; }
            set { alcCode = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public decimal? MinimumRetailPrice
        {
            get { return minimumRetailPrice; }
            set { minimumRetailPrice = value; }
        }

        public ModificationStamp Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        public EgaisProductInfo ProductInfoV1
        {
            get { return productInfoV1; }
            set { productInfoV1 = value; }
        }

        public EgaisProductInfo ProductInfoV2
        {
            get { return productInfoV2; }
            set { productInfoV2 = value; }
        }
    }
}
