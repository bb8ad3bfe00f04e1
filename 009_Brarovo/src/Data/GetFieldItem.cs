using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("GetFieldItem")]
    public class GetFieldItem
    {
        public GetFieldItem()
        {
        }
    }
}
