/*
 * Fixes LicensedPrintTemplate to one hard-coded module id, so it needs no constructor arguments.
 */
namespace Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes
{
    public sealed class WarehouseLicensedTemplate : LicensedPrintTemplate
    {
        public WarehouseLicensedTemplate() : base(21073802) { }
    }
}
