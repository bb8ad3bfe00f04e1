using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IEgaisRecordWithTransactionBRegId
    {
        string BRegId { get; set; }
        EgaisTransactionPart TransactionBRegId { get; set; }
    }
}
