using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DisassembleDocument")]
    public class DisassembleDocument : AbstractDocument
    {
        private Product product;

        private Guid containerId;

        private object amountUnit;

        private decimal amount;

        // Защищенный конструктор только для ORM.
        protected DisassembleDocument()
        {
        }

        public DisassembleDocument(Guid id)
            : base(id)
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

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }
    }
}
