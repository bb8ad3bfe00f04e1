using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AbstractProductWithUnitDocumentItem")]
    public class AbstractProductWithUnitDocumentItem
    {
        private Product product;

        private Guid? containerId;

        private decimal amount;

        public AbstractProductWithUnitDocumentItem()
        {
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public Guid? ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        private int num;

        public int Num
        {
            get { return num; }
            set { num = value; }
        }
    }
}
