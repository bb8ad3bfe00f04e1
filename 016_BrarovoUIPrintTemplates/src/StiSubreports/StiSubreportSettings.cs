/*
 * Two flags applied as each report is added to ShowReports' combined report: whether page
 * numbering restarts and whether printing starts on the previous page.
 */
namespace Brarovo.UI.PrintTemplates.StiSubreports
{
    public class StiSubreportSettings
    {
        public bool ResetPageNumber { get; set; }
        public bool PrintOnPreviousPage { get; set; }
        public StiSubreportSettings(bool resetPageNumber, bool printOnPreviousPage)
        {
            ResetPageNumber = resetPageNumber;
            PrintOnPreviousPage = printOnPreviousPage;
        }
    }
}
