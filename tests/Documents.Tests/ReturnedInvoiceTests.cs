using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common.Models;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.Invoices;
using Brarovo.UI.Invoices.InvoiceCreators;
using Brarovo.UI.Invoices.Model;
using Brarovo.UI.Invoices.Views;
using DevExpress.XtraTab;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The returned-invoice editors of part 003 (a return to a supplier, a return from a customer),
	/// opened through their factories as the document lists open them, against the server stand-in.
	/// </summary>
	[Collection("server")]
	public class ReturnedInvoiceTests
	{
		private readonly ConnectedClient client;

		public ReturnedInvoiceTests(ConnectedClient client)
		{
			this.client = client;
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			TabManager.SetInstance(new XtraTabControl());
			// As the program sets it at start (every licence answer of the stand-in refuses).
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Common.Licensing.LicenseServiceInstance.Instance
				?? Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			// The shipped user holds no permissions; the editors check them on save.
			Permission.CurrentUser = () => new User(Guid.NewGuid()) { Name = "Administrator", IsAdministrator = true };
		}

		/// <summary>As the program sets it at start: amounts in the corporation's main currency.</summary>
		internal void SetUpCorporation()
		{
			Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
			// The editors' product list sorts by product type, which every product of a real base
			// has; products other tests saved without one get goods (on the server too, so a later
			// update of the cache brings the type back).
			var untyped = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAll<Product>().Where(p => p.Type == null).ToList();
			if (untyped.Count == 0)
				return;
			var updates = 0;
			Brarovo.Framework.Data.EntitiesUpdateFinished counted = () => Interlocked.Increment(ref updates);
			UpdateManager.INSTANCE.UpdateFinished += counted;
			foreach (var product in untyped)
			{
				product.Type = ProductType.GOODS;
				client.Save(product);
			}
			// An update fetched before the save may still bring the old version: wait for a batch
			// after it that leaves every product typed.
			var until = DateTime.UtcNow.AddSeconds(20);
			while ((Volatile.Read(ref updates) == 0 || Brarovo.Framework.Data.EntityManager.INSTANCE.GetAll<Product>().Any(p => p.Type == null)) && DateTime.UtcNow < until)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
			UpdateManager.INSTANCE.UpdateFinished -= counted;
		}

		private static AbstractInvoiceController ControllerOf(AbstractInvoiceView view)
		{
			return (AbstractInvoiceController)typeof(AbstractInvoiceView).GetField("controller", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
		}

		[Fact]
		public void NewReturnToSupplierIsSavedFromItsEditorAndReadsBack()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "0001", MainUnit = unit, VatPercent = 20m, Type = ProductType.GOODS });
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Mill", Supplier = true });

			new ReturnedInvoiceFactory().ShowNewInvoice();
			var view = Assert.IsType<ReturnedInvoiceView>(TabManager.INSTANCE.GetCurrentControl());
			var controller = ControllerOf(view);
			var model = (ReturnedInvoiceModel)controller.GetInvoiceModel();
			model.Counteragent = supplier;
			model.InvoiceNumber = "RET-1";
			var line = controller.DataSource.Single();
			line.InvoiceProduct = product;
			line.RecordStore = store;
			// The unit's own package, as the grid offers it first.
			line.ProductContainer = Container.GetMeasureUnitContainer(unit);
			line.AmountInContainer = 2m;
			line.Price = 60m;

			Apply(view, model.InvoiceDate);

			var saved = ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { SavedId(controller) }).CallSync().Single();
			var returned = Assert.IsType<ReturnedInvoice>(saved);
			Assert.Equal("RET-1", returned.DocumentNumber);
			Assert.Equal(supplier.Id, returned.Supplier.Id);
			var item = returned.Items.Single();
			Assert.Equal(product.Id, item.Product.Id);
			Assert.Equal(2m, item.Amount);
			Assert.Equal(120m, item.Sum);
			TabManager.INSTANCE.DeleteAllTabs();
			// The menu's list of returns shows it.
			Assert.Contains("RET-1", ListedNumbers(new ReturnedInvoiceTabPage("Returns"), "RET-1"));
		}

		[Fact]
		public void TwoNewReturnsToSupplierAreBothListed()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Milk", Num = "0003", MainUnit = unit, VatPercent = 20m, Type = ProductType.GOODS });
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Farm Ltd", Supplier = true });
			foreach (var number in new[] { "RET-A", "RET-B" })
			{
				new ReturnedInvoiceFactory().ShowNewInvoice();
				var view = Assert.IsType<ReturnedInvoiceView>(TabManager.INSTANCE.GetCurrentControl());
				var controller = ControllerOf(view);
				var model = (ReturnedInvoiceModel)controller.GetInvoiceModel();
				model.Counteragent = supplier;
				model.InvoiceNumber = number;
				var line = controller.DataSource.Single();
				line.InvoiceProduct = product;
				line.RecordStore = store;
				line.ProductContainer = Container.GetMeasureUnitContainer(unit);
				line.AmountInContainer = 1m;
				line.Price = 60m;
				Apply(view, model.InvoiceDate);
				TabManager.INSTANCE.DeleteAllTabs();
			}
			var listed = ListedNumbers(new ReturnedInvoiceTabPage("Returns"), "RET-B");
			Assert.Contains("RET-A", listed);
			Assert.Contains("RET-B", listed);
		}

		/// <summary>The document numbers the list tab shows (once it lists the number), opened in a window as the tab manager opens it.</summary>
		private static System.Collections.Generic.List<object> ListedNumbers(BaseTabPage tab, string number)
		{
			var control = tab.CreateControl();
			var window = new Form();
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			window.Show();
			Assert.True(tab.LoadData(control));
			var numbers = ConnectedClient.ValuesOf(ConnectedClient.GridViewOf(control), "Number", listed => listed.Contains(number));
			window.Dispose();
			return numbers;
		}

		[Fact]
		public void NewReturnFromACustomerIsSavedFromItsEditorWithTheCounterpartyAccount()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultPieceUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Bar" });
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Juice", Num = "0002", MainUnit = unit, VatPercent = 20m, Type = ProductType.GOODS });
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Wholesale buyer", Supplier = true });

			new IncomingReturnedInvoiceFactory().ShowNewInvoice();
			var view = Assert.IsType<IncomingReturnedInvoiceView>(TabManager.INSTANCE.GetCurrentControl());
			var controller = ControllerOf(view);
			var model = (IncomingReturnedInvoiceModel)controller.GetInvoiceModel();
			// A new return comes from a supplier and goes back into dishes.
			Assert.Equal(CounteragentType.SUPPLIER, model.CounteragentType);
			Assert.Equal(IncomingReturnedInvoiceProcessingMode.RETURN_DISH, model.ProcessingMode);
			model.Counteragent = supplier;
			model.InvoiceNumber = "IRET-1";
			// A new return is received into one store, which the user picks.
			Assert.True(model.UseDefaultStore);
			model.DefaultStore = store;
			var line = controller.DataSource.Single();
			line.InvoiceProduct = product;
			Assert.Equal(store, line.RecordStore);
			line.ProductContainer = Container.GetMeasureUnitContainer(unit);
			line.AmountInContainer = 3m;
			line.Price = 50m;

			Apply(view, model.InvoiceDate);

			var saved = Assert.IsType<IncomingReturnedInvoice>(ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { SavedId(controller) }).CallSync().Single());
			Assert.Equal("IRET-1", saved.DocumentNumber);
			Assert.Equal(CafeSetup.INSTANCE.ChartOfAccounts.SuppliersAccount.Id, saved.RevenueDebitAccount.Id);
			Assert.Null(saved.OutgoingInvoiceId);
			Assert.Equal(store.Id, saved.DefaultStore.Id);
			var item = saved.Items.Single();
			Assert.Equal(3m, item.Amount);
			Assert.Equal(150m, item.Sum);
			TabManager.INSTANCE.DeleteAllTabs();

			// Opened again, the counterparty type comes back from the saved debit account.
			new IncomingReturnedInvoiceFactory().ShowInvoice(saved, saved.IsAutomatic.GetValueOrDefault());
			var reopened = ControllerOf(Assert.IsType<IncomingReturnedInvoiceView>(TabManager.INSTANCE.GetControlById(saved.Id.ToString())));
			Assert.Equal(CounteragentType.SUPPLIER, ((IncomingReturnedInvoiceModel)reopened.GetInvoiceModel()).CounteragentType);
			var row = reopened.DataSource.Single(r => !r.IsEmptyRecord);
			Assert.Equal(150m, row.RecordSum);
			// A stored line's sum follows a changed price.
			row.Price = 60m;
			Assert.Equal(180m, row.RecordSum);
			TabManager.INSTANCE.DeleteAllTabs();
			Assert.Contains("IRET-1", ListedNumbers(new IncomingReturnedInvoiceTabPage("Returns from customers"), "IRET-1"));
		}

		[Fact]
		public void ANewReturnFromACustomerShowsItsOneStoreBoxTickedAndUntickedSavesWithoutADefaultStore()
		{
			SetUpCorporation();
			var unit = client.Save(new MeasureUnit(Guid.NewGuid()) { Name = "pcs" });
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Hall" });
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Lemonade", Num = "0003", MainUnit = unit, VatPercent = 20m, Type = ProductType.GOODS });
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Caterer", Supplier = true });
			// The editor's tab is shown (among the tabs of the list it is opened from), so its boxes
			// show the model they are bound to.
			var tabs = new XtraTabControl { Dock = DockStyle.Fill };
			TabManager.SetInstance(tabs);
			var window = new Form();
			window.Controls.Add(tabs);
			window.Show();
			tabs.Visible = true;
			try
			{
				new IncomingReturnedInvoiceFactory().ShowNewInvoice();
				var view = Assert.IsType<IncomingReturnedInvoiceView>(TabManager.INSTANCE.GetCurrentControl());
				var controller = ControllerOf(view);
				var model = (IncomingReturnedInvoiceModel)controller.GetInvoiceModel();
				var box = (DevExpress.XtraEditors.CheckEdit)typeof(AbstractInvoiceView).GetField("checkDefaultStore", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
				Assert.True(box.Checked);
				// The user unticks it and leaves it, which writes it to the model.
				box.Checked = false;
				box.DataBindings["EditValue"].WriteValue();
				Assert.False(model.UseDefaultStore);
				model.Counteragent = supplier;
				model.InvoiceNumber = "IRET-3";
				var line = controller.DataSource.Single();
				line.InvoiceProduct = product;
				line.RecordStore = store;
				line.ProductContainer = Container.GetMeasureUnitContainer(unit);
				line.AmountInContainer = 1m;
				line.Price = 40m;

				view.OnBrarovoApply();

				var saved = Assert.IsType<IncomingReturnedInvoice>(ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { SavedId(controller) }).CallSync().Single());
				Assert.Null(saved.DefaultStore);
				Assert.Equal(store.Id, saved.Items.Single().Store.Id);
			}
			finally
			{
				TabManager.INSTANCE.DeleteAllTabs();
				window.Dispose();
			}
		}

		[Fact]
		public void AStorePickedWithTheMouseInItsBoxIsSavedWithTheReturnFromACustomer()
		{
			SetUpCorporation();
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Terrace " + Guid.NewGuid() });
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Tea room", Supplier = true });
			WithANewReturnFromACustomerShown(view =>
			{
				var controller = ControllerOf(view);
				((IncomingReturnedInvoiceModel)controller.GetInvoiceModel()).Counteragent = supplier;
				ViewField<Control>(view, "dateEditIncomingDateTime").Focus();

				// The user clicks the box's arrow, then the store in its list, then OK.
				Click(ViewField<Control>(view, "completionDefaultStore").Controls.OfType<Button>().First(b => ((DevExpress.XtraEditors.Controls.EditorButton)b.Tag).Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), 2);
				var list = Application.OpenForms.OfType<DevExpress.XtraEditors.Popup.PopupBaseForm>().Single(f => f.Visible).Controls.OfType<ListView>().Single();
				Click(list, list.Items.Cast<ListViewItem>().Single(i => i.Text == store.NameLocal).Bounds.Top + 2);
				var ok = ViewField<Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel>(view, "panelRefreshOkCancelApplyPanel").ButtonOK;
				ok.Focus();
				ok.PerformClick();

				var saved = Assert.IsType<IncomingReturnedInvoice>(ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { SavedId(controller) }).CallSync().Single());
				Assert.Equal(store.Id, saved.DefaultStore.Id);
			});
		}

		[Fact]
		public void AnAmountTypedInTheGridOfANewReturnFromACustomerIsSavedAndShownAgain()
		{
			SetUpCorporation();
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Cellar" });
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Cider", Num = "0009", MainUnit = MeasureUnit.DefaultPieceUnit, VatPercent = 20m, Type = ProductType.GOODS });
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Inn", Supplier = true });
			WithANewReturnFromACustomerShown(view =>
			{
				var controller = ControllerOf(view);
				var model = (IncomingReturnedInvoiceModel)controller.GetInvoiceModel();
				model.Counteragent = supplier;
				model.DefaultStore = store;
				controller.DataSource.Single().InvoiceProduct = product;
				// The user types 1 in the line's amount cell and leaves it.
				var grid = ViewField<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gridViewInvoice");
				grid.FocusedRowHandle = 0;
				grid.FocusedColumn = grid.Columns["AmountInContainer"];
				grid.ShowEditor();
				StoreDocumentEditorsTests.Key(grid.ActiveEditor.Controls.OfType<TextBox>().Single(), Keys.None, '1');
				grid.CloseEditor();
				view.OnBrarovoApply();

				var saved = Assert.IsType<IncomingReturnedInvoice>(ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { SavedId(controller) }).CallSync().Single());
				Assert.Equal(1m, saved.Items.Single().Amount);
				new IncomingReturnedInvoiceFactory().ShowInvoice(saved, false);
				var reopened = ControllerOf(Assert.IsType<IncomingReturnedInvoiceView>(TabManager.INSTANCE.GetControlById(saved.Id.ToString())));
				Assert.Equal(1m, reopened.DataSource.Single(r => !r.IsEmptyRecord).AmountInContainer);
			});
		}

		/// <summary>A new return from a customer in its tab, shown in a window, as the session's user may make it (the shipped user holds no permissions).</summary>
		private static void WithANewReturnFromACustomerShown(Action<IncomingReturnedInvoiceView> act)
		{
			var tabs = new XtraTabControl { Dock = DockStyle.Fill };
			TabManager.SetInstance(tabs);
			var window = new Form();
			window.Controls.Add(tabs);
			window.Show();
			tabs.Visible = true;
			var user = ServerSession.CurrentSession.GetCurrentUser();
			var wasAdministrator = user.IsAdministrator;
			user.IsAdministrator = true;
			try
			{
				new IncomingReturnedInvoiceFactory().ShowNewInvoice();
				act(Assert.IsType<IncomingReturnedInvoiceView>(TabManager.INSTANCE.GetCurrentControl()));
			}
			finally
			{
				user.IsAdministrator = wasAdministrator;
				TabManager.INSTANCE.DeleteAllTabs();
				window.Dispose();
			}
		}

		private static T ViewField<T>(AbstractInvoiceView view, string name)
		{
			return (T)typeof(AbstractInvoiceView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
		}

		/// <summary>A left click at the height <paramref name="y"/> of the control, as the mouse gives it.</summary>
		private static void Click(Control control, int y)
		{
			var e = new MouseEventArgs(MouseButtons.Left, 1, 2, y, 0);
			foreach (var name in new[] { "OnMouseDown", "OnClick", "OnMouseClick" })
				typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { name == "OnClick" ? EventArgs.Empty : e });
			Application.DoEvents();
		}

		[Fact]
		public void AReturnedLineOfASizedProductIsSavedWithTheFactorOfItsSize()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultPieceUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Pizza bar" });
			var large = client.Save(new ProductSize(Guid.NewGuid()));
			var pizza = new Product(Guid.NewGuid()) { Name = "Pizza", Num = "0008", MainUnit = unit, VatPercent = 10m, Type = ProductType.GOODS, DefaultSize = large };
			pizza.ProductSizeFactors = new ProductSizeFactors();
			pizza.ProductSizeFactors.Factors[large] = new System.Collections.Generic.Dictionary<decimal, decimal> { { 0m, 1.5m } };
			client.Save(pizza);

			new IncomingReturnedInvoiceFactory().ShowNewInvoice();
			var view = Assert.IsType<IncomingReturnedInvoiceView>(TabManager.INSTANCE.GetCurrentControl());
			var controller = ControllerOf(view);
			var model = (IncomingReturnedInvoiceModel)controller.GetInvoiceModel();
			model.Counteragent = client.Save(new User(Guid.NewGuid()) { Name = "Pizza buyer", Supplier = true });
			model.InvoiceNumber = "IRET-2";
			model.DefaultStore = store;
			var line = controller.DataSource.Single();
			// The product comes with its default size, and the line with that size's factor.
			line.InvoiceProduct = pizza;
			line.ProductContainer = Container.GetMeasureUnitContainer(unit);
			line.AmountInContainer = 2m;
			line.Price = 30m;
			Assert.Equal(1.5m, line.AmountFactor);

			Apply(view, model.InvoiceDate);

			var item = (IncomingReturnedInvoiceItem)Assert.IsType<IncomingReturnedInvoice>(ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { SavedId(controller) }).CallSync().Single()).Items.Single();
			Assert.Equal(large.Id, item.ProductSize.Id);
			Assert.Equal(1.5m, item.AmountFactor);
			TabManager.INSTANCE.DeleteAllTabs();
		}

		/// <summary>A return of 4 l of milk to the dairy, stored on the server and read back, opened in its editor.</summary>
		private ReturnedInvoiceView OpenStoredReturn(string number, out Product product, out User supplier, DocumentStatus status = null)
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultLitreUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			product = client.Save(new Product(Guid.NewGuid()) { Name = "Milk", Num = "0003", MainUnit = unit, VatPercent = 10m, Type = ProductType.GOODS });
			supplier = client.Save(new User(Guid.NewGuid()) { Name = "Dairy", Supplier = true });
			var invoice = new ReturnedInvoice(Guid.NewGuid(), DateTime.Today, number, status ?? DocumentStatus.NEW, supplier, null, null,
				CafeSetup.INSTANCE.ChartOfAccounts.OtherIncome, null, null);
			invoice.Items.Add(new ReturnedInvoiceItem(Guid.NewGuid(), 1, product, 4m, unit, invoice, store, string.Empty, 11m, 10m, null, 44m));
			client.SaveDocument(invoice);
			var loaded = (ReturnedInvoice)ServiceClientFactory.DocumentService.GetDocument(DocumentType.RETURNED_INVOICE, invoice.Id).CallSync();

			new ReturnedInvoiceFactory().ShowInvoice(loaded, false);
			return Assert.IsType<ReturnedInvoiceView>(TabManager.INSTANCE.GetControlById(invoice.Id.ToString()));
		}

		[Fact]
		public void StoredReturnOpensInItsEditorWithItsLines()
		{
			Product product;
			User supplier;
			var view = OpenStoredReturn("RET-7", out product, out supplier);
			var controller = ControllerOf(view);
			Assert.Equal("RET-7", controller.GetInvoiceModel().InvoiceNumber);
			Assert.Equal(supplier.Id, ((ReturnedInvoiceModel)controller.GetInvoiceModel()).Counteragent.Id);
			var line = controller.DataSource.Single(r => !r.IsEmptyRecord);
			Assert.Equal(product.Id, line.InvoiceProduct.Id);
			Assert.Equal(4m, line.AmountInMeasureUnit);
			Assert.Equal(44m, line.RecordSum);
			TabManager.INSTANCE.DeleteAllTabs();
		}

		[Fact]
		public void UnprocessingAStoredReturnAsksFirstAndACancelKeepsItProcessed()
		{
			Product product;
			User supplier;
			var view = OpenStoredReturn("RET-9", out product, out supplier, DocumentStatus.PROCESSED);
			var controller = ControllerOf(view);
			controller.GetInvoiceModel().WithProcess = false;
			var messages = new System.Collections.Generic.List<string>();
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.Cancel; };
			try
			{
				view.OnBrarovoApply();
			}
			finally
			{
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
			}

			Assert.Contains("AbstractInvoiceControllerSaveProcessDoc", messages);
			var stored = ServiceClientFactory.DocumentService.GetDocument(DocumentType.RETURNED_INVOICE, SavedId(controller)).CallSync();
			Assert.Equal(DocumentStatus.PROCESSED, stored.Status);
			TabManager.INSTANCE.DeleteAllTabs();
		}

		[Fact]
		public void StoredReturnPrintsItsLinesInThePreview()
		{
			Product product;
			User supplier;
			var view = OpenStoredReturn("RET-8", out product, out supplier);

			((DevExpress.XtraBars.BarItem)typeof(BaseReturnedInvoiceView).GetField("barButtonPrintReturnedInvoice", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).PerformClick();

			var preview = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "StiPreviewForm");
			var text = preview.Controls.OfType<TextBox>().Single().Text;
			preview.Dispose();
			TabManager.INSTANCE.DeleteAllTabs();
			// The grid's lines and the stores they go from (the header fields come from the
			// editor's bound text boxes, which are not filled while the tab is not shown).
			Assert.Contains("0003\tMilk\tl\t4.0", text);
			Assert.Contains("Kitchen", text);
		}

		[Fact]
		public void ReturnIsFilledFromTheSuppliersInvoicePickedInItsTree()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Cold store" });
			var fish = client.Save(new Product(Guid.NewGuid()) { Name = "Fish", Num = "0004", MainUnit = unit, VatPercent = 10m, Type = ProductType.GOODS });
			var ice = client.Save(new Product(Guid.NewGuid()) { Name = "Ice", Num = "0005", MainUnit = unit, VatPercent = 20m, Type = ProductType.GOODS });
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Fishery", Supplier = true });
			var purchase = new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "IN-9", DateIncoming = DateTime.Today,
				Status = DocumentStatus.PROCESSED, Supplier = supplier, DefaultStore = store
			};
			purchase.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = fish, AmountUnit = unit, Store = store, Amount = 5m, Price = 100m, Sum = 500m, NdsPercent = 10m, Invoice = purchase });
			purchase.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "2", Product = ice, AmountUnit = unit, Store = store, Amount = 1m, Price = 10m, Sum = 10m, NdsPercent = 20m, Invoice = purchase });
			client.SaveDocument(purchase);

			new ReturnedInvoiceFactory().ShowNewInvoice();
			var view = Assert.IsType<ReturnedInvoiceView>(TabManager.INSTANCE.GetCurrentControl());
			var controller = ControllerOf(view);
			var model = (ReturnedInvoiceModel)controller.GetInvoiceModel();
			// Choosing the supplier lists his processed invoices: supplier, then date, then the invoice.
			model.Counteragent = supplier;
			Assert.Equal(new[] { InvoiceSelectorTreeRecordType.SupplierRecord, InvoiceSelectorTreeRecordType.DateTimeRecord, InvoiceSelectorTreeRecordType.InvoiceRecord },
				model.TreeRecords.Select(r => r.RecordType).ToArray());
			var leaf = model.TreeRecords.Last();
			Assert.Equal(purchase.Id, leaf.ID);
			Assert.Equal(model.TreeRecords[1].ID, leaf.ParentID);
			model.InvoiceTreeDocument = leaf;
			Assert.Equal(purchase.Id, model.InvoiceDocument.Id);

			((DevExpress.XtraBars.BarItem)typeof(BaseReturnedInvoiceView).GetField("barButtonFillFromIncomingInvoce", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).PerformClick();

			var lines = controller.DataSource.Where(r => !r.IsEmptyRecord).ToList();
			Assert.Equal(new[] { "Fish", "Ice" }, lines.Select(r => r.InvoiceProduct.Name));
			Assert.Equal(new[] { 5m, 1m }, lines.Select(r => r.AmountInMeasureUnit));
			Assert.Equal(store, model.DefaultStore);
			// Only the invoice's products may be returned against it.
			Assert.True(controller.CheckRecordProduct(fish));
			Assert.False(controller.CheckRecordProduct(client.Save(new Product(Guid.NewGuid()) { Name = "Salt", MainUnit = unit, Type = ProductType.GOODS })));
			TabManager.INSTANCE.DeleteAllTabs();
		}

		[Fact]
		public void ReturnDatedBeforeItsInvoiceIsRefusedAndSavedOnceDatedAfter()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Dry store" });
			var rice = client.Save(new Product(Guid.NewGuid()) { Name = "Rice", Num = "0006", MainUnit = unit, VatPercent = 10m, Type = ProductType.GOODS });
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Grain trader", Supplier = true });
			var purchase = new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "IN-10", DateIncoming = DateTime.Today.AddDays(-1),
				Status = DocumentStatus.PROCESSED, Supplier = supplier, DefaultStore = store
			};
			purchase.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = rice, AmountUnit = unit, Store = store, Amount = 10m, Price = 5m, Sum = 50m, NdsPercent = 10m, Invoice = purchase });
			client.SaveDocument(purchase);

			new ReturnedInvoiceFactory().ShowNewInvoice();
			var view = Assert.IsType<ReturnedInvoiceView>(TabManager.INSTANCE.GetCurrentControl());
			var controller = ControllerOf(view);
			var model = (ReturnedInvoiceModel)controller.GetInvoiceModel();
			model.Counteragent = supplier;
			model.InvoiceTreeDocument = model.TreeRecords.Single(r => r.ID == purchase.Id);
			Assert.IsType<ReturnedInvoiceController>(controller).FillRecordsFromInvoice();
			var date = (DevExpress.XtraEditors.BaseEdit)typeof(AbstractInvoiceView).GetField("dateEditIncomingDateTime", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);

			date.EditValue = DateTime.Today.AddDays(-2);
			view.OnBrarovoApply();
			Assert.False(controller.IsDocumentSaved);
			var errors = (System.Windows.Forms.ErrorProvider)typeof(AbstractInvoiceView).GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
			Assert.NotEmpty(errors.GetError(date));

			date.EditValue = DateTime.Today;
			view.OnBrarovoApply();
			Assert.True(controller.IsDocumentSaved);
			var saved = Assert.IsType<ReturnedInvoice>(ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { SavedId(controller) }).CallSync().Single());
			Assert.Equal(purchase.Id, saved.IncomingInvoiceId);
			Assert.Equal(10m, saved.Items.Single().Amount);
			TabManager.INSTANCE.DeleteAllTabs();
		}

		[Fact]
		public void ReturnFromACustomerIsFilledFromHisOutgoingInvoiceWithItsAccounts()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultPieceUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Shop" });
			var cake = client.Save(new Product(Guid.NewGuid()) { Name = "Cake", Num = "0007", MainUnit = unit, VatPercent = 10m, Type = ProductType.GOODS });
			var buyer = client.Save(new User(Guid.NewGuid()) { Name = "Cafe next door", Supplier = true });
			var sales = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Sales" });
			var sale = new OutgoingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.OUTGOING_INVOICE, DocumentNumber = "OUT-3", DateIncoming = DateTime.Today,
				Status = DocumentStatus.PROCESSED, Supplier = buyer, DefaultStore = store,
				AccountTo = CafeSetup.INSTANCE.ChartOfAccounts.CostOfGoodsSold, RevenueAccount = sales
			};
			sale.Items.Add(new OutgoingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = cake, AmountUnit = unit, Store = store, Amount = 6m, Price = 30m, Sum = 180m, NdsPercent = 10m, Invoice = sale });
			client.SaveDocument(sale);
			// The cakes were bought at 12 a piece: the return takes that cost.
			var bought = new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "IN-CAKE", DateIncoming = DateTime.Today.AddDays(-1), Items = new System.Collections.Generic.List<AbstractInvoiceItem>() };
			bought.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = cake, Amount = 10m, Price = 12m, Sum = 120m });
			client.SaveDocument(bought);

			new IncomingReturnedInvoiceFactory().ShowNewInvoice();
			var view = Assert.IsType<IncomingReturnedInvoiceView>(TabManager.INSTANCE.GetCurrentControl());
			var controller = ControllerOf(view);
			var model = (IncomingReturnedInvoiceModel)controller.GetInvoiceModel();
			model.Counteragent = buyer;
			model.InvoiceTreeDocument = model.TreeRecords.Single(r => r.ID == sale.Id);
			((DevExpress.XtraBars.BarItem)typeof(BaseReturnedInvoiceView).GetField("barButtonFillFromIncomingInvoce", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).PerformClick();

			var line = controller.DataSource.Single(r => !r.IsEmptyRecord);
			Assert.Equal(cake, line.InvoiceProduct);
			Assert.Equal(6m, line.AmountInMeasureUnit);
			Assert.Equal(12m, line.IncomePricePerUnit);
			Assert.Equal(72m, line.IncomePriceSum);
			Assert.Equal(sales, model.RevenueAccount);
			Assert.Equal(store, model.DefaultStore);

			Apply(view, model.InvoiceDate);
			var saved = Assert.IsType<IncomingReturnedInvoice>(ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { SavedId(controller) }).CallSync().Single());
			Assert.Equal(sale.Id, saved.OutgoingInvoiceId);
			Assert.Equal(sales.Id, saved.RevenueAccount.Id);
			TabManager.INSTANCE.DeleteAllTabs();
		}

		/// <summary>
		/// Saves the editor with the document's date in its date field, as the user sees it there
		/// (the stand-in's bindings do not carry a later change of the model to a field).
		/// </summary>
		private static void Apply(AbstractInvoiceView view, DateTime date)
		{
			((DevExpress.XtraEditors.BaseEdit)typeof(AbstractInvoiceView).GetField("dateEditIncomingDateTime", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view)).EditValue = date;
			view.OnBrarovoApply();
		}

		private static Guid SavedId(AbstractInvoiceController controller)
		{
			var document = (AbstractInvoiceDocument)typeof(AbstractInvoiceController).GetProperty("InvoiceDocument", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controller);
			Assert.NotNull(document);
			return document.Id;
		}
	}
}
