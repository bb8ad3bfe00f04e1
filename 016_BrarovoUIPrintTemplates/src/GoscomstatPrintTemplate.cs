/*
 * Makes a print-template attribute visible only when the regional feature GOSCOMSTAT_PRINT_FORMS
 * is allowed, checked again on every read of IsVisible.
 */
using System.Windows.Forms;

namespace Brarovo.UI.PrintTemplates {
    public class GoscomstatPrintTemplate : ConditionalPrintTemplateAttribute {
        public override bool IsVisible => global::Brarovo.Common.Licensing.RegionalFeatureIdExtensions.IsFeatureAllowed(global::Brarovo.Data.RegionalFeatureId.GOSCOMSTAT_PRINT_FORMS);
    }
}
