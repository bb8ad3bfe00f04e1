using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The copy and copy-as commands of the document lists' row menu (part 017).
	/// </summary>
	[Collection("server")]
	public class DocumentCopyTests : IDisposable
	{
		private readonly ConnectedClient client;
		private readonly Func<User> wasUser = Permission.CurrentUser;
		private readonly Form window = new Form();

		public DocumentCopyTests(ConnectedClient client)
		{
			this.client = client;
			StoreCommonTests.SetUpTabs();
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
		}

		public void Dispose()
		{
			window.Dispose();
			Permission.CurrentUser = wasUser;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
		}

		[Fact]
		public void CopyingAWriteOffFromItsListOpensACopyThatSavesAsANewDocument()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var unit = MeasureUnit.DefaultKgUnit;
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "0001", MainUnit = unit, Type = ProductType.GOODS });
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
			var original = new WriteoffDocument(Guid.NewGuid(), DateTime.Today, "CP-1", DocumentStatus.NEW, store, account) { DocumentType = DocumentType.WRITEOFF_DOCUMENT };
			original.DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, flour, null, 1m, 2m, unit, null, null) };
			client.SaveDocument(original);
			var manager = DocumentManagerCommandsTests.OpenList(new WriteOffDocumentTab("Write-offs"), window);
			var view = (GridView)ConnectedClient.GridViewOf(manager);
			view.FocusedRowHandle = DocumentManagerCommandsTests.RowOf(view, "CP-1", i => true);
			Assert.True(view.FocusedRowHandle >= 0, "listed");

			var copy = DocumentManagerCommandsTests.RowMenu(manager, view).Items.Cast<DXMenuItem>()
				.Single(i => i.Caption == DocumentManagerCommandsTests.Caption("AbstractDocumentManagerCopy"));
			// The licence refuses the document type (every licence answer refuses), so the item stays
			// off; behind that gate the command runs as its click does.
			Assert.False(copy.Enabled);
			typeof(AbstractDocumentManager).GetMethod("CopyDocument", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(manager, null);

			var tabId = TabManager.INSTANCE.GetCurrentTabId();
			Assert.NotEqual(original.Id.ToString(), tabId);
			var editor = Assert.IsType<WriteOffForm>(TabManager.INSTANCE.GetControlById(tabId));
			try
			{
				var copied = editor.OpenedDocument;
				Assert.NotEqual(original.Id, copied.Id);
				Assert.Equal(store.Id, copied.DocStore.Id);
				var shown = new List<string>();
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { shown.Add(args.Text); return DialogResult.Yes; };
				var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
				using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
				{
					timer.Tick += (sender, args) =>
					{
						foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && known.Add(f)).ToList())
						{
							shown.Add(form.Text + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
							form.Close();
						}
					};
					timer.Start();
					editor.OnBrarovoApply();
				}
				Assert.Empty(shown);
				// The saved copy is a document of its own.
				Assert.NotEqual(original.Id, editor.OpenedDocument.Id);
				var saved = ServiceClientFactory.DocumentService.GetDocument(DocumentType.WRITEOFF_DOCUMENT, editor.OpenedDocument.Id).CallSync();
				Assert.Equal("Flour", saved.DocItems.Single().Product.Name);
				Assert.False(ServiceClientFactory.DocumentService.GetDocument(DocumentType.WRITEOFF_DOCUMENT, original.Id).CallSync().Deleted);
			}
			finally
			{
				TabManager.INSTANCE.DeleteTab(tabId);
			}
		}

		[Fact]
		public void CopyingAProductionDocumentAsAnOutgoingInvoiceOpensTheInvoiceWithItsLines()
		{
			// The corporation settings and chart of accounts the invoice editor reads.
			new ReturnedInvoiceTests(client).SetUpCorporation();
			var kitchen = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var shop = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Shop" });
			var unit = MeasureUnit.DefaultKgUnit;
			var bread = client.Save(new Product(Guid.NewGuid()) { Name = "Bread", Num = "0003", MainUnit = unit, Type = ProductType.GOODS });
			var production = new ProductionDocument(Guid.NewGuid(), DateTime.Today, "PR-CPA", DocumentStatus.NEW, kitchen, null) { DocumentType = DocumentType.PRODUCTION_DOCUMENT, StoreTo = shop };
			production.DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, bread, null, 1m, 3m, unit, null, null) };
			client.SaveDocument(production);
			var manager = DocumentManagerCommandsTests.OpenList(new ProductionDocumentTab("Production"), window);
			var view = (GridView)ConnectedClient.GridViewOf(manager);
			view.FocusedRowHandle = DocumentManagerCommandsTests.RowOf(view, "PR-CPA", i => true);
			Assert.True(view.FocusedRowHandle >= 0);

			CopyAsMenu(manager, view).Items.Cast<DXMenuItem>().Single(i => i.Caption == DocumentType.OUTGOING_INVOICE.ToString()).GenerateClickEvent();

			var tabId = TabManager.INSTANCE.GetCurrentTabId();
			var editor = TabManager.INSTANCE.GetControlById(tabId);
			try
			{
				var invoice = Assert.IsType<OutgoingInvoice>(((Brarovo.UI.DocumentManager.BaseDocumentEditor)editor).OpenedDocument);
				Assert.Equal(shop.Id, invoice.DefaultStore.Id);
				var line = invoice.Items.Single();
				Assert.Equal("Bread", line.Product.Name);
				Assert.Equal(3m, line.Amount);
			}
			finally
			{
				TabManager.INSTANCE.DeleteTab(tabId);
			}
		}
			[Fact]
		public void CopyingAnIncomingInvoiceAsAnInternalTransferOpensTheTransferIntoTheInvoicesStore()
		{
			new ReturnedInvoiceTests(client).SetUpCorporation();
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var unit = MeasureUnit.DefaultKgUnit;
			var salt = client.Save(new Product(Guid.NewGuid()) { Name = "Salt", Num = "0004", MainUnit = unit, Type = ProductType.GOODS });
			var invoice = new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "II-CPA", DateIncoming = DateTime.Today, DefaultStore = store, Items = new List<AbstractInvoiceItem>() };
			invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = salt, AmountUnit = unit, Store = store, Amount = 4m, Price = 10m, Sum = 40m });
			client.SaveDocument(invoice);
			var manager = DocumentManagerCommandsTests.OpenList(new IncomingInvoiceTab("Incoming invoices"), window);
			var view = (GridView)ConnectedClient.GridViewOf(manager);
			view.FocusedRowHandle = DocumentManagerCommandsTests.RowOf(view, "II-CPA", i => true);
			Assert.True(view.FocusedRowHandle >= 0);

			CopyAsMenu(manager, view).Items.Cast<DXMenuItem>().Single(i => i.Caption == DocumentType.INTERNAL_TRANSFER.ToString()).GenerateClickEvent();

			var tabId = TabManager.INSTANCE.GetCurrentTabId();
			try
			{
				var transfer = Assert.IsType<InternalTransfer>(((Brarovo.UI.DocumentManager.BaseDocumentEditor)TabManager.INSTANCE.GetControlById(tabId)).OpenedDocument);
				Assert.Equal(store.Id, transfer.StoreTo.Id);
				var line = transfer.DocItems.Single();
				Assert.Equal("Salt", line.Product.Name);
				Assert.Equal(4m, line.Amount);
			}
			finally
			{
				TabManager.INSTANCE.DeleteTab(tabId);
			}
		}

		[Fact]
		public void ExtendedCopyOfAWriteOffPostsACopyAtTheStoreChosenForItsStore()
		{
			// The chain's department under its corporation, which the dialog's department chooser roots its tree in.
			new StoreCommonTests(client);
			var department = client.Save(new Department(Guid.NewGuid()) { Name = "Chain restaurant", Parent = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Corporation>().Single() });
			try
			{
				ExtendedCopyOfAWriteOff();
			}
			finally
			{
				department.Deleted = true;
				client.Save(department);
			}
		}

		private void ExtendedCopyOfAWriteOff()
		{
			var kitchen = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var bar = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Bar" });
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
			client.SaveDocument(new WriteoffDocument(Guid.NewGuid(), DateTime.Today, "EC-1", DocumentStatus.NEW, kitchen, account) { DocumentType = DocumentType.WRITEOFF_DOCUMENT });
			var manager = DocumentManagerCommandsTests.OpenList(new WriteOffDocumentTab("Write-offs"), window);
			var view = (GridView)ConnectedClient.GridViewOf(manager);
			view.FocusedRowHandle = DocumentManagerCommandsTests.RowOf(view, "EC-1", i => true);
			Assert.True(view.FocusedRowHandle >= 0);

			// The user maps the kitchen to the bar (every other store to itself) and presses Copy.
			var copyDialogs = 0;
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += (sender, args) =>
				{
					var dialog = Application.OpenForms.OfType<ExtendedCopyDialog>().FirstOrDefault(f => f.Visible);
					if (dialog == null)
						return;
					timer.Stop();
					copyDialogs++;
					var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
					foreach (var record in (System.Collections.IEnumerable)typeof(ExtendedCopyDialog).GetField("records", flags).GetValue(dialog))
					{
						var from = (Store)record.GetType().GetProperty("StoreFrom").GetValue(record);
						record.GetType().GetProperty("StoreTo").SetValue(record, from.Id == kitchen.Id ? bar : from);
					}
					var copy = (Button)typeof(ExtendedCopyDialog).GetField("buttonCopy", flags).GetValue(dialog);
					dialog.BeginInvoke((Action)(() => copy.PerformClick()));
				};
				timer.Start();
				// The chain office's row menu offers it when it works with several departments; run as its click does.
				typeof(AbstractDocumentManager).GetMethod("ExtendedCopy", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(manager, null);
			}

			Assert.Equal(1, copyDialogs);
			var copies = ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(DateTime.MinValue, DateTime.MaxValue, DocumentType.WRITEOFF_DOCUMENT).CallSync()
				.Where(r => r.Number == "EC-1").Select(r => ServiceClientFactory.DocumentService.GetDocument(DocumentType.WRITEOFF_DOCUMENT, r.DocumentID).CallSync()).ToList();
			Assert.Equal(2, copies.Count);
			var posted = copies.Single(d => d.DocStore.Id == bar.Id);
			Assert.True(posted.Processed);
		}

		/// <summary>The "copy as" submenu of the focused row's menu.</summary>
		private static DXSubMenuItem CopyAsMenu(AbstractDocumentManager manager, GridView view)
		{
			var caption = (string)typeof(AbstractDocumentManager).Assembly.GetType("Brarovo.GuiCommon.Properties.Resources")
				.GetProperty("MenuSubItemCopyDocumentAsText", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null);
			var menu = DocumentManagerCommandsTests.RowMenu(manager, view).Items.OfType<DXSubMenuItem>().Single(i => i.Caption == caption);
			Assert.True(menu.Enabled);
			return menu;
		}
	}
}
