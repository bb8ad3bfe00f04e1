using System;
using System.Collections.Generic;
using System.Linq;
using FitekinImport;
using FitekinImport.Dto;
using FitekinImport.Fitekin;
using Xunit;

namespace Fitekin.Tests
{
	/// <summary>
	/// The plug-in's requests to the e-invoice service (Worker.DirectRequest on
	/// "ExportApi/Invoices.v3", as FitekinController.LoadData and CreateInvoices send them).
	/// </summary>
	public class InvoiceRequestTests
	{
		private const string Path = "ExportApi/Invoices.v3";

		[Fact]
		public void InvoicesOfTheDateAreFetchedAndAnAcknowledgedOneIsNotServedAgain()
		{
			using (var service = new InvoiceService())
			{
				var worker = new Worker();

				var (response, error) = worker.DirectRequest<ExportInvoiceRequest, E_Invoice>(new ExportInvoiceRequest(new DateTime(2026, 3, 6)), Path);

				Assert.Null(error);
				Assert.Equal(new[] { "1002", "1003" }, response.Invoice.Select(i => i.invoiceId));
				var first = response.Invoice[0];
				Assert.Equal("S002", first.InvoiceParties.SellerParty.UniqueCode);
				var journalEntry = first.InvoiceItem.InvoiceItemGroup[0].ItemEntry[0].Accounting.JournalEntry[0];
				Assert.Equal("D1", journalEntry.CostObjective.Any.First(x => x.Name.Equals("DIM02")).InnerText);
				Assert.Equal(50m, journalEntry.Sum);
				Assert.Equal("accountingDate", first.InvoiceInformation.Extension[0].extensionId);

				var (_, ackError) = worker.DirectRequest<ExportInvoiceRequest, E_Invoice>(new ExportInvoiceRequest(new List<long> { 1002 }), Path);

				Assert.Null(ackError);
				Assert.Equal(new[] { "1002" }, service.Server.Acknowledged);
				var (again, _) = worker.DirectRequest<ExportInvoiceRequest, E_Invoice>(new ExportInvoiceRequest(new DateTime(2026, 3, 6)), Path);
				Assert.Equal(new[] { "1003" }, again.Invoice.Select(i => i.invoiceId));
			}
		}

		[Fact]
		public void ServiceThatDoesNotAnswerGivesAnErrorInsteadOfInvoices()
		{
			string address;
			using (var service = new InvoiceService())
			{
				address = service.Server.Prefix;
			}
			ReportConfig.Instance.Url = address;

			var (response, error) = new Worker().DirectRequest<ExportInvoiceRequest, E_Invoice>(new ExportInvoiceRequest(new DateTime(2026, 3, 6)), Path);

			Assert.Null(response);
			Assert.NotNull(error);
		}
	}
}
