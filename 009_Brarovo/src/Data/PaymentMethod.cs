using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("PaymentMethod")]
    public class PaymentMethod : PersistedEntity
    {
        private bool cash;

        // Защищенный конструктор только для ORM.
        protected PaymentMethod()
        {
        }

        public PaymentMethod(Guid id)
            : base(id)
        {
        }

        public bool Cash
        {
            get { return cash; }
            set { cash = value; }
        }
    }
}
