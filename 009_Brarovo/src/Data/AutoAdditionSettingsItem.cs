using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AutoAdditionSettingsItem")]
    public class AutoAdditionSettingsItem
    {
        private decimal quantity;

        private Product product;

        private List<Product> initiatorProducts = new List<Product>();

        private bool deleted;

        private AutoAdditionType autoAdditionType;

        public AutoAdditionSettingsItem()
        {
        }

        public AutoAdditionType AutoAdditionType
        {
            get { return autoAdditionType; }
            set { autoAdditionType = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public List<Product> InitiatorProducts
        {
            get { return initiatorProducts; }
            set { initiatorProducts = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public decimal Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
    }
}
