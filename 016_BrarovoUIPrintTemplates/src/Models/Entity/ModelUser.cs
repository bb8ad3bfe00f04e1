namespace Brarovo.UI.PrintTemplates.Models.Entity
{
    /// <summary>
    /// A user (employee or counteragent) as a print template shows it.
    /// </summary>
    public class ModelUser
    {
        public ModelUser(string name, string code)
        {
            Name = name;
            Code = code;
        }

        public string Name { get; }

        public string Code { get; }
    }
}
