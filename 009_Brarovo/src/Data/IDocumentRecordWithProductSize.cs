using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IDocumentRecordWithProductSize
    {
        Product Product { get; }

        decimal Amount { get; }
    }
}
