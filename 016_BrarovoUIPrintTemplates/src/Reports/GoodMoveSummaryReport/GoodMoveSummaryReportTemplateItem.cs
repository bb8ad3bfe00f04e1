namespace Brarovo.UI.PrintTemplates.Reports.GoodMoveSummaryReport
{
    /// <summary>
    /// One row of the goods movement summary. No screen in this repository builds this report
    /// yet, so it has no members.
    /// </summary>
    public class GoodMoveSummaryReportTemplateItem
    {
    }
}
