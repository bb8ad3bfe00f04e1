/*
 * Class attributes that decide whether a print template is visible. The base always answers true;
 * the EGAIS variant answers by whether that regional feature is allowed.
 */
using Brarovo.Common.Licensing;

namespace Brarovo.UI.PrintTemplates
{
    [System.AttributeUsage(System.AttributeTargets.Class, Inherited = false)]
    public abstract class ConditionalPrintTemplateAttribute : System.Attribute
    {
        public virtual bool IsVisible
        {
            get { return true; }
        }
    }

    public class EgaisPrintTemplate : ConditionalPrintTemplateAttribute
    {
        public override bool IsVisible
        {
            get { return Brarovo.Data.RegionalFeatureId.EGAIS.IsFeatureAllowed(); }
        }
    }
}
