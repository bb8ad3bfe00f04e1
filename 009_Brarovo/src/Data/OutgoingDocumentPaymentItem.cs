using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OutgoingDocumentPaymentItem")]
    public class OutgoingDocumentPaymentItem
    {
        public OutgoingDocumentPaymentItem()
        {
        }

        public OutgoingDocumentPaymentItem(object arg0, object arg1, object arg2, object arg3, object arg4)
        {
        }
    }
}
