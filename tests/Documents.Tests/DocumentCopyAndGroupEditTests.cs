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
using Timer = System.Windows.Forms.Timer;

namespace Documents.Tests
{
	/// <summary>
	/// The copy and group edit commands of the document lists' row menu (part 017).
	/// </summary>
	[Collection("server")]
	public class DocumentCopyAndGroupEditTests : IDisposable
	{
		private readonly ConnectedClient client;
		private readonly Func<User> wasUser = Permission.CurrentUser;
		private readonly Form window = new Form();

		public DocumentCopyAndGroupEditTests(ConnectedClient client)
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
			var store = client.Save(new Store(Guid.NewGuid()) { Name = "Kitchen" });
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
		public void GroupEditOfTwoSalesDocumentsSetsTheChosenStoreOnBothOnTheServer()
		{
			var corporation = new InvoiceEditorTests(client);
			corporation.SetUpCorporation();
			try
			{
				var oldStore = client.Save(new Store(Guid.NewGuid()) { Name = "Old store" });
				var newStore = client.Save(new Store(Guid.NewGuid()) { Name = "New store" });
				var ids = new List<Guid>();
				foreach (var number in new[] { "GE-1", "GE-2" })
				{
					var document = new SalesDocument(Guid.NewGuid()) { DocumentType = DocumentType.SALES_DOCUMENT, DocumentNumber = number, DateIncoming = DateTime.Today, DefaultStore = oldStore };
					client.SaveDocument(document);
					ids.Add(document.Id);
				}
				var manager = DocumentManagerCommandsTests.OpenList(new SalesDocumentTabPage("Sales documents"), window);
				var view = (GridView)ConnectedClient.GridViewOf(manager);
				Assert.True(DocumentManagerCommandsTests.RowOf(view, "GE-1", i => true) >= 0 && DocumentManagerCommandsTests.RowOf(view, "GE-2", i => true) >= 0);
				view.ClearSelection();
				view.FocusedRowHandle = DocumentManagerCommandsTests.RowOf(view, "GE-1", i => true);
				view.SelectRow(view.FocusedRowHandle);
				view.SelectRow(DocumentManagerCommandsTests.RowOf(view, "GE-2", i => true));
				var edit = DocumentManagerCommandsTests.RowMenu(manager, view).Items.Cast<DXMenuItem>()
					.Single(i => i.Caption == DocumentManagerCommandsTests.Caption("AbstractDocumentManagerGroupDocumentEditMenuItem"));
				Assert.True(edit.Enabled);

				var shown = new List<string>();
				// The user picks the new store in the group editor and saves.
				using (var timer = new Timer { Interval = 100 })
				{
					timer.Tick += (sender, args) =>
					{
						var form = Application.OpenForms.OfType<GroupDocumentsEditorForm>().FirstOrDefault(f => f.Visible && !shown.Contains(f.Text));
						if (form == null)
							return;
						shown.Add(form.Text);
						((DevExpress.XtraEditors.BaseEdit)form.Controls.Find("completionDefaultStore", true).First()).EditValue = newStore;
						var save = (Button)form.Controls.Find("buttonSave", true).Single();
						form.BeginInvoke((Action)(() => save.PerformClick()));
					};
					timer.Start();
					edit.GenerateClickEvent();
				}

				Assert.Contains(shown, text => text.Contains("GE-1") && text.Contains("GE-2"));
				foreach (var id in ids)
					Assert.Equal(newStore.Id, ((SalesDocument)ServiceClientFactory.DocumentService.GetDocument(DocumentType.SALES_DOCUMENT, id).CallSync()).DefaultStore.Id);
			}
			finally
			{
				corporation.RemoveAddedDepartment();
			}
		}
	}
}
