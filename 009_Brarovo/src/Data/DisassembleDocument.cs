using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DisassembleDocument")]
    public class DisassembleDocument
    {
        private Product product;

        private string documentNumber;

        private Store docStoreTo;

        private Store docStore;

        private object docItems;

        private DateTime dateIncoming;

        private Guid containerId;

        private object amountUnit;

        private decimal amount;

        public DisassembleDocument()
        {
        }

        public DisassembleDocument(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9)
        {
        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public object AmountUnit
        {
            get { return amountUnit; }
            set { amountUnit = value; }
        }

        public Guid ContainerId
        {
            get { return containerId; }
            set { containerId = value; }
        }

        public DateTime DateIncoming
        {
            get { return dateIncoming; }
            set { dateIncoming = value; }
        }

        public object DocItems
        {
            get { return docItems; }
            set { docItems = value; }
        }

        public Store DocStore
        {
            get { return docStore; }
            set { docStore = value; }
        }

        public Store DocStoreTo
        {
            get { return docStoreTo; }
            set { docStoreTo = value; }
        }

        public string DocumentNumber
        {
            get { return documentNumber; }
            set { documentNumber = value; }
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }
    }
}
