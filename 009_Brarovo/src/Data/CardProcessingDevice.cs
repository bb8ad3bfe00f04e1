using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CardProcessingDevice")]
    public class CardProcessingDevice : AgentDevice
    {
        // Защищенный конструктор только для ORM.
        protected CardProcessingDevice()
        {
        }

        public CardProcessingDevice(Guid id)
            : base(id)
        {
        }
    }
}
