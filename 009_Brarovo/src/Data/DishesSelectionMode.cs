using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DishesSelectionMode")]
    public class DishesSelectionMode
    {
        public DishesSelectionMode()
        {
        }
    }
}
