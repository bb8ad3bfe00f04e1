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

		private AbstractInvoiceDocument Save(AbstractInvoiceDocument document, DocumentType type, string number, decimal sum, DateTime? date = null)
		{
			document.DocumentType = type;
			document.DocumentNumber = number;
			document.DateIncoming = date ?? DateTime.Today;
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
		public void UnpaidInvoicesOfThePeriodLeaveOutThoseDatedBeforeIt()
		{
			Save(new IncomingInvoice(Guid.NewGuid()), DocumentType.INCOMING_INVOICE, "IN-UNPAID-OLD", 40m, DateTime.Today.AddMonths(-3));
			Save(new IncomingInvoice(Guid.NewGuid()), DocumentType.INCOMING_INVOICE, "IN-UNPAID-NEW", 60m);

			// The list opens on the last month.
			var tab = new UnpaidInvoicesTab("Unpaid invoices");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));

			var numbers = ConnectedClient.ValuesOf(ConnectedClient.GridViewOf(control), "Number", listed => listed.Contains("IN-UNPAID-NEW"));
			Assert.Contains("IN-UNPAID-NEW", numbers);
			Assert.DoesNotContain("IN-UNPAID-OLD", numbers);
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

		private static System.Reflection.FieldInfo FieldOf(Type type, string name)
		{
			for (; type != null; type = type.BaseType)
			{
				var field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				if (field != null)
					return field;
			}
			return null;
		}

		[Fact]
		public void PayingAnUnpaidInvoiceFromItsListKeepsItPaid()
		{
			if (Brarovo.Common.Licensing.LicenseServiceInstance.Instance == null)
				Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			var till = client.Save(new Account(Guid.NewGuid(), new LocalizableValue("Pay till"), AccountType.CASH));
			Save(new IncomingInvoice(Guid.NewGuid()), DocumentType.INCOMING_INVOICE, "IN-UNPAID-3", 200m);
			var tab = new UnpaidInvoicesTab("Unpaid invoices");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));
			var record = ((System.Collections.IEnumerable)FieldOf(control.GetType(), "records").GetValue(control)).Cast<object>()
				.Single(r => (string)r.GetType().GetProperty("Number").GetValue(r) == "IN-UNPAID-3");
			record.GetType().GetProperty("ReadyToPay").SetValue(record, true);

			// The payment dialog opens with the invoice; the user picks the account and pays.
			var paid = false;
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += (sender, args) =>
				{
					var dialog = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType().Name == "PayForInvoices" && f.Visible);
					if (dialog == null)
						return;
					timer.Stop();
					((DevExpress.XtraEditors.BaseEdit)FieldOf(dialog.GetType(), "brarovoCompletionAccount").GetValue(dialog)).EditValue = till;
					dialog.GetType().GetMethod("btnPay_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
					paid = dialog.DialogResult == System.Windows.Forms.DialogResult.OK;
					if (!paid)
						dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				};
				timer.Start();
				control.GetType().GetMethod("OnPayClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, null);
			}
			Assert.True(paid);

			var again = new UnpaidInvoicesTab("Unpaid invoices");
			var reloaded = again.CreateControl();
			Assert.True(again.LoadData(reloaded));
			var view = ConnectedClient.GridViewOf(reloaded);
			Assert.DoesNotContain("IN-UNPAID-3", Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Number")));

			// With the paid documents shown, it is listed paid in full.
			((DevExpress.XtraEditors.CheckEdit)FieldOf(reloaded.GetType(), "checkPaidDocuments").GetValue(reloaded)).Checked = true;
			var row = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "Number") == "IN-UNPAID-3");
			Assert.Equal(200m, view.GetRowCellValue(row, "PaidSum"));
			Assert.Equal(true, view.GetRowCellValue(row, "IsPaid"));
			Assert.Equal(DateTime.Today, view.GetRowCellValue(row, "PaymentDate"));
		}
	}
}
