/*
 * Declares a read-only IsVisible flag that a template container exposes for its visibility.
 */
using Brarovo.Front.PrintTemplates;
using Brarovo.Front.PrintTemplates.Documents;

namespace Brarovo.UI.PrintTemplates.Documents.KO1 {
    public interface IConditionalVisibilityTemplateContainer {
        bool IsVisible { get; }
    }
}
