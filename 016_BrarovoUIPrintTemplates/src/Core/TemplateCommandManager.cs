using System.Collections.Generic;
using System.Linq;
using Brarovo.UI.PrintTemplates.Core.Interfaces;
using Brarovo.UI.PrintTemplates.Core.Providers;
using Brarovo.UI.PrintTemplates.Models.Common;

namespace Brarovo.UI.PrintTemplates.Core
{
    /// <summary>
    /// Builds the print commands of the custom templates written for a screen's data model.
    /// </summary>
    public class TemplateCommandManager
    {
        private readonly ITemplateDirector director;

        public TemplateCommandManager(ITemplateDirector director)
        {
            this.director = director;
        }

        /// <summary>
        /// One command for each package that is not deleted, prints the given model and needs no
        /// newer model version than this client supplies.
        /// </summary>
        public List<ITemplateCommand> GetCommandsByType(TemplateModelType modelType, ITemplateDataProvider provider)
        {
            return director.Repository.LoadAll()
                .Where(package => !package.Deleted && package.Models.Any(model => model.Type == modelType
                                                                                  && model.Version <= TemplateModelTypes.Types[modelType].Version))
                .OrderBy(package => package.Name)
                .Select(package => (ITemplateCommand)new TemplatePrintCommand(director, package, provider))
                .ToList();
        }
    }
}
