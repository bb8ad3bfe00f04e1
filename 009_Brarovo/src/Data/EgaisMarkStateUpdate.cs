using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Mark states changed since a revision.</summary>
    [DataClass("EgaisMarkStateUpdate")]
    public class EgaisMarkStateUpdate
    {
        private int revision;

        private List<EgaisMarkState> markStates = new List<EgaisMarkState>();

        public EgaisMarkStateUpdate()
        {
        }

        public int Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        public List<EgaisMarkState> MarkStates
        {
            get { return markStates; }
            set { markStates = value; }
        }
    }
}
