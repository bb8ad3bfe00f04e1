// Stand-in: brief list record of a payroll document, built from its callers.
namespace Brarovo.Data
{
    public class PayrollDocumentListRecord : AbstractDocumentListRecord
    {
        public DepartmentEntity Department { get; set; }

        public DateInterval DateInterval { get; set; }
    }
}
