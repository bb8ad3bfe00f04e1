namespace Brarovo.UI.PrintTemplates.Reports.ZReport
{
    /// <summary>The session closing report as the server sent it (HTML) and its caption.</summary>
    public sealed class ZReportTemplateProperties
    {
        public ZReportTemplateProperties(string htmlText, string caption)
        {
            HtmlText = htmlText;
            Caption = caption;
        }

        public string HtmlText { get; private set; }

        public string Caption { get; private set; }
    }
}
