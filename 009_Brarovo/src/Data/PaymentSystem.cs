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
    }
}
