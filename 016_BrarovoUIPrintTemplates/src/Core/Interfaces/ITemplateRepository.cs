using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Core.Interfaces
{
    /// <summary>
    /// Where custom template packages are kept. Delete only marks a package deleted; Restore
    /// clears the mark.
    /// </summary>
    public interface ITemplateRepository
    {
        List<TemplatePackage> LoadAll();

        bool Save(TemplatePackage package);

        bool Delete(TemplatePackage package);

        bool Restore(TemplatePackage package);

        bool Rename(TemplatePackage package, string newName);

        bool IsPresent(string name);
    }
}
