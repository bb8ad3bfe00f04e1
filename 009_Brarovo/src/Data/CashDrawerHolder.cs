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

        /// <summary>The drawer held, by its device's id (empty for the register's own drawer): the same drawer gives the same text.</summary>
        public override string ToString()
        {
            return cashDrawerDevice == null ? string.Empty : cashDrawerDevice.Id.ToString();
        }
    }
}
