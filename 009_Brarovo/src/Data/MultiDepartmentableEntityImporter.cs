using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Imported entities that belong to departments: they are bound to the given department.
    /// </summary>
    [DataClass("MultiDepartmentableEntityImporter")]
    public class MultiDepartmentableEntityImporter : SimpleEntityImporter
    {
        private DepartmentEntity department;

        public MultiDepartmentableEntityImporter()
        {
        }

        public MultiDepartmentableEntityImporter(string transferType, string source, bool updateExisting, string entityType, DepartmentEntity department)
            : base(transferType, source, updateExisting, entityType)
        {
            this.department = department;
        }

        public DepartmentEntity Department
        {
            get { return department; }
            set { department = value; }
        }
    }
}
