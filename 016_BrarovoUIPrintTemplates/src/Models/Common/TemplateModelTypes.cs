using System.Collections.Generic;
using System.Linq;

namespace Brarovo.UI.PrintTemplates.Models.Common
{
    /// <summary>
    /// The models this client can feed to a custom template, with the version it supplies; a
    /// template written for a newer version is shown as unsupported.
    /// </summary>
    public static class TemplateModelTypes
    {
        public const int CurrentVersion = 1;

        public static readonly IDictionary<TemplateModelType, TemplateModel> Types =
            System.Enum.GetValues(typeof(TemplateModelType)).Cast<TemplateModelType>()
                .ToDictionary(type => type, type => new TemplateModel { Type = type, Version = CurrentVersion });
    }
}
