using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    public interface IEgaisRecordWithMarks
    {
        int MarkCount { get; set; }
        IList<EgaisMark> Marks { get; set; }
        int Num { get; set; }
    }
}
