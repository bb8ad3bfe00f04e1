namespace Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes
{
    /// <summary>
    /// Licence module ids of features that unlock print templates (the argument of
    /// LicensedPrintTemplate).
    /// </summary>
    public static class LicenseFeature
    {
        /// <summary>
        /// Warehouse accounting with production (the module WarehouseLicensedTemplate checks).
        /// </summary>
        public const int WarehousesProductionArchiving = 21073802;
    }
}
