using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("IncomingDocumentItem")]
    public class IncomingDocumentItem : IItemWithCost
    {
        public IncomingDocumentItem()
        {
        }

        public IncomingDocumentItem(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8)
        {
        }
    }
}
