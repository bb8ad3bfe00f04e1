/*
 * Pairs one template container with printer settings, printing or rendering its Stimulsoft report
 * on request; a null container makes Print, Render and Dispose do nothing.
 */
using System;
using System.Drawing.Printing;

namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
	public class ReportPrintWorkItem : IReportPrintItem, IDisposable
	{
		private readonly IPrintTemplateContainer container;
		private readonly PrinterSettings printerSettings = new PrinterSettings();

		public ReportPrintWorkItem(IPrintTemplateContainer container, PrinterSettings printerSettings)
		{
			this.container = container;
			this.printerSettings = printerSettings;
		}

		public IPrintTemplateContainer Container => container;

		public void Print()
		{
			if(container != null)
				PrintTemplateProvider.Instance.PrintReport(container, printerSettings);
		}

		public void Render()
		{
			// The false argument renders without Stimulsoft's progress display.
			container?.StiReport.Render(false);
		}

		public void Dispose()
		{
			container?.StiReport.Dispose();
		}
	}
}
