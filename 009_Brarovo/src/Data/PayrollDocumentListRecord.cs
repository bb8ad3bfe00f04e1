// Stand-in: brief list record of a payroll document, built from its callers.
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("PayrollDocumentListRecord")]
    public class PayrollDocumentListRecord : AbstractDocumentListRecord
    {
        private DepartmentEntity department;

        private DateInterval dateInterval;

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }

        public DateInterval DateInterval
        {
            get { return dateInterval; }
            set { dateInterval = value; }
        }
    }
}
