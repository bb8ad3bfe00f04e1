using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OrdermanSettings")]
    public class OrdermanSettings
    {
        public OrdermanSettings()
        {
        }
    }
}
