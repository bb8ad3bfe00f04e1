namespace Brarovo.UI.PrintTemplates.Documents.CashDesks
{
    /// <summary>The header of the cash sessions list: company and period.</summary>
    public sealed class CashDesksTemplateProperties : PrintTemplateCurrencySettings
    {
        public CashDesksTemplateProperties(string companyName, string sessionPeriod)
        {
            CompanyName = companyName;
            SessionPeriod = sessionPeriod;
        }

        public string CompanyName { get; private set; }

        public string SessionPeriod { get; private set; }
    }
}
