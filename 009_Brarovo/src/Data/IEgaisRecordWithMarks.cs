using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IEgaisRecordWithMarks
    {
        int MarkCount { get; }
        List<EgaisMark> Marks { get; }
        int Num { get; }
    }
}
