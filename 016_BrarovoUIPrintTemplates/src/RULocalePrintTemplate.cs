/*
 * Makes a print-template attribute visible only while the current culture is RU_RU; the static
 * Visible gives the same check without needing an attribute instance.
 */
using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates {
    public class RuLocalePrintTemplate : ConditionalPrintTemplateAttribute {
        public static bool Visible => LocalizationHelper.IsCurrentCulture(BrarovoLocale.RU_RU);

        public override bool IsVisible => Visible;
    }
}
