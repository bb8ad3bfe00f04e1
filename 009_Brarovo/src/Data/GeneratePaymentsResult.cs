using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("GeneratePaymentsResult")]
    public class GeneratePaymentsResult : OperationResult
    {
        public GeneratePaymentsResult()
        {
        }
    }
}
