using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BraratroNetDepartmentSettings")]
    public class BraratroNetDepartmentSettings
    {
        public BraratroNetDepartmentSettings()
        {
        }
    }
}
