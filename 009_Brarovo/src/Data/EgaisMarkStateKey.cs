using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Identifies the state of one mark: the mark and the form B it belongs to.</summary>
    [DataClass("EgaisMarkStateKey")]
    public class EgaisMarkStateKey
    {
        private EgaisMark egaisMark;

        private string bRegId;

        public EgaisMarkStateKey()
        {
        }

        public EgaisMark EgaisMark
        {
            get { return egaisMark; }
            set { egaisMark = value; }
        }

        public string BRegId
        {
            get { return bRegId; }
            set { bRegId = value; }
        }
    }
}
