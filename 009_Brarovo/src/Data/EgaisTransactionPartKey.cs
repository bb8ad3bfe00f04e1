using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisTransactionPartKey")]
    public class EgaisTransactionPartKey
    {
        public EgaisTransactionPartKey(string fsRarId, string alcCode, string aRegId, string bRegId)
        {
            FsRarId = fsRarId;
            AlcCode = alcCode;
            ARegId = aRegId;
            BRegId = bRegId;
        }

        public string FsRarId { get; private set; }

        public string AlcCode { get; private set; }

        public string ARegId { get; private set; }

        public string BRegId { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as EgaisTransactionPartKey;
            return other != null && FsRarId == other.FsRarId && AlcCode == other.AlcCode && ARegId == other.ARegId && BRegId == other.BRegId;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = (FsRarId ?? string.Empty).GetHashCode();
                hash = hash * 31 + (AlcCode ?? string.Empty).GetHashCode();
                hash = hash * 31 + (ARegId ?? string.Empty).GetHashCode();
                return hash * 31 + (BRegId ?? string.Empty).GetHashCode();
            }
        }
    }
}
