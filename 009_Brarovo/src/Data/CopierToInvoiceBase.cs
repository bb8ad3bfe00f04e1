using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CopierToInvoiceBase")]
    public class CopierToInvoiceBase<T1, T2>
    {
        public CopierToInvoiceBase()
        {
        }
    }
}
