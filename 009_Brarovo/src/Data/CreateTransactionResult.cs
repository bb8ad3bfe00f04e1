using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CreateTransactionResult")]
    public class CreateTransactionResult : OperationResult
    {
        public CreateTransactionResult()
        {
        }
    }
}
