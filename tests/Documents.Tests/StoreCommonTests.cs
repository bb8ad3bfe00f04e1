using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Plugin;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.Services;
using Unity;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// Documents opened from their lists go through StoreCommonInstance.INSTANCE (the program's
	/// StoreCommon) into the editor tab of their type.
	/// </summary>
	[Collection("server")]
	public class StoreCommonTests : IDisposable
	{
		private static bool tabsSetUp;
		private readonly ConnectedClient client;
		private readonly Func<User> wasUser = Permission.CurrentUser;

		public StoreCommonTests(ConnectedClient client)
		{
			this.client = client;
			SetUpTabs();
			// The shipped user holds no permissions: the lists and editors are used as an administrator.
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
		}

		public void Dispose()
		{
			Permission.CurrentUser = wasUser;
		}

		/// <summary>
		/// As the program sets it up before a document opens: the main form's tabs, the plug-in
		/// manager (no plug-ins here), the licence service and StoreCommon in the container.
		/// </summary>
		internal static void SetUpTabs()
		{
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
			if (tabsSetUp)
				return;
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
			PluginManager.CreateForPath(Path.Combine(Path.GetTempPath(), "no-plugins-" + Guid.NewGuid()));
			// As at start: the licence answers (the stand-in refuses every module).
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			DiHelper.Container.RegisterType<IDocStoreCommon, Brarovo.UI.StoreCommon>();
			tabsSetUp = true;
		}

		/// <summary>Saves the document, opens the list tab, focuses its row and presses Open; gives the control of the tab that opened.</summary>
		private Control OpenFromList(BaseTabPage tab, AbstractDocument document)
		{
			client.SaveDocument(document);
			var manager = (AbstractDocumentManager)tab.CreateControl();
			var window = new Form();
			manager.Dock = DockStyle.Fill;
			window.Controls.Add(manager);
			window.Show();
			Assert.True(tab.LoadData(manager));
			var view = ConnectedClient.GridViewOf(manager);
			var row = DocumentManagerCommandsTests.RowOf((DevExpress.XtraGrid.Views.Grid.GridView)view, document.DocumentNumber, i => true);
			Assert.True(row >= 0, document.DocumentNumber + " is not listed");
			view.FocusedRowHandle = row;
			manager.buttonOpen.PerformClick();
			window.Dispose();
			return TabManager.INSTANCE.GetControlById(document.Id.ToString());
		}

		[Fact]
		public void WriteOffOpensFromItsListInTheWriteOffEditor()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var document = new WriteoffDocument(Guid.NewGuid()) { DocumentType = DocumentType.WRITEOFF_DOCUMENT, DocumentNumber = "WO-OPEN", DateIncoming = DateTime.Today, Store = store };
			var editor = Assert.IsType<WriteOffForm>(OpenFromList(new WriteOffDocumentTab("Write-offs"), document));
			Assert.Equal("WO-OPEN", editor.DocumentNumber);
			TabManager.INSTANCE.DeleteTab(document.Id.ToString());
		}

		[Fact]
		public void ReturnToASupplierOpensFromItsListInTheReturnEditor()
		{
			// The chart of accounts and corporation settings the return editor reads.
			new ReturnedInvoiceTests(client).SetUpCorporation();
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Bakery", Supplier = true });
			var document = new ReturnedInvoice(Guid.NewGuid(), DateTime.Today, "RET-OPEN", DocumentStatus.NEW, supplier, null, null,
				CafeSetup.INSTANCE.ChartOfAccounts.OtherIncome, null, null);
			Assert.IsType<Brarovo.UI.Invoices.Views.ReturnedInvoiceView>(OpenFromList(new Brarovo.UI.Invoices.ReturnedInvoiceTabPage("Returns"), document));
			TabManager.INSTANCE.DeleteTab(document.Id.ToString());
		}

		[Fact]
		public void MenuChangeOpensFromItsListInTheMenuChangesEditor()
		{
			var document = new TreeMenuChangeDocument(Guid.NewGuid(), DateTime.Today, "MC-OPEN", DocumentStatus.NEW, DateTime.MaxValue) { DocumentType = DocumentType.MENU_CHANGE, Items = new System.Collections.Generic.List<TreeMenuChangeDocumentItem>() };
			var editor = Assert.IsType<MenuChangesDocumentEditor>(OpenFromList(new MenuChangesDocumentTab(), document));
			Assert.Equal("MC-OPEN", editor.GetDocumentNumber());
			TabManager.INSTANCE.DeleteTab(document.Id.ToString());
		}

		[Fact]
		public void AnOpenDocumentIsSelectedAgainWhileItsCopyGetsItsOwnTab()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Bar" });
			var document = new WriteoffDocument(Guid.NewGuid()) { DocumentType = DocumentType.WRITEOFF_DOCUMENT, DocumentNumber = "WO-TWICE", DateIncoming = DateTime.Today, Store = store };
			client.SaveDocument(document);
			var tabs = TabManager.INSTANCE.GetTabsIdByControlType<WriteOffForm>().Count;

			StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.WRITEOFF_DOCUMENT, document.Id);
			var opened = TabManager.INSTANCE.GetControlById(document.Id.ToString());
			StoreCommonInstance.INSTANCE.OpenWriteOff(document);
			Assert.Same(opened, TabManager.INSTANCE.GetControlById(document.Id.ToString()));
			Assert.Equal(tabs + 1, TabManager.INSTANCE.GetTabsIdByControlType<WriteOffForm>().Count);

			document.IsDuplicate = true;
			StoreCommonInstance.INSTANCE.OpenWriteOff(document);
			var copyTab = TabManager.INSTANCE.GetCurrentTabId();
			Assert.NotEqual(document.Id.ToString(), copyTab);
			Assert.IsType<WriteOffForm>(TabManager.INSTANCE.GetControlById(copyTab));
			TabManager.INSTANCE.DeleteTab(copyTab);
			TabManager.INSTANCE.DeleteTab(document.Id.ToString());
		}

		[Fact]
		public void ADocumentWithoutAnEditorInTheClientIsRefused()
		{
			var order = new IncomingCashOrder { DocumentNumber = "ICO-OPEN", DateIncoming = DateTime.Today };
			client.SaveDocument(order);
			Assert.Throws<NotSupportedException>(() => StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.INCOMING_CASH_ORDER, order.Id));
			Assert.False(TabManager.INSTANCE.ContainsTab(order.Id.ToString()));
		}
	}
}
