using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IRecordWithCost<T>
    {
        T Item { get; }

        Product Product { get; }

        decimal Amount { get; }

        Store Store { get; }
    }
}
