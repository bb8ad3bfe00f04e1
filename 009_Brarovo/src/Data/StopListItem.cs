using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StopListItem")]
    public class StopListItem
    {
        public StopListItem()
        {
        }
    }
}
