using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DiscountCardType")]
    public class DiscountCardType : DiscountType
    {
        private string shortName;

        private decimal? percent;

        private string name;

        private bool isMidaRex1Discount;

        private bool isManual;

        private bool isIncrease;

        private bool isDefaultMidaRex1;

        private bool isCombinable;

        private bool isCategorisedDiscount;

        private bool isCard;

        private bool isAutomatic;

        private DiscountPeriod discountPeriod;

        private Dictionary<ProductCategory, decimal> categoryToPercent = new Dictionary<ProductCategory, decimal>();

        private bool applyOnlyInPeriod;

        private bool applyBeforeExcludedVat;

        private bool activated;

        public DiscountCardType()
        {
        }

        public DiscountCardType(Guid id)
            : base(id)
        {
        }

        public bool Activated
        {
            get { return activated; }
            set { activated = value; }
        }

        public bool ApplyBeforeExcludedVat
        {
            get { return applyBeforeExcludedVat; }
            set { applyBeforeExcludedVat = value; }
        }

        public bool ApplyOnlyInPeriod
        {
            get { return applyOnlyInPeriod; }
            set { applyOnlyInPeriod = value; }
        }

        public Dictionary<ProductCategory, decimal> CategoryToPercent
        {
            get { return categoryToPercent; }
            set { categoryToPercent = value; }
        }

        public DiscountPeriod DiscountPeriod
        {
            get { return discountPeriod; }
            set { discountPeriod = value; }
        }

        public bool IsAutomatic
        {
            get { return isAutomatic; }
            set { isAutomatic = value; }
        }

        public bool IsCard
        {
            get { return isCard; }
            set { isCard = value; }
        }

        public bool IsCategorisedDiscount
        {
            get { return isCategorisedDiscount; }
            set { isCategorisedDiscount = value; }
        }

        public bool IsCombinable
        {
            get { return isCombinable; }
            set { isCombinable = value; }
        }

        public bool IsDefaultMidaRex1
        {
            get { return isDefaultMidaRex1; }
            set { isDefaultMidaRex1 = value; }
        }

        public bool IsIncrease
        {
            get { return isIncrease; }
            set { isIncrease = value; }
        }

        public bool IsManual
        {
            get { return isManual; }
            set { isManual = value; }
        }

        public bool IsMidaRex1Discount
        {
            get { return isMidaRex1Discount; }
            set { isMidaRex1Discount = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public decimal? Percent
        {
            get { return percent; }
            set { percent = value; }
        }

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }
    }
}
