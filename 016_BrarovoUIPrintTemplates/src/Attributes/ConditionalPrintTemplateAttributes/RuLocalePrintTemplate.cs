/*
 * Provides a conditional attribute that is visible only while the current culture is RU_RU,
 * rechecked on each read; the static Visible gives the same check without an instance.
 */
using Brarovo.Data;

namespace Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes
{
    using Brarovo.Common;

    public class RuLocalePrintTemplate : ConditionalPrintTemplateAttribute
    {
        public static bool Visible
        {
            get { return LocalizationHelper.IsCurrentCulture(BrarovoLocale.RU_RU); }
        }

        public override bool IsVisible
        {
            get { return Visible; }
        }
    }
}
