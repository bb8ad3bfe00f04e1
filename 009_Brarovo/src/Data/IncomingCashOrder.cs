using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingCashOrder")]
    public class IncomingCashOrder : StubDocument
    {
        public IncomingCashOrder()
        {
            DocumentType = DocumentType.INCOMING_CASH_ORDER;
        }
    }
}
