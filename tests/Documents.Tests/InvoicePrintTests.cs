using System;
using System.IO;
using System.Text;
using Brarovo.Data;
using Brarovo.UI;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.Torg12;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// Invoices printed as TORG-12 through the multi-print factory, as the invoice list prints them
	/// (connected: a form first asks the server for a custom template).
	/// </summary>
	[Collection("server")]
	public class InvoicePrintTests
	{
		private static string ToHtml(IPrintTemplateContainer container)
		{
			using (var stream = new MemoryStream())
			{
				container.StiReport.Render(false);
				container.StiReport.ExportDocument(StiExportFormat.Html, stream, new StiHtmlExportSettings { AddPageBreaks = true });
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		private static T WithItem<T>(T invoice, string product, decimal amount, decimal sum) where T : AbstractInvoiceDocument
		{
			var unit = new MeasureUnit(Guid.NewGuid()) { Name = "kg" };
			var store = new Store(Guid.NewGuid()) { NameLocal = "Main store" };
			invoice.DocumentNumber = "T-12";
			invoice.DateIncoming = new DateTime(2026, 12, 1);
			invoice.Items = new System.Collections.Generic.List<AbstractInvoiceItem>();
			invoice.Items.Add(new OutgoingInvoiceItem
			{
				Num = "1",
				Product = new Product(Guid.NewGuid()) { Name = product, Num = "0001", MainUnit = unit },
				Amount = amount,
				Store = store,
				Sum = sum,
				SumWithoutNds = sum
			});
			return invoice;
		}

		[Fact]
		public void OutgoingInvoicePrintsItsRowsAsTorg12AndOtherDocumentsGetNoForm()
		{
			var invoice = WithItem(new OutgoingInvoice(Guid.NewGuid()), "Flour", 2m, 30m);

			var container = new Torg12ReportReportFactory().CreateReportPrinter(invoice);
			var html = ToHtml(container);

			Assert.IsType<Torg12TemplateContainer>(container);
			Assert.Contains("<td>Flour</td>", html);
			Assert.Contains("Main store", html);
			Assert.Null(new Torg12ReportReportFactory().CreateReportPrinter(WithItem(new SalesDocument(Guid.NewGuid()), "Sugar", 1m, 5m)));
		}
	}
}
