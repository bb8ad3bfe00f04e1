using System.Windows.Forms;

namespace Brarovo.UI.PrintTemplates {
    /// <summary>
    /// Shown only while the licence allows regional state-statistics print forms; the check runs on
    /// every read.
    /// </summary>
    public class GoscomstatPrintTemplate : ConditionalPrintTemplateAttribute {
        public override bool IsVisible => Common.Licensing.RegionalFeatureIdExtensions.IsFeatureAllowed(Data.RegionalFeatureId.GOSCOMSTAT_PRINT_FORMS);
    }
}
