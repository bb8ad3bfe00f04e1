using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A row of a mark document: a form B and its marks.</summary>
    [DataClass("EgaisAbstractMarkDocumentItem")]
    public class EgaisAbstractMarkDocumentItem : EgaisAbstractDocumentItem, IEgaisRecordWithMarks
    {
        private string bRegId;

        private List<EgaisMark> marks = new List<EgaisMark>();

        public EgaisAbstractMarkDocumentItem()
        {
        }

        public string BRegId
        {
            get { return bRegId; }
            set { bRegId = value; }
        }

        public List<EgaisMark> Marks
        {
            get { return marks; }
            set { marks = value; }
        }

        /// <summary>Number of marks of the row.</summary>
        public int MarkCount
        {
            get { return marks == null ? 0 : marks.Count; }
        }
    }
}
