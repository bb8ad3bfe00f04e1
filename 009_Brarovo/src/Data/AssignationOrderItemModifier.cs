using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssignationOrderItemModifier")]
    public class AssignationOrderItemModifier
    {
        private decimal amount;

        private Guid id;

        private string product;

        public AssignationOrderItemModifier()
        {
        }

        public AssignationOrderItemModifier(Guid id, string product, decimal amount)
        {
            this.id = id;
            this.product = product;
            this.amount = amount;
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Product
        {
            get { return product; }
            set { product = value; }
        }
    }
}
