using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The discount (or increase) applied to a paid order.</summary>
    [DataClass("OrderDiscount")]
    public abstract class OrderDiscount
    {
        private DiscountType type;

        private decimal? percent;

        private string guestCard;

        protected OrderDiscount()
        {
        }

        public DiscountType Type
        {
            get { return type; }
            set { type = value; }
        }

        public decimal? Percent
        {
            get { return percent; }
            set { percent = value; }
        }

        public string GuestCard
        {
            get { return guestCard; }
            set { guestCard = value; }
        }
    
        /// <summary>The discount card the discount was given by; null without a card.</summary>
        public DiscountCard DiscountCard { get; set; }
    }
}
