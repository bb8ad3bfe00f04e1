namespace Brarovo.UI.PrintTemplates.Models.Entity
{
    /// <summary>
    /// A store as a print template shows it.
    /// </summary>
    public class ModelStore
    {
        public ModelStore(string name, string code, string departmentName)
        {
            Name = name;
            Code = code;
            DepartmentName = departmentName;
        }

        public string Name { get; }

        public string Code { get; }

        public string DepartmentName { get; }
    }
}
