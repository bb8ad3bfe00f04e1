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
			if (!CafeSetup.IsCafeSetupLoaded)
				client.Save(new CafeSetup { Id = Guid.NewGuid(), DocSettings = new DocumentSettings() });
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
		}

		public void Dispose()
		{
			window.Dispose();
			Permission.CurrentUser = wasUser;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = null;
		}

		[Fact]
		public void CopyingAWriteOffFromItsListOpensACopyThatSavesAsANewDocument()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var unit = client.Save(new MeasureUnit(Guid.NewGuid()) { Name = "kg" });
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "0001", MainUnit = unit, Type = ProductType.GOODS });
			var original = new WriteoffDocument(Guid.NewGuid(), DateTime.Today, "CP-1", DocumentStatus.NEW, store, null) { DocumentType = DocumentType.WRITEOFF_DOCUMENT };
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
				editor.OnBrarovoApply();
				var saved = ServiceClientFactory.DocumentService.GetDocument(DocumentType.WRITEOFF_DOCUMENT, copied.Id).CallSync();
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
			var unit = client.Save(new MeasureUnit(Guid.NewGuid()) { Name = "kg" });
			var bread = client.Save(new Product(Guid.NewGuid()) { Name = "Bread", Num = "0003", MainUnit = unit, Type = ProductType.GOODS });
			var production = new ProductionDocument(Guid.NewGuid(), DateTime.Today, "PR-CPA", DocumentStatus.NEW, kitchen, null) { DocumentType = DocumentType.PRODUCTION_DOCUMENT, StoreTo = shop };
			production.DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, bread, null, 1m, 3m, unit, null, null) };
			client.SaveDocument(production);
			var manager = DocumentManagerCommandsTests.OpenList(new ProductionDocumentTab("Production"), window);
			var view = (GridView)ConnectedClient.GridViewOf(manager);
			view.FocusedRowHandle = DocumentManagerCommandsTests.RowOf(view, "PR-CPA", i => true);
			Assert.True(view.FocusedRowHandle >= 0);

			var copyAs = DocumentManagerCommandsTests.RowMenu(manager, view).Items.OfType<DXSubMenuItem>()
				.Single(i => i.Caption == (string)typeof(AbstractDocumentManager).Assembly.GetType("Brarovo.GuiCommon.Properties.Resources")
					.GetProperty("MenuSubItemCopyDocumentAsText", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null));
			Assert.True(copyAs.Enabled);
			copyAs.Items.Cast<DXMenuItem>().Single(i => i.Caption == DocumentType.OUTGOING_INVOICE.ToString()).GenerateClickEvent();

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
	}
}
