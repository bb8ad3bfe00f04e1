using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>A discount card reader.</summary>
    [DataClass("DiscountDevice")]
    public class DiscountDevice : AgentDevice
    {
        // Защищенный конструктор только для ORM.
        protected DiscountDevice()
        {
        }

        public DiscountDevice(Guid id)
            : base(id)
        {
        }
    }
}
