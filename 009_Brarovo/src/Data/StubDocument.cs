using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("StubDocument")]
    public class StubDocument : AbstractDocument
    {
        private HashSet<DepartmentEntity> departments = new HashSet<DepartmentEntity>();

        public StubDocument()
            : base(Guid.NewGuid())
        {
        }

        public HashSet<DepartmentEntity> Departments
        {
            get { return departments; }
            set { departments = value; }
        }
    }
}
