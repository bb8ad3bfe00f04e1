using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The commands of a document list's row menu (post, unpost, delete, print) act on the server and the list
	/// shows the new state.
	/// </summary>
	[Collection("server")]
	public class DocumentListCommandsTests : IDisposable
	{
		private readonly ConnectedClient client;
		private readonly Func<User> wasUser = Permission.CurrentUser;

		public DocumentListCommandsTests(ConnectedClient client)
		{
			this.client = client;
			StoreCommonTests.SetUpTabs();
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
			// The user confirms what the list asks.
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
		}

		public void Dispose()
		{
			Permission.CurrentUser = wasUser;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
		}

		private static string Caption(string name)
		{
			var resources = typeof(AbstractDocumentManager).Assembly.GetType("Brarovo.UI.DocumentManager.Properties.Resources");
			return (string)resources.GetProperty(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
		}

		/// <summary>Waits (pumping messages) until the grid lists the number; gives its row or -1.</summary>
		private static int RowOf(GridView view, string number, Func<int, bool> state)
		{
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (DateTime.UtcNow < deadline)
			{
				// The list's background load refills the rows between BeginDataUpdate and
				// EndDataUpdate (both run here, on the UI thread): read them only outside it.
				// A refill on a background thread can shorten the list while it is read: read again.
				try
				{
					var rows = view.IsDataUpdating ? new System.Collections.Generic.List<int>() : Enumerable.Range(0, view.RowCount).Where(i => Equals(view.GetRowCellValue(i, "Number"), number) && state(i)).ToList();
					if (rows.Count > 0)
						return rows[0];
				}
				catch (IndexOutOfRangeException)
				{
				}
				Application.DoEvents();
				Thread.Sleep(100);
			}
			return -1;
		}

		/// <summary>Right-clicks the row as the user does and clicks the row menu's item with this caption.</summary>
		private static void ClickRowMenuItem(AbstractDocumentManager manager, GridView view, int row, string caption)
		{
			view.FocusedRowHandle = row;
			var menu = new GridViewMenu(view);
			typeof(AbstractDocumentManager).GetMethod("GenerateRowContexMenu", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(manager, new object[] { view.GetDataSourceRowIndex(row), menu });
			var item = menu.Items.Cast<DXMenuItem>().Single(i => i.Caption == caption);
			Assert.True(item.Enabled);
			item.GenerateClickEvent();
		}

		private static bool Processed(GridView view, int row)
		{
			return Equals(view.GetRowCellValue(row, "Processed"), true);
		}

		[Fact]
		public void PostingAnIncomingInvoiceFromItsListPostsItOnTheServerAndUnpostingUndoesIt()
		{
			client.SaveDocument(new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "POST-1", DateIncoming = DateTime.Today, Sum = 150m });
			var tab = new IncomingInvoiceTab("Incoming invoices");
			var manager = (AbstractDocumentManager)tab.CreateControl();
			using (var window = new Form())
			{
				manager.Dock = DockStyle.Fill;
				window.Controls.Add(manager);
				window.Show();
				Assert.True(tab.LoadData(manager));
				var view = (GridView)ConnectedClient.GridViewOf(manager);
				var row = RowOf(view, "POST-1", i => !Processed(view, i));
				Assert.True(row >= 0);

				ClickRowMenuItem(manager, view, row, Caption("AbstractDocumentManagerProcessCaption"));
				row = RowOf(view, "POST-1", i => Processed(view, i));
				Assert.True(row >= 0);

				ClickRowMenuItem(manager, view, row, Caption("AbstractDocumentManagerCancelProcess"));
				Assert.True(RowOf(view, "POST-1", i => !Processed(view, i)) >= 0);
			}
		}

		[Fact]
		public void TheRowMenuOfTheIncomingReturnsListOffersToRecalculateTheIncomePrices()
		{
			client.SaveDocument(new IncomingReturnedInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_RETURNED_INVOICE, DocumentNumber = "IRET-MENU", DateIncoming = DateTime.Today });
			var tab = new Brarovo.UI.Invoices.IncomingReturnedInvoiceTabPage("Incoming returns");
			var manager = (AbstractDocumentManager)tab.CreateControl();
			using (var window = new Form())
			{
				manager.Dock = DockStyle.Fill;
				window.Controls.Add(manager);
				window.Show();
				Assert.True(tab.LoadData(manager));
				var view = (GridView)ConnectedClient.GridViewOf(manager);
				var row = RowOf(view, "IRET-MENU", i => true);
				Assert.True(row >= 0);

				var menu = new GridViewMenu(view);
				typeof(AbstractDocumentManager).GetMethod("GenerateRowContexMenu", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(manager, new object[] { view.GetDataSourceRowIndex(row), menu });
				Assert.True(menu.Items.Cast<DXMenuItem>().Single(i => i.Caption == "IncomingReturnedInvoiceRecalculateIncomePricesButtonText").Enabled);
			}
		}

		[Fact]
		public void ARefreshedListKeepsTheFocusOnTheSameDocument()
		{
			var first = new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "KEEP-1", DateIncoming = DateTime.Today, Sum = 10m };
			client.SaveDocument(first);
			client.SaveDocument(new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "KEEP-2", DateIncoming = DateTime.Today, Sum = 20m });
			var tab = new IncomingInvoiceTab("Incoming invoices");
			var manager = (AbstractDocumentManager)tab.CreateControl();
			using (var window = new Form())
			{
				manager.Dock = DockStyle.Fill;
				window.Controls.Add(manager);
				window.Show();
				Assert.True(tab.LoadData(manager));
				var view = (GridView)ConnectedClient.GridViewOf(manager);
				view.FocusedRowHandle = RowOf(view, "KEEP-1", i => true);
				// Changed elsewhere, the first invoice now comes after the second in the list.
				first.Sum = 15m;
				client.SaveDocument(first);

				((DevExpress.XtraEditors.SimpleButton)typeof(AbstractDocumentManager).GetField("buttonRefresh", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(manager)).PerformClick();

				Assert.True(RowOf(view, "KEEP-1", i => i > RowOf(view, "KEEP-2", j => true)) >= 0);
				Assert.Equal("KEEP-1", view.GetFocusedRowCellValue("Number"));
			}
		}

		[Fact]
		public void PostingTwoSelectedInvoicesAtOncePostsBothAndItsResultsDialogIsAnswered()
		{
			client.SaveDocument(new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "GRP-1", DateIncoming = DateTime.Today, Sum = 10m });
			client.SaveDocument(new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "GRP-2", DateIncoming = DateTime.Today, Sum = 20m });
			var tab = new IncomingInvoiceTab("Incoming invoices");
			var manager = (AbstractDocumentManager)tab.CreateControl();
			using (var window = new Form())
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				manager.Dock = DockStyle.Fill;
				window.Controls.Add(manager);
				window.Show();
				Assert.True(tab.LoadData(manager));
				var view = (GridView)ConnectedClient.GridViewOf(manager);
				var first = RowOf(view, "GRP-1", i => !Processed(view, i));
				var second = RowOf(view, "GRP-2", i => !Processed(view, i));
				Assert.True(first >= 0 && second >= 0);
				// A results dialog the posting shows is closed as the user does.
				var answered = new System.Collections.Generic.List<string>();
				timer.Tick += (sender, args) =>
				{
					foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
					{
						answered.Add(form.Name);
						form.DialogResult = DialogResult.Cancel;
					}
				};
				timer.Start();

				view.ClearSelection();
				view.SelectRow(first);
				view.SelectRow(second);
				ClickRowMenuItem(manager, view, first, Caption("AbstractDocumentManagerProcessCaption"));
				Assert.True(RowOf(view, "GRP-1", i => Processed(view, i)) >= 0);
				Assert.True(RowOf(view, "GRP-2", i => Processed(view, i)) >= 0);
			}
		}

		[Fact]
		public void GroupEditingTwoSelectedSalesDocumentsGivesBothTheStoreChosenInItsDialog()
		{
			// The corporation's settings the list reads.
			new ReturnedInvoiceTests(client).SetUpCorporation();
			var kitchen = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var bar = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Bar" });
			var documents = new[] { "GRE-1", "GRE-2" }.Select(number => new SalesDocument(Guid.NewGuid())
				{ DocumentType = DocumentType.SALES_DOCUMENT, DocumentNumber = number, DateIncoming = DateTime.Today, DefaultStore = kitchen }).ToList();
			documents.ForEach(client.SaveDocument);
			var tab = new SalesDocumentTabPage("Sales documents");
			var manager = (AbstractDocumentManager)tab.CreateControl();
			using (var window = new Form())
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				manager.Dock = DockStyle.Fill;
				window.Controls.Add(manager);
				window.Show();
				Assert.True(tab.LoadData(manager));
				var view = (GridView)ConnectedClient.GridViewOf(manager);
				var first = RowOf(view, "GRE-1", i => true);
				var second = RowOf(view, "GRE-2", i => true);
				// In the dialog the user picks the bar as the store and saves.
				string title = null;
				timer.Tick += (sender, args) =>
				{
					var dialog = Application.OpenForms.OfType<GroupDocumentsEditorForm>().FirstOrDefault(f => f.Visible && title == null);
					if (dialog == null)
						return;
					title = dialog.Text;
					var container = AllControls(dialog).OfType<SalesDocumentParamsContainer>().Single();
					((DevExpress.XtraEditors.BaseEdit)typeof(SalesDocumentParamsContainer).GetField("completionDefaultStore", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(container)).EditValue = bar;
					((Button)typeof(GroupDocumentsEditorForm).GetField("buttonSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
				};
				timer.Start();

				view.ClearSelection();
				view.SelectRow(first);
				view.SelectRow(second);
				ClickRowMenuItem(manager, view, first, Caption("AbstractDocumentManagerGroupDocumentEditMenuItem"));
				Assert.Contains("GRE-1", title);
				Assert.Contains("GRE-2", title);
			}
			var saved = ServiceClientFactory.DocumentService.GetDocumentsByIds(documents.Select(d => d.Id).ToArray()).CallSync();
			Assert.Equal(new[] { bar.Id, bar.Id }, saved.Select(d => ((SalesDocument)d).DefaultStore.Id));
		}

		private static System.Collections.Generic.IEnumerable<Control> AllControls(Control control)
		{
			foreach (Control child in control.Controls)
			{
				yield return child;
				foreach (var inner in AllControls(child))
					yield return inner;
			}
		}

			[Fact]
		public void PrintingAnIncomingInvoiceFromItsListShowsItsReport()
		{
			client.SaveDocument(new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "PRN-1", DateIncoming = DateTime.Today, Sum = 80m });
			var tab = new IncomingInvoiceTab("Incoming invoices");
			var manager = (AbstractDocumentManager)tab.CreateControl();
			using (var window = new Form())
			{
				manager.Dock = DockStyle.Fill;
				window.Controls.Add(manager);
				window.Show();
				Assert.True(tab.LoadData(manager));
				var view = (GridView)ConnectedClient.GridViewOf(manager);
				var row = RowOf(view, "PRN-1", i => true);
				Assert.True(row >= 0);

				view.FocusedRowHandle = row;
				view.SelectRow(row);
				var menu = new GridViewMenu(view);
				typeof(AbstractDocumentManager).GetMethod("AddMultiPrintMenuItems", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { menu });
				var reports = menu.Items.OfType<DXSubMenuItem>().Single(i => i.Caption == Caption("InternalTransferManagerReports"));
				reports.Items.Cast<DXMenuItem>().First().GenerateClickEvent();

				var deadline = DateTime.UtcNow.AddSeconds(20);
				Form preview = null;
				while (preview == null && DateTime.UtcNow < deadline)
				{
					Application.DoEvents();
					Thread.Sleep(100);
					// The report preview of the Stimulsoft stand-in.
					preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm");
				}
				Assert.NotNull(preview);
				Assert.Contains("PRN-1", preview.Controls.OfType<TextBox>().Single().Text);
				preview.Dispose();
			}
		}

		[Fact]
		public void DeletingFromTheListStaysOffWhileTheLicenceRefusesTheDocumentType()
		{
			client.SaveDocument(new WriteoffDocument(Guid.NewGuid()) { DocumentType = DocumentType.WRITEOFF_DOCUMENT, DocumentNumber = "DEL-1", DateIncoming = DateTime.Today });
			var tab = new WriteOffDocumentTab("Write-offs");
			var manager = (AbstractDocumentManager)tab.CreateControl();
			using (var window = new Form())
			{
				manager.Dock = DockStyle.Fill;
				window.Controls.Add(manager);
				window.Show();
				Assert.True(tab.LoadData(manager));
				var view = (GridView)ConnectedClient.GridViewOf(manager);
				var row = RowOf(view, "DEL-1", i => true);
				Assert.True(row >= 0);

				view.FocusedRowHandle = row;
				var menu = new GridViewMenu(view);
				typeof(AbstractDocumentManager).GetMethod("GenerateRowContexMenu", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(manager, new object[] { view.GetDataSourceRowIndex(row), menu });
				Assert.False(DocumentType.WRITEOFF_DOCUMENT.IsEditableByLicense());
				Assert.False(menu.Items.Cast<DXMenuItem>().Single(i => i.Caption == Caption("AbstractDocumentManagerDelete")).Enabled);
			}
		}
	}
}
