using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashDrawerHolder")]
    public class CashDrawerHolder
    {
        private int rank;

        private CashDrawerDevice cashDrawerDevice;

        public CashDrawerHolder()
        {
        }

        public CashDrawerDevice CashDrawerDevice
        {
            get { return cashDrawerDevice; }
            set { cashDrawerDevice = value; }
        }

        public int Rank
        {
            get { return rank; }
            set { rank = value; }
        }
    }
}
