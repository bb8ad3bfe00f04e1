using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("Payroll")]
    public class Payroll : AbstractDocument
    {
        private DepartmentEntity department;

        private DateTime dateFrom;

        private DateTime dateTo;

        public Payroll()
            : base(Guid.NewGuid())
        {
            DocumentType = DocumentType.PAYROLL;
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        public DateTime DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }
    }
}
