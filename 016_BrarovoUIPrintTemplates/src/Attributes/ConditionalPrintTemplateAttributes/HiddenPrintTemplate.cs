/*
 * Defines a conditional print template attribute whose IsVisible always returns false.
 */
namespace Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes
{
    public class HiddenPrintTemplate : ConditionalPrintTemplateAttribute
    {
        public override bool IsVisible
        {
            get { return false; }
        }
    }
}
