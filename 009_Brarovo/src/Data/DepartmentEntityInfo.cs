using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DepartmentEntityInfo")]
    public class DepartmentEntityInfo
    {
        public DepartmentEntityInfo()
        {
        }

        public DepartmentEntityInfo(object arg0, object arg1)
        {
        }
    }
}
