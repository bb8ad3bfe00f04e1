using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("EgaisUnsealEventStatus")]
    public class EgaisUnsealEventStatus
    {
        private bool mayRenew;

        public EgaisUnsealEventStatus()
        {
        }

        public bool MayRenew
        {
            get { return mayRenew; }
            set { mayRenew = value; }
        }
    }
}
