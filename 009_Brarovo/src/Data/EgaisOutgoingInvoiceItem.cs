using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisOutgoingInvoiceItem")]
    public class EgaisOutgoingInvoiceItem : EgaisAbstractInvoiceItem
    {
        private string productNum;

        private string prevBRegId;

        private object amountInPrimaryUnit;

        public EgaisOutgoingInvoiceItem()
        {
        }

        public EgaisOutgoingInvoiceItem(object arg0, object arg1, object arg2, object arg3)
        {
        }

        public EgaisOutgoingInvoiceItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9)
        {
        }

        public object AmountInPrimaryUnit
        {
            get { return amountInPrimaryUnit; }
            set { amountInPrimaryUnit = value; }
        }

        public string PrevBRegId
        {
            get { return prevBRegId; }
            set { prevBRegId = value; }
        }

        public string ProductNum
        {
            get { return productNum; }
            set { productNum = value; }
        }
    }
}
