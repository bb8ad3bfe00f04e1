using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CashDrawerDevice")]
    public class CashDrawerDevice : AgentDevice, ICashDrawerCommonTask
    {
        // Защищенный конструктор только для ORM.
        protected CashDrawerDevice()
        {
        }

        public CashDrawerDevice(Guid id)
            : base(id)
        {
        }
    }
}
