using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ChangePaymentStatusResult")]
    public class ChangePaymentStatusResult : OperationResult
    {
        public ChangePaymentStatusResult()
        {
        }
    }
}
