using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A row of the service documents list: the accounting list record with the department the
    /// service belongs to.
    /// </summary>
    [DataClass("BaseServiceListRecord")]
    public class BaseServiceListRecord : AccountingDocumentListRecord
    {
        private DepartmentEntity department;

        public BaseServiceListRecord()
        {
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }
    }
}
