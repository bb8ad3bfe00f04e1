using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("SalesDocumentItem")]
    public class SalesDocumentItem
    {
        private Guid id;

        private int amount;

        public SalesDocumentItem()
        {
        }

        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
