using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("CorporatedHierarchy")]
    public class CorporatedHierarchy
    {
        private JurPerson jurPerson;

        private DepartmentEntity department;

        private Corporation corporation;

        public CorporatedHierarchy()
        {
        }

        public Corporation Corporation
        {
            get { return corporation; }
            set { corporation = value; }
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public JurPerson JurPerson
        {
            get { return jurPerson; }
            set { jurPerson = value; }
        }
    }
}
