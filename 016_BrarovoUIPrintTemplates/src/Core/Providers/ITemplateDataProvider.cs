using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>
    /// Supplies a screen's data to a custom template.
    /// </summary>
    public interface ITemplateDataProvider
    {
        /// <summary>
        /// False while the document has unsaved changes; such a document is not printed.
        /// </summary>
        bool IsSavedDocument { get; }

        void RegisterData(StiReport report);
    }
}
