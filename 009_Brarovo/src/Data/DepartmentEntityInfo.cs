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

        public DepartmentEntityInfo(Guid id, string name)
        {
            Id = id;
            Name = name;
        }

        public Guid Id { get; set; }

        public string Name { get; set; }
    }
}
