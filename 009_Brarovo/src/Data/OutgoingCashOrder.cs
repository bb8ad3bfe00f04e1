using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OutgoingCashOrder")]
    public class OutgoingCashOrder : StubDocument
    {
        public OutgoingCashOrder()
        {
            DocumentType = DocumentType.OUTGOING_CASH_ORDER;
        }
    }
}
