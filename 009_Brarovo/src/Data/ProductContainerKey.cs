using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ProductContainerKey")]
    public class ProductContainerKey
    {
        private Product product;

        private Guid? containerId;

        public ProductContainerKey()
        {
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
    }
}
