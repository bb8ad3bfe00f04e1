using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DeletePaymentResult")]
    public class DeletePaymentResult : OperationResult
    {
        public DeletePaymentResult()
        {
        }
    }
}
