namespace Brarovo.UI.PrintTemplates.Models.Common
{
    /// <summary>
    /// A data model and the version of it a template was written for.
    /// </summary>
    public class TemplateModel
    {
        public TemplateModelType Type { get; set; }

        public int Version { get; set; }
    }
}
