using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.UnpaidDocuments;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The unpaid documents tabs of the menu, opened as the tab manager opens them, list what the
	/// server holds unpaid.
	/// </summary>
	[Collection("server")]
	public class UnpaidDocumentsTests
	{
		private readonly ConnectedClient client;

		public UnpaidDocumentsTests(ConnectedClient client)
		{
			this.client = client;
		}

		private AbstractInvoiceDocument Save(AbstractInvoiceDocument document, DocumentType type, string number, decimal sum)
		{
			document.DocumentType = type;
			document.DocumentNumber = number;
			document.DateIncoming = DateTime.Today;
			document.Sum = sum;
			client.SaveDocument(document);
			return document;
		}

		[Fact]
		public void UnpaidInvoicesShowAStoredIncomingInvoiceWithItsSumToPay()
		{
			Save(new IncomingInvoice(Guid.NewGuid()), DocumentType.INCOMING_INVOICE, "IN-UNPAID-1", 150m);
			Save(new OutgoingInvoice(Guid.NewGuid()), DocumentType.OUTGOING_INVOICE, "OUT-UNPAID-1", 90m);

			var tab = new UnpaidInvoicesTab("Unpaid invoices");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			var view = ConnectedClient.GridViewOf(control);
			var numbers = ConnectedClient.ValuesOf(view, "Number", listed => listed.Contains("IN-UNPAID-1"));
			Assert.Contains("IN-UNPAID-1", numbers);
			Assert.DoesNotContain("OUT-UNPAID-1", numbers);
			var row = numbers.IndexOf("IN-UNPAID-1");
			Assert.Equal(150m, view.GetRowCellValue(row, "SumToPay"));
		}

		[Fact]
		public void UnpaidOutgoingDocumentsShowWhatTheBuyerOwes()
		{
			Save(new IncomingInvoice(Guid.NewGuid()), DocumentType.INCOMING_INVOICE, "IN-UNPAID-1", 150m);
			Save(new OutgoingInvoice(Guid.NewGuid()), DocumentType.OUTGOING_INVOICE, "OUT-UNPAID-2", 70m);

			var tab = new UnpaidOutgoingDocumentsTab("Unpaid outgoing documents");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			var view = ConnectedClient.GridViewOf(control);
			var numbers = ConnectedClient.ValuesOf(view, "Number", listed => listed.Contains("OUT-UNPAID-2"));
			Assert.Contains("OUT-UNPAID-2", numbers);
			Assert.DoesNotContain("IN-UNPAID-1", numbers);
			Assert.Equal(70m, view.GetRowCellValue(numbers.IndexOf("OUT-UNPAID-2"), "SumToPay"));
		}
	}
}
