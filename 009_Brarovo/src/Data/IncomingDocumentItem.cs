using System;
using System.Collections.Generic;
using Brarovo.Common.Interfaces;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingDocumentItem")]
    public class IncomingDocumentItem : IItemWithCost
    {
        private Product product;

        private Guid id;

        private decimal amount;

        public IncomingDocumentItem()
        {
        }

        public IncomingDocumentItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8)
        {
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

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }
    }
}
