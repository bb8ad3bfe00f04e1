using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>Known state of one excise mark.</summary>
    [DataClass("EgaisMarkState")]
    public class EgaisMarkState
    {
        private EgaisMarkStateKey key;

        private string alcCode;

        private int markCount;

        private int? volumeRemained;

        private DateTime modified;

        public EgaisMarkState()
        {
        }

        public EgaisMarkStateKey Key
        {
            get { return key; }
            set { key = value; }
        }

        public string AlcCode
        {
            get { return alcCode; }
            set { alcCode = value; }
        }

        public int MarkCount
        {
            get { return markCount; }
            set { markCount = value; }
        }

        public int? VolumeRemained
        {
            get { return volumeRemained; }
            set { volumeRemained = value; }
        }

        public DateTime Modified
        {
            get { return modified; }
            set { modified = value; }
        }
    }
}
