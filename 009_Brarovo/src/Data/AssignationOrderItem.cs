using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AssignationOrderItem")]
    public class AssignationOrderItem
    {
        private decimal amount;

        private Guid id;

        private List<AssignationOrderItemModifier> modifiers = new List<AssignationOrderItemModifier>();

        private string product;

        public AssignationOrderItem()
        {
        }

        public AssignationOrderItem(Guid id, string product, decimal amount)
        {
            this.id = id;
            this.product = product;
            this.amount = amount;
            this.modifiers = new List<AssignationOrderItemModifier>();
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

        public List<AssignationOrderItemModifier> Modifiers
        {
            get { return modifiers; }
            set { modifiers = value; }
        }

        public string Product
        {
            get { return product; }
            set { product = value; }
        }
    }
}
