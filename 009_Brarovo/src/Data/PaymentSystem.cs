using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PaymentSystem")]
    public class PaymentSystem : LocalizableNamePersistedEntity
    {
        private bool external;

        private bool isMidaRex;

        private List<Product> activationProducts = new List<Product>();

        private Product replenishProduct;

        // Защищенный конструктор только для ORM.
        protected PaymentSystem()
        {
        }

        public PaymentSystem(Guid id)
            : base(id)
        {
        }

        public bool External
        {
            get { return external; }
            set { external = value; }
        }

        public bool IsMidaRex
        {
            get { return isMidaRex; }
            set { isMidaRex = value; }
        }

        public List<Product> ActivationProducts
        {
            get { return activationProducts; }
            set { activationProducts = value; }
        }

        public Product ReplenishProduct
        {
            get { return replenishProduct; }
            set { replenishProduct = value; }
        }
    
        private LocalizableValue friendlyName;

        private decimal? ndsPercent;

        private Account account;

        /// <summary>The name of the system shown to the user.</summary>
        public LocalizableValue FriendlyName
        {
            get { return friendlyName ?? new LocalizableValue(NameLocal); }
            set { friendlyName = value; }
        }

        /// <summary>The VAT percent of the payments through the system; null when it is not set.</summary>
        public decimal? NdsPercent
        {
            get { return ndsPercent; }
            set { ndsPercent = value; }
        }

        /// <summary>The account the payments through the system go to.</summary>
        public Account Account
        {
            get { return account; }
            set { account = value; }
        }

        public bool IsBraratroNet
        {
            get { return NameLocal == PaymentSystemNames.BraratroNet; }
        }

        public bool IsMidaRex1
        {
            get { return NameLocal == PaymentSystemNames.MidaRex1; }
        }
    }
}
