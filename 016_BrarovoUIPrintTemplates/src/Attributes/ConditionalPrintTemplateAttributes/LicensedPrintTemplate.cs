/*
 * Provides a conditional print template attribute that stores a module id and, on every IsVisible
 * read, asks the license service singleton whether that module is present.
 */
using Brarovo.Common.Licensing;

namespace Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes
{
    public class LicensedPrintTemplate : ConditionalPrintTemplateAttribute
    {
        private readonly int moduleId;

        public LicensedPrintTemplate(int moduleId)
        {
            this.moduleId = moduleId;
        }

        public override bool IsVisible
        {
            get { return LicenseServiceInstance.Instance.IsModulePresent(this.moduleId); }
        }
    }
}
