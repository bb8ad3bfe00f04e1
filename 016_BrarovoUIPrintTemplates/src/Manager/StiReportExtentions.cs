/*
 * Appends a subreport to a Stimulsoft report, passing page-numbering and previous-page options
 * only when settings are given, and returns the same report so calls can be chained.
 */
using Brarovo.UI.PrintTemplates.StiSubreports;
using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.Manager
{
	public static class StiReportExtentions
	{
		public static StiReport AddSubreport(this StiReport report, StiReport subReport, StiSubreportSettings settings)
		{
			if (settings == null)
			{
				report.SubReports.Add(subReport);
			}
			else {
				report.SubReports.Add(subReport, settings.ResetPageNumber, settings.PrintOnPreviousPage);
			}

			return report;
		}
	}
}
