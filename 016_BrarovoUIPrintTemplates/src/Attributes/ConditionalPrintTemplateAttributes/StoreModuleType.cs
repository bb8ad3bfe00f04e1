namespace Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes
{
    /// <summary>
    /// Licence module ids that unlock print templates (the argument of LicensedPrintTemplate).
    /// The cash orders go with the cash book module (21074002), the extended calculation card
    /// with the warehouse module (21073802).
    /// </summary>
    public static class StoreModuleType
    {
        public const int PrintTemplateKO1 = 21074002;
        public const int PrintTemplateKO2 = 21074002;
        public const int PrintTemplateOP1Extended = 21073802;
    }
}
