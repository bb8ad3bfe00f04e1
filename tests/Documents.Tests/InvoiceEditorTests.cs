using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.Framework.Common.DependencyInjection;
using Unity;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The invoice list of the menu and the invoice editor (part 003) against the server stand-in,
	/// and the amount and VAT rule of an editor line.
	/// </summary>
	[Collection("server")]
	public class InvoiceEditorTests
	{
		private readonly ConnectedClient client;

		public InvoiceEditorTests(ConnectedClient client)
		{
			this.client = client;
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
		}

		private void SetUpCorporation()
		{
			// As the program sets it at start: amounts in the corporation's main currency.
			Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
		}

		private IncomingInvoice StoredInvoice(string number)
		{
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "0001", Type = ProductType.GOODS, MainUnit = unit, VatPercent = 20m });
			var invoice = new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE,
				DocumentNumber = number,
				DateIncoming = DateTime.Today,
				DefaultStore = store,
				Items = new List<AbstractInvoiceItem>()
			};
			invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = product, AmountUnit = unit, Store = store, Amount = 2m, Price = 60m, Sum = 120m, SumWithoutNds = 100m, NdsPercent = 20m });
			client.SaveDocument(invoice);
			return invoice;
		}

		[Fact]
		public void InvoiceTabListsTheStoredIncomingInvoices()
		{
			StoredInvoice("INV-1");
			var tab = new IncomingInvoiceTab("Invoices");
			var control = tab.CreateControl();
			var window = new Form();
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			window.Show();
			Assert.True(tab.LoadData(control));
			var numbers = ConnectedClient.ValuesOf(ConnectedClient.GridViewOf(control), "Number", listed => listed.Contains("INV-1"));
			window.Dispose();
			Assert.Contains("INV-1", numbers);
		}

		[Fact]
		public void AStoredInvoiceIsListedWithTheSumOfItsLinesAndItsSupplier()
		{
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Bakery", Supplier = true });
			var invoice = new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "INV-SUM", DateIncoming = DateTime.Today, Supplier = supplier, Items = new List<AbstractInvoiceItem>() };
			invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Amount = 2m, Price = 60m, Sum = 120m });
			invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "2", Amount = 1m, Price = 30m, Sum = 30m });
			client.SaveDocument(invoice);

			var record = (AccountingDocumentListRecord)ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(DateTime.Today, DateTime.Today, DocumentType.INCOMING_INVOICE).CallSync()
				.Single(r => r.Number == "INV-SUM");
			Assert.Equal(150m, record.SumToShow);
			Assert.Equal(supplier.Id, record.Counteragent.Id);
		}

		[Fact]
		public void SalesDocumentsTabListsTheStoredSalesDocuments()
		{
			SetUpCorporation();
			client.SaveDocument(new SalesDocument(Guid.NewGuid()) { DocumentType = DocumentType.SALES_DOCUMENT, DocumentNumber = "SD-1", DateIncoming = DateTime.Today });
			var tab = new SalesDocumentTabPage("Sales documents");
			var control = tab.CreateControl();
			var window = new Form();
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			window.Show();
			Assert.True(tab.LoadData(control));
			var numbers = ConnectedClient.ValuesOf(ConnectedClient.GridViewOf(control), "Number", listed => listed.Contains("SD-1"));
			window.Dispose();
			Assert.Contains("SD-1", numbers);
		}

		/// <summary>
		/// The editor fetches the stores' balances in the background and then shows the line's stock
		/// after it (0 + 2 incoming): waits for that, so the editor is not closed under that work.
		/// </summary>
		private static void WaitForBalances(InvoiceRecord line)
		{
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (line.ChangeAfter == 0m && DateTime.UtcNow < deadline)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
			Assert.Equal(2m, line.ChangeAfter);
		}

		[Fact]
		public void EditorShowsTheItemsOfTheStoredInvoice()
		{
			SetUpCorporation();
			var stored = StoredInvoice("INV-2");
			var loaded = (IncomingInvoice)ServiceClientFactory.DocumentService.GetDocument(DocumentType.INCOMING_INVOICE, stored.Id).CallSync();

			var editor = new IncomingInvoiceForm();
			var window = new Form();
			editor.Dock = DockStyle.Fill;
			window.Controls.Add(editor);
			window.Show();
			// The date box holds a date before the first document is shown (the editor reads it
			// while it fills itself).
			((DevExpress.XtraEditors.BaseEdit)typeof(InvoiceFormControl).GetField("dateEditIncomingDateTime", BindingFlags.Instance | BindingFlags.NonPublic)
				.GetValue(editor)).EditValue = DateTime.Today;
			editor.SetData(loaded);
			var records = (BindingList<InvoiceRecord>)typeof(InvoiceFormControl)
				.GetField("recordList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
			var line = records.Single(r => r.Product != null);
			WaitForBalances(line);
			Assert.Equal("Flour", line.Product.Name);
			Assert.Equal(2m, line.InCount);
			Assert.Equal(120m, line.InPrice);

			Assert.Equal(20m, line.NDSSumm);
			Assert.Equal(100m, line.SummWithoutNDS);

			line.InCount = 3m;
			line.ActualAmount = 3m;
			Assert.True(editor.Save(false));
			window.Dispose();

			var saved = (IncomingInvoice)ServiceClientFactory.DocumentService.GetDocument(DocumentType.INCOMING_INVOICE, stored.Id).CallSync();
			var item = saved.Items.Single();
			Assert.Equal(3m, item.Amount);
			Assert.Equal(180m, item.Sum);
		}

		[Fact]
		public void AnInvoiceSavedInItsEditorIsListedAtOnceInTheOpenInvoiceList()
		{
			SetUpCorporation();
			StoreCommonTests.SetUpTabs();
			StoredInvoice("INV-BEFORE");
			using (var window = new Form())
			{
				// The main window's tabs, shown, with the invoice list on them (auto refresh on, as it opens).
				var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
				window.Controls.Add(tabs);
				window.Show();
				TabManager.SetInstance(tabs);
				TabManager.INSTANCE.AddOrSelectPage(new IncomingInvoiceTab("Invoices"));
				var view = ConnectedClient.GridViewOf(TabManager.INSTANCE.GetControlById(IncomingInvoiceTab.Id));
				Assert.Contains("INV-BEFORE", ConnectedClient.ValuesOf(view, "Number", listed => listed.Contains("INV-BEFORE")));

				// An invoice of today, stored after the list loaded, is saved with OK in its editor.
				var stored = StoredInvoice("INV-AFTER");
				var editor = new IncomingInvoiceForm();
				var editorWindow = new Form();
				editor.Dock = DockStyle.Fill;
				editorWindow.Controls.Add(editor);
				editorWindow.Show();
				((DevExpress.XtraEditors.BaseEdit)typeof(InvoiceFormControl).GetField("dateEditIncomingDateTime", BindingFlags.Instance | BindingFlags.NonPublic)
					.GetValue(editor)).EditValue = DateTime.Today;
				editor.SetData(ServiceClientFactory.DocumentService.GetDocument(DocumentType.INCOMING_INVOICE, stored.Id).CallSync());
				var records = (BindingList<InvoiceRecord>)typeof(InvoiceFormControl).GetField("recordList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				WaitForBalances(records.Single(r => r.Product != null));
				Assert.True(editor.Save(true));
				editorWindow.Dispose();

				Assert.Contains("INV-AFTER", ConnectedClient.ValuesOf(view, "Number", listed => listed.Contains("INV-AFTER")));
			}
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
		}

		[Fact]
		public void AProcessedInvoiceSavedTwiceFromItsEditorStaysProcessed()
		{
			SetUpCorporation();
			var stored = StoredInvoice("INV-5");
			stored.Status = DocumentStatus.PROCESSED;
			stored.Supplier = client.Save(new User(Guid.NewGuid()) { Name = "Mill", Supplier = true });
			client.SaveDocument(stored);
			var editor = new IncomingInvoiceForm();
			var window = new Form();
			editor.Dock = DockStyle.Fill;
			window.Controls.Add(editor);
			window.Show();
			((DevExpress.XtraEditors.BaseEdit)typeof(InvoiceFormControl).GetField("dateEditIncomingDateTime", BindingFlags.Instance | BindingFlags.NonPublic)
				.GetValue(editor)).EditValue = DateTime.Today;
			editor.SetData((IncomingInvoice)ServiceClientFactory.DocumentService.GetDocument(DocumentType.INCOMING_INVOICE, stored.Id).CallSync());

			// The first save names the processed box's caption anew; the second keeps its tick
			// (and reprocesses, as the user confirms).
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
			try
			{
				Assert.True(editor.Save(false));
				Assert.True(editor.Save(false));
			}
			finally
			{
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
				window.Dispose();
			}

			Assert.Equal(DocumentStatus.PROCESSED, ServiceClientFactory.DocumentService.GetDocument(DocumentType.INCOMING_INVOICE, stored.Id).CallSync().Status);
		}

		[Fact]
		public void ANewInvoiceOpensWithTheNextFreeNumberAndATakenNumberIsRefused()
		{
			SetUpCorporation();
			client.SaveDocument(new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "970001", DateIncoming = DateTime.Today, Items = new List<AbstractInvoiceItem>()
			});
			StoreCommonTests.SetUpTabs();

			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenNewInvoice();

			var editor = (IncomingInvoiceForm)TabManager.INSTANCE.GetCurrentControl();
			var number = ((DevExpress.XtraEditors.TextEdit)typeof(InvoiceFormControl).GetField("textEditDocNum", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)).Text;
			TabManager.INSTANCE.DeleteTab(TabManager.INSTANCE.GetCurrentTabId());
			Assert.Equal("970002", number);
			var repeated = new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "970001", DateIncoming = DateTime.Today };
			var validation = ServiceClientFactory.DocumentService.ValidateDocumentNumber(repeated).CallSync();
			Assert.False(validation.Valid);
			Assert.Equal("970002", validation.OtherSuggestedNumber);
		}

		[Fact]
		public void TheStoreBalanceListsWhatTheProcessedInvoicesBroughtInLessWhatWasWrittenOff()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Cellar" });
			var wine = client.Save(new Product(Guid.NewGuid()) { Name = "Wine", Type = ProductType.GOODS });
			Func<DocumentStatus, decimal, IncomingInvoice> invoice = (status, amount) => new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "W-" + amount, DateIncoming = DateTime.Today.AddDays(-2), Status = status, DefaultStore = store,
				Items = new List<AbstractInvoiceItem> { new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = wine, Amount = amount, Sum = amount * 10m } }
			};
			client.SaveDocument(invoice(DocumentStatus.PROCESSED, 12m));
			client.SaveDocument(invoice(DocumentStatus.NEW, 100m));
			var writeoff = new WriteoffDocument(Guid.NewGuid(), DateTime.Today.AddDays(-1), "WO-W", DocumentStatus.PROCESSED, store, null) { DocumentType = DocumentType.WRITEOFF_DOCUMENT };
			writeoff.Items.Add(new WriteoffDocumentItem { Product = wine, Amount = 5m });
			client.SaveDocument(writeoff);

			var tab = new Brarovo.UI.Reports.StoreBalance.StoreBalanceManagerTab("Store balances");
			var control = (EntityListControl<Brarovo.UI.Reports.StoreBalance.StoreBalanceRecord>)tab.CreateControl();
			Assert.True(tab.LoadData(control));

			Assert.Equal(7m, control.Records.Single(r => r.Store.Id == store.Id).Amount);
			Assert.Equal(wine.Id, control.Records.Single(r => r.Store.Id == store.Id).Product.Id);
		}

		[Fact]
		public void TheStoreBalanceOfTodayTakesTodaysInvoiceAndWriteOffIn()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Pantry" });
			var milk = client.Save(new Product(Guid.NewGuid()) { Name = "Milk", Type = ProductType.GOODS });
			client.SaveDocument(new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "M-10", DateIncoming = DateTime.Now, Status = DocumentStatus.PROCESSED, DefaultStore = store,
				Items = new List<AbstractInvoiceItem> { new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = milk, Amount = 10m, Sum = 500m } }
			});
			// As the write-off editor saves it: its lines as the document's items.
			var writeoff = new WriteoffDocument(Guid.NewGuid(), DateTime.Now, "WO-M", DocumentStatus.PROCESSED, store, null) { DocumentType = DocumentType.WRITEOFF_DOCUMENT };
			writeoff.DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, milk, null, 1m, 2m, MeasureUnit.DefaultKgUnit, null, null) };
			client.SaveDocument(writeoff);

			var tab = new Brarovo.UI.Reports.StoreBalance.StoreBalanceManagerTab("Store balances");
			var control = (EntityListControl<Brarovo.UI.Reports.StoreBalance.StoreBalanceRecord>)tab.CreateControl();
			Assert.True(tab.LoadData(control));

			Assert.Equal(8m, control.Records.Single(r => r.Store.Id == store.Id).Amount);
		}

		[Fact]
		public void StoreCommonOpensTheStoredIncomingInvoiceInItsEditorTab()
		{
			SetUpCorporation();
			var stored = StoredInvoice("INV-3");
			StoreCommonTests.SetUpTabs();

			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenDocument(stored.Id);

			var editor = (IncomingInvoiceForm)TabManager.INSTANCE.GetControlById(stored.Id.ToString());
			var records = (BindingList<InvoiceRecord>)typeof(InvoiceFormControl)
				.GetField("recordList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
			Assert.Equal("Flour", records.Single(r => r.Product != null).Product.Name);
			// The code column shows the line's product code.
			var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(InvoiceFormControl).GetField("gridViewAdvBanded", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
			Assert.Equal("0001", view.GetRowCellDisplayText(records.IndexOf(records.Single(r => r.Product != null)), view.Columns["ProductNum"]));
			WaitForBalances(records.Single(r => r.Product != null));
			// The tab is captioned as the server captions the stored invoice: its type, number and date.
			Assert.Equal("INCOMING_INVOICE №INV-3 " + DateTime.Today.ToString("d", System.Globalization.CultureInfo.InvariantCulture), TabManager.INSTANCE.GetTabCaption(stored.Id.ToString()));
			TabManager.INSTANCE.DeleteTab(stored.Id.ToString());
		}

		[Fact]
		public void TheCountATerminalLeftIsLoadedIntoTheInvoiceFromItsMenuAndTheFileArchived()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var num = "T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			var sugar = client.Save(new Product(Guid.NewGuid()) { Name = "Sugar", Num = num, Type = ProductType.GOODS, MainUnit = unit, VatPercent = 20m });
			var invoice = new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "INV-T", DateIncoming = DateTime.Today, DefaultStore = store, Items = new List<AbstractInvoiceItem>()
			};
			client.SaveDocument(invoice);
			StoreCommonTests.SetUpTabs();
			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenDocument(invoice.Id);
			var editor = (IncomingInvoiceForm)TabManager.INSTANCE.GetControlById(invoice.Id.ToString());

			// The terminal's input folder holds the file it counted: barcode;number;name;package;plan;counted. It is
			// named after the invoice's number.
			var input = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "terminal-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(input);
			System.IO.File.WriteAllText(System.IO.Path.Combine(input, "INV-T.csv"), ";" + num + ";Sugar;;;7\n");
			var driver = Brarovo.Common.DataTerminalDriverConfig.INSTANCE.CleverenceDriver;
			var messages = new List<string>();
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
			driver.IsActive = true;
			driver.InputPath = input;
			try
			{
				((DevExpress.XtraBars.BarButtonItem)typeof(InvoiceFormControl).GetField("barButtonItemLoadCsv", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)).PerformClick();

				Assert.Equal(new[] { "LoadFromCsvSuccessResultMsg" }, messages);
				var records = (BindingList<InvoiceRecord>)typeof(InvoiceFormControl).GetField("recordList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				var line = records.Single(r => r.Product != null);
				Assert.Equal(sugar.Id, line.Product.Id);
				Assert.Equal(7m, line.ActualAmount);
				Assert.True(System.IO.File.Exists(System.IO.Path.Combine(input, "LoadFromCsvHandlerBraratroArchive", "INV-T.csv")));
				Assert.False(System.IO.File.Exists(System.IO.Path.Combine(input, "INV-T.csv")));
			}
			finally
			{
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
				driver.IsActive = false;
				driver.InputPath = null;
				TabManager.INSTANCE.DeleteTab(invoice.Id.ToString());
				System.IO.Directory.Delete(input, true);
			}
		}

		[Fact]
		public void FilesTheTerminalLeftForTwoInvoicesOfTheListAreLoadedIntoThemFromTheListMenu()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var num = "T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			var sugar = client.Save(new Product(Guid.NewGuid()) { Name = "Sugar", Num = num, Type = ProductType.GOODS, MainUnit = unit, VatPercent = 20m });
			var invoices = new[] { "B1-", "B2-" }.Select(prefix => new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = prefix + num, DateIncoming = DateTime.Today, DefaultStore = store, Items = new List<AbstractInvoiceItem>()
			}).ToList();
			invoices.ForEach(invoice => client.SaveDocument(invoice));
			StoreCommonTests.SetUpTabs();
			var tab = new IncomingInvoiceTab("Invoices");
			var control = (IncomingInvoiceGrid)tab.CreateControl();
			var window = new Form();
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			window.Show();
			Assert.True(tab.LoadData(control));
			ConnectedClient.ValuesOf(ConnectedClient.GridViewOf(control), "Number", listed => invoices.All(i => listed.Contains(i.DocumentNumber)));

			// The terminal left a file for each invoice, named after its number: 7 counted for the first, 4 for the second.
			var input = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "terminal-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(input);
			System.IO.File.WriteAllText(System.IO.Path.Combine(input, invoices[0].DocumentNumber + ".csv"), ";" + num + ";Sugar;;;7\n");
			System.IO.File.WriteAllText(System.IO.Path.Combine(input, invoices[1].DocumentNumber + ".csv"), ";" + num + ";Sugar;;;4\n");
			var driver = Brarovo.Common.DataTerminalDriverConfig.INSTANCE.CleverenceDriver;
			var messages = new List<string>();
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
			driver.IsActive = true;
			driver.InputPath = input;
			try
			{
				// The list's operations menu: "load from the terminal".
				var operations = (DevExpress.XtraBars.PopupMenu)typeof(Brarovo.UI.Common.AbstractDocumentManager).GetField("popupMenuOperations", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
				operations.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(link => link.Item).Single(item => item.Caption == "LoadFromTerminalMenuTitle").PerformClick();

				Assert.Equal(new[] { "LoadFromCsvSuccessResultMsg", "LoadFromCsvSuccessResultMsg" }, messages);
				var counted = invoices.Select(invoice => ((BindingList<InvoiceRecord>)typeof(InvoiceFormControl).GetField("recordList", BindingFlags.Instance | BindingFlags.NonPublic)
					.GetValue(TabManager.INSTANCE.GetControlById(invoice.Id.ToString()))).Single(r => r.Product != null)).ToList();
				Assert.Equal(new[] { sugar.Id, sugar.Id }, counted.Select(line => line.Product.Id));
				Assert.Equal(new decimal?[] { 7m, 4m }, counted.Select(line => line.ActualAmount));
				Assert.Empty(System.IO.Directory.GetFiles(input));
			}
			finally
			{
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
				driver.IsActive = false;
				driver.InputPath = null;
				foreach (var invoice in invoices.Where(i => TabManager.INSTANCE.ContainsTab(i.Id.ToString())))
					TabManager.INSTANCE.DeleteTab(invoice.Id.ToString());
				window.Dispose();
				System.IO.Directory.Delete(input, true);
			}
		}

		[Fact]
		public void OfTwoFilesTheTerminalLeftForTheInvoiceTheOneTheUserPicksIsLoaded()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var num = "T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			var sugar = client.Save(new Product(Guid.NewGuid()) { Name = "Sugar", Num = num, Type = ProductType.GOODS, MainUnit = unit, VatPercent = 20m });
			var invoice = new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "INV-C", DateIncoming = DateTime.Today, DefaultStore = store, Items = new List<AbstractInvoiceItem>()
			};
			client.SaveDocument(invoice);
			StoreCommonTests.SetUpTabs();
			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenDocument(invoice.Id);
			var editor = (IncomingInvoiceForm)TabManager.INSTANCE.GetControlById(invoice.Id.ToString());

			// Two counts of the invoice, in files named as its unloads name them (number, store code, time).
			var input = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "terminal-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(input);
			System.IO.File.WriteAllText(System.IO.Path.Combine(input, "INV-C-  12-14-2026 10-00-00.csv"), ";" + num + ";Sugar;;;7\n");
			System.IO.File.WriteAllText(System.IO.Path.Combine(input, "INV-C-  12-15-2026 10-00-00.csv"), ";" + num + ";Sugar;;;4\n");
			var driver = Brarovo.Common.DataTerminalDriverConfig.INSTANCE.CleverenceDriver;
			var messages = new List<string>();
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
			driver.IsActive = true;
			driver.InputPath = input;
			var listed = new List<object>();
			try
			{
				// The user ticks the later file in the chooser and presses its choose button.
				using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
				{
					timer.Tick += (sender, args) =>
					{
						var chooser = Application.OpenForms.OfType<Brarovo.UI.Common.ChooseItemFromListControl>().FirstOrDefault(f => f.Visible);
						if (chooser == null)
							return;
						timer.Stop();
						var flags = BindingFlags.Instance | BindingFlags.NonPublic;
						var list = (DevExpress.XtraEditors.CheckedListBoxControl)typeof(Brarovo.UI.Common.ChooseItemFromListControl).GetField("checkedList", flags).GetValue(chooser);
						listed.AddRange(Enumerable.Range(0, list.Items.Count).Select(i => list.Items[i].Value));
						list.SetItemChecked(listed.IndexOf("INV-C-  12-15-2026 10-00-00.csv"), true);
						var choose = (DevExpress.XtraEditors.SimpleButton)typeof(Brarovo.UI.Common.ChooseItemFromListControl).GetField("sbChoose", flags).GetValue(chooser);
						chooser.BeginInvoke((Action)(() => choose.PerformClick()));
					};
					timer.Start();
					((DevExpress.XtraBars.BarButtonItem)typeof(InvoiceFormControl).GetField("barButtonItemLoadCsv", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)).PerformClick();
				}

				Assert.Equal(new[] { "LoadFromCsvSuccessResultMsg" }, messages);
				Assert.Equal(new object[] { "INV-C-  12-14-2026 10-00-00.csv", "INV-C-  12-15-2026 10-00-00.csv" }, listed.OrderBy(name => name));
				var records = (BindingList<InvoiceRecord>)typeof(InvoiceFormControl).GetField("recordList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				var line = records.Single(r => r.Product != null);
				Assert.Equal(sugar.Id, line.Product.Id);
				Assert.Equal(4m, line.ActualAmount);
				Assert.Equal(new[] { "INV-C-  12-14-2026 10-00-00.csv" }, System.IO.Directory.GetFiles(input).Select(System.IO.Path.GetFileName));
			}
			finally
			{
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
				driver.IsActive = false;
				driver.InputPath = null;
				TabManager.INSTANCE.DeleteTab(invoice.Id.ToString());
				System.IO.Directory.Delete(input, true);
			}
		}

		[Fact]
		public void UnloadingTheInvoiceToTheTerminalFromItsMenuLeavesTheBarcodesOfTheStoredProductsForIt()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var num = "T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			var salt = client.Save(new Product(Guid.NewGuid())
			{
				Name = "Salt", Num = num, Type = ProductType.GOODS, MainUnit = unit, VatPercent = 20m,
				Barcodes = new Dictionary<string, BarcodeContainer> { { "4600000000055", new BarcodeContainer("4600000000055", BarcodeKind.Gtin) } }
			});
			var invoice = new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "INV-U", DateIncoming = DateTime.Today, DefaultStore = store, Items = new List<AbstractInvoiceItem>()
			};
			invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = salt, AmountUnit = unit, Store = store, Amount = 5m, Price = 10m, Sum = 50m, SumWithoutNds = 41.67m, NdsPercent = 20m });
			client.SaveDocument(invoice);
			StoreCommonTests.SetUpTabs();
			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenDocument(invoice.Id);
			var editor = (IncomingInvoiceForm)TabManager.INSTANCE.GetControlById(invoice.Id.ToString());

			var output = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "terminal-" + Guid.NewGuid().ToString("N"));
			var driver = Brarovo.Common.DataTerminalDriverConfig.INSTANCE.CleverenceDriver;
			var messages = new List<string>();
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
			driver.IsActive = true;
			driver.OutputPath = output;
			try
			{
				((DevExpress.XtraBars.BarButtonItem)typeof(InvoiceFormControl).GetField("barButtonItemUnloadToCsv", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)).PerformClick();

				// The user is told the result once; the terminal's folder keeps the nomenclature, the document
				// file having gone to the device.
				Assert.Single(messages);
				Assert.Contains("4600000000055;" + num + ";Salt;;1", System.IO.File.ReadAllLines(System.IO.Path.Combine(output, Brarovo.Common.Csv.CsvProductConverter.NomenclatureFileName)));
				Assert.Equal(new[] { Brarovo.Common.Csv.CsvProductConverter.NomenclatureFileName }, System.IO.Directory.GetFiles(output).Select(System.IO.Path.GetFileName));
			}
			finally
			{
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
				driver.IsActive = false;
				driver.OutputPath = null;
				TabManager.INSTANCE.DeleteTab(invoice.Id.ToString());
				if (System.IO.Directory.Exists(output))
					System.IO.Directory.Delete(output, true);
			}
		}

		[Fact]
		public void TheSupplierOrderOfAnEdiInvoiceOpensFromItsEditor()
		{
			SetUpCorporation();
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Dairy farm", Supplier = true });
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var invoice = new EdiIncomingInvoice
			{
				Id = Guid.NewGuid(), DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "EDI-1", DateIncoming = DateTime.Today,
				Supplier = supplier, DefaultStore = store, Items = new List<AbstractInvoiceItem>(), EdiId = "E-1",
				EdiOrder = new EdiOrderDocument { Id = Guid.NewGuid(), Number = "ORD-5", DateIncoming = DateTime.Today, Seller = supplier, Items = new List<EdiOrderItem> { new EdiOrderItem { Num = "1" } } }
			};
			client.SaveDocument(invoice);
			StoreCommonTests.SetUpTabs();
			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenDocument(invoice.Id);
			var editor = (IncomingInvoiceForm)TabManager.INSTANCE.GetControlById(invoice.Id.ToString());

			typeof(IncomingInvoiceForm).GetMethod("BarButtonItemOpenExternalOrderOnItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { null, null });

			var order = (EdiExternalOrderForm)TabManager.INSTANCE.GetControlById(invoice.EdiOrder.Id.ToString());
			Assert.Equal("ORD-5", order.Order.Number);
			Assert.Equal(supplier.Id, order.Order.Seller.Id);
			Assert.Single(order.Order.Items);
			TabManager.INSTANCE.DeleteTab(invoice.EdiOrder.Id.ToString());
			TabManager.INSTANCE.DeleteTab(invoice.Id.ToString());
		}

		[Fact]
		public void TheOutgoingInvoiceEditorSavesTheChangedLine()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Bread", Num = "0002", Type = ProductType.GOODS, MainUnit = unit, VatPercent = 20m });
			var invoice = new OutgoingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.OUTGOING_INVOICE, DocumentNumber = "OUT-2", DateIncoming = DateTime.Today, DefaultStore = store,
				AccountTo = client.Save(new Account(Guid.NewGuid(), new LocalizableValue("Cost of sales"), AccountType.COST_OF_GOODS_SOLD)),
				RevenueAccount = client.Save(new Account(Guid.NewGuid(), new LocalizableValue("Sales revenue"), AccountType.INCOME)),
				Items = new List<AbstractInvoiceItem>()
			};
			invoice.Items.Add(new OutgoingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = product, AmountUnit = unit, Store = store, Amount = 2m, Price = 60m, Sum = 120m, SumWithoutNds = 100m, NdsPercent = 20m });
			client.SaveDocument(invoice);
			StoreCommonTests.SetUpTabs();
			var wasUser = Permission.CurrentUser;
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
			try
			{
				SaveChangedOutgoingLine(invoice);
			}
			finally
			{
				Permission.CurrentUser = wasUser;
			}

			var item = ((OutgoingInvoice)ServiceClientFactory.DocumentService.GetDocument(DocumentType.OUTGOING_INVOICE, invoice.Id).CallSync()).Items.Single();
			Assert.Equal(3m, item.Amount);
			Assert.Equal(180m, item.Sum);
		}

		private static void SaveChangedOutgoingLine(OutgoingInvoice invoice)
		{
			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenDocument(invoice.Id);
			var editor = (OutgoingInvoiceForm)TabManager.INSTANCE.GetControlById(invoice.Id.ToString());
			var line = ((BindingList<InvoiceRecord>)typeof(InvoiceFormControl).GetField("recordList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor))
				.Single(r => r.Product != null);
			// The store balances are read in the background and shown before the user edits.
			var balance = typeof(InvoiceFormControl).GetField("balance", BindingFlags.Instance | BindingFlags.NonPublic);
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (balance.GetValue(editor) == null && DateTime.UtcNow < deadline)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
			Assert.NotNull(balance.GetValue(editor));
			Application.DoEvents();

			line.InCount = 3m;
			line.ActualAmount = 3m;
			Assert.True(editor.Save(false));
			TabManager.INSTANCE.DeleteTab(invoice.Id.ToString());
		}

		[Fact]
		public void ANewOutgoingInvoiceAndANewSalesDocumentAreSavedWithTwoLinesAndListedWithTheirSums()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var products = new[] { "Barley", "Millet" }.Select((name, i) => client.Save(new Product(Guid.NewGuid()) { Name = name, Num = "001" + i, Type = ProductType.GOODS, MainUnit = unit, VatPercent = 20m })).ToList();
			var buyer = client.Save(new User(Guid.NewGuid()) { Name = "Canteen", Client = true });
			var accountTo = client.Save(new Account(Guid.NewGuid(), new LocalizableValue("Cost of sales"), AccountType.COST_OF_GOODS_SOLD));
			var revenue = client.Save(new Account(Guid.NewGuid(), new LocalizableValue("Sales revenue"), AccountType.INCOME));
			StoreCommonTests.SetUpTabs();
			var wasUser = Permission.CurrentUser;
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
			try
			{
				// The invoice list's "new outgoing invoice" and the sales list's "new": the user picks the buyer, the
				// accounts and the store, enters two lines (2 x 30 and 3 x 40) and saves.
				var invoices = (IncomingInvoiceGrid)new IncomingInvoiceTab("Invoices").CreateControl();
				((DevExpress.XtraBars.BarButtonItem)typeof(IncomingInvoiceGrid).GetField("barButtonOutgointInvoice", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(invoices)).PerformClick();
				var invoice = SaveNewDocument("OUT-NEW", buyer, accountTo, revenue, store, products);
				var sales = (SalesDocumentGrid)new SalesDocumentTabPage("Sales documents").CreateControl();
				sales.buttonNew.PerformClick();
				var sale = SaveNewDocument("SD-NEW", null, accountTo, revenue, store, products);

				var storedInvoice = (OutgoingInvoice)ServiceClientFactory.DocumentService.GetDocument(DocumentType.OUTGOING_INVOICE, invoice.Id).CallSync();
				Assert.Equal(new[] { 60m, 120m }, storedInvoice.Items.OfType<OutgoingInvoiceItem>().Select(item => item.Sum ?? 0m));
				Assert.Equal(accountTo.Id, storedInvoice.AccountTo.Id);
				Assert.Equal(revenue.Id, storedInvoice.RevenueAccount.Id);
				var storedSale = (SalesDocument)ServiceClientFactory.DocumentService.GetDocument(DocumentType.SALES_DOCUMENT, sale.Id).CallSync();
				Assert.Equal(new[] { 60m, 120m }, storedSale.Items.OfType<SalesDocumentItem>().Select(item => item.Sum ?? 0m));
				Assert.Equal(accountTo.Id, storedSale.AccountTo.Id);
				Assert.Equal(180m, ListedSum(new IncomingInvoiceTab("Invoices"), "OUT-NEW"));
				Assert.Equal(180m, ListedSum(new SalesDocumentTabPage("Sales documents"), "SD-NEW"));
			}
			finally
			{
				Permission.CurrentUser = wasUser;
			}
		}

		[Fact]
		public void ASalesDocumentSavedWithOkIsListedAtOnceInTheOpenSalesList()
		{
			SetUpCorporation();
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var products = new[] { "Rye", "Oats" }.Select((name, i) => client.Save(new Product(Guid.NewGuid()) { Name = name, Num = "002" + i, Type = ProductType.GOODS, MainUnit = MeasureUnit.DefaultKgUnit, VatPercent = 20m })).ToList();
			var accountTo = client.Save(new Account(Guid.NewGuid(), new LocalizableValue("Cost of sales"), AccountType.COST_OF_GOODS_SOLD));
			var revenue = client.Save(new Account(Guid.NewGuid(), new LocalizableValue("Sales revenue"), AccountType.INCOME));
			StoreCommonTests.SetUpTabs();
			using (var window = new Form())
			{
				// The main window's tabs, shown, with the sales list on them (auto refresh on, as it opens).
				var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
				window.Controls.Add(tabs);
				window.Show();
				TabManager.SetInstance(tabs);
				TabManager.INSTANCE.AddOrSelectPage(new SalesDocumentTabPage("Sales documents"));
				var sales = (SalesDocumentGrid)TabManager.INSTANCE.GetControlById(SalesDocumentTabPage.Id);
				sales.buttonNew.PerformClick();

				// OK saves and closes the editor; the open list shows the document without Refresh.
				SaveNewDocument("SD-OK", null, accountTo, revenue, store, products, true);
				Assert.Contains("SD-OK", ConnectedClient.ValuesOf(ConnectedClient.GridViewOf(sales), "Number", listed => listed.Contains("SD-OK")));
			}
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
		}

		/// <summary>Fills the new document's editor (the current tab) with the header and a line of 2 x 30 and one of 3 x 40, and saves it.</summary>
		private static AbstractDocument SaveNewDocument(string number, User buyer, Account accountTo, Account revenue, Store store, IList<Product> products, bool ok = false)
		{
			var editor = (InvoiceFormControl)TabManager.INSTANCE.GetCurrentControl();
			var flags = BindingFlags.Instance | BindingFlags.NonPublic;
			Func<string, DevExpress.XtraEditors.BaseEdit> box = name => (DevExpress.XtraEditors.BaseEdit)typeof(InvoiceFormControl).GetField(name, flags).GetValue(editor);
			box("textEditDocNum").EditValue = number;
			box("completionDefaultStore").EditValue = store;
			// A sales document names no buyer; an outgoing invoice's buyer is a client.
			if (buyer != null)
			{
				box("brarovoCompletionSupplierType").EditValue = CounteragentType.CLIENT;
				box("completionSupplier").EditValue = buyer;
			}
			box("completionAccountTo").EditValue = accountTo;
			box("completionRevenueAccount").EditValue = revenue;
			var records = (BindingList<InvoiceRecord>)typeof(InvoiceFormControl).GetField("recordList", flags).GetValue(editor);
			for (var i = 0; i < 2; i++)
			{
				// The editor's blank line takes the product; the editor gives a new blank line after it.
				var line = records.Single(r => r.IsEmptyRecord);
				line.Product = products[i];
				line.Store = store;
				line.InCount = 2m + i;
				line.InPrice = (2m + i) * (30m + 10m * i);
				typeof(InvoiceFormControl).GetMethod("AddEmptyRow", flags).Invoke(editor, null);
			}
			AbstractDocument saved;
			Assert.True(editor.Save(out saved, ok));
			if (!ok)
				TabManager.INSTANCE.DeleteTab(editor);
			return saved;
		}

		/// <summary>The sum the tab's list shows for the document of that number.</summary>
		private static decimal ListedSum(BaseTabPage tab, string number)
		{
			var control = tab.CreateControl();
			var window = new Form();
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			window.Show();
			Assert.True(tab.LoadData(control));
			var view = ConnectedClient.GridViewOf(control);
			var row = ConnectedClient.ValuesOf(view, "Number", listed => listed.Contains(number)).IndexOf(number);
			var sum = (decimal)view.GetRowCellValue(row, "SumToShow");
			window.Dispose();
			return sum;
		}

		[Fact]
		public void CalculatePricesMarksUpTheLastIncomingCostOfEachLine()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Rye", Num = "0003", Type = ProductType.GOODS, MainUnit = unit, VatPercent = 20m });
			var incoming = new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "IN-7", DateIncoming = DateTime.Today, DefaultStore = store, Items = new List<AbstractInvoiceItem>() };
			incoming.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = product, AmountUnit = unit, Store = store, Amount = 4m, Price = 25m, Sum = 100m, NdsPercent = 20m });
			client.SaveDocument(incoming);
			var invoice = new OutgoingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.OUTGOING_INVOICE, DocumentNumber = "OUT-7", DateIncoming = DateTime.Today, DefaultStore = store, Status = DocumentStatus.PROCESSED,
				AccountTo = client.Save(new Account(Guid.NewGuid(), new LocalizableValue("Cost of sales"), AccountType.COST_OF_GOODS_SOLD)),
				RevenueAccount = client.Save(new Account(Guid.NewGuid(), new LocalizableValue("Sales revenue"), AccountType.INCOME)),
				Items = new List<AbstractInvoiceItem>()
			};
			invoice.Items.Add(new OutgoingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = product, AmountUnit = unit, Store = store, Amount = 2m, Price = 60m, Sum = 120m, SumWithoutNds = 100m, NdsPercent = 20m });
			client.SaveDocument(invoice);
			StoreCommonTests.SetUpTabs();
			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenDocument(invoice.Id);
			var editor = (OutgoingInvoiceForm)TabManager.INSTANCE.GetControlById(invoice.Id.ToString());
			var line = ((BindingList<InvoiceRecord>)typeof(InvoiceFormControl).GetField("recordList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor))
				.Single(r => r.Product != null);
			var balance = typeof(InvoiceFormControl).GetField("balance", BindingFlags.Instance | BindingFlags.NonPublic);
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (balance.GetValue(editor) == null && DateTime.UtcNow < deadline)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
			// The user types a markup of 50 % in the pricing dialog and presses OK.
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += (sender, args) =>
				{
					var dialog = Application.OpenForms.OfType<Brarovo.UI.Pricing.PricingOptionsDialog>().FirstOrDefault(f => f.Visible);
					if (dialog == null)
						return;
					timer.Stop();
					var flags = BindingFlags.Instance | BindingFlags.NonPublic;
					((DevExpress.XtraEditors.BaseEdit)typeof(Brarovo.UI.Pricing.PricingOptionsDialog).GetField("cmbMarkup", flags).GetValue(dialog)).EditValue = "50";
					dialog.BeginInvoke((Action)(() => typeof(Brarovo.UI.Pricing.PricingOptionsDialog).GetMethod("buttonOK_Click", flags).Invoke(dialog, new object[] { null, EventArgs.Empty })));
				};
				timer.Start();
				typeof(InvoiceFormControl).GetMethod("barButtonItemCalcPrices_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { null, null });
			}
			TabManager.INSTANCE.DeleteTab(invoice.Id.ToString());
			// Cost 2 x 25 = 50, plus 50 %.
			Assert.Equal(75m, line.InPrice);
			Assert.Equal(37.5m, line.Price);
			Assert.Equal(50m, line.CostPriceSummary.Value);
		}

		[Fact]
		public void ShowIngredientsListsTheChartIngredientsOfTheSoldDishes()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Wheat flour", Num = "0004", Type = ProductType.GOODS, MainUnit = unit });
			var pancake = client.Save(new Product(Guid.NewGuid()) { Name = "Pancake", Num = "0005", Type = ProductType.DISH, MainUnit = unit });
			var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, pancake, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 2m };
			chart.Items = new List<AssemblyChartItem> { new AssemblyChartItem { Product = flour, AmountIn = 0.4m } };
			ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync();
			var sale = new SalesDocument(Guid.NewGuid()) { DocumentType = DocumentType.SALES_DOCUMENT, DocumentNumber = "SD-7", DateIncoming = DateTime.Today, DocStore = store, DefaultStore = store, Items = new List<AbstractInvoiceItem>() };
			sale.Items.Add(new SalesDocumentItem { Id = Guid.NewGuid(), Num = "1", Product = pancake, AmountUnit = unit, Store = store, Amount = 3m, Price = 10m, Sum = 30m });
			client.SaveDocument(sale);
			StoreCommonTests.SetUpTabs();
			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenDocument(sale.Id);
			var editor = (SalesDocumentControl)TabManager.INSTANCE.GetControlById(sale.Id.ToString());

			typeof(SalesDocumentControl).GetMethod("miShowIngredientsForSelected_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { null, EventArgs.Empty });

			var tabId = TabManager.INSTANCE.GetCurrentTabId();
			var written = (System.Collections.IList)typeof(IngredientWriteoffControl).GetField("goodsRecordList", BindingFlags.Instance | BindingFlags.NonPublic)
				.GetValue(TabManager.INSTANCE.GetControlById(tabId));
			TabManager.INSTANCE.DeleteTab(tabId);
			TabManager.INSTANCE.DeleteTab(sale.Id.ToString());
			// 0.4 kg of flour for 2 pancakes, 3 sold: 0.6 kg.
			var row = written.Cast<object>().Single();
			Assert.Equal("Wheat flour", ((Product)row.GetType().GetProperty("Product").GetValue(row)).Name);
			Assert.Equal(0.6m, (decimal?)row.GetType().GetProperty("Amount").GetValue(row));
		}

		/// <summary>Answers the pricing dialog the action opens with a markup of 50 % while the action runs.</summary>
		private static void WithMarkupOf50(Action action)
		{
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += (sender, args) =>
				{
					var dialog = Application.OpenForms.OfType<Brarovo.UI.Pricing.PricingOptionsDialog>().FirstOrDefault(f => f.Visible);
					if (dialog == null)
						return;
					timer.Stop();
					var flags = BindingFlags.Instance | BindingFlags.NonPublic;
					((DevExpress.XtraEditors.BaseEdit)typeof(Brarovo.UI.Pricing.PricingOptionsDialog).GetField("cmbMarkup", flags).GetValue(dialog)).EditValue = "50";
					dialog.BeginInvoke((Action)(() => typeof(Brarovo.UI.Pricing.PricingOptionsDialog).GetMethod("buttonOK_Click", flags).Invoke(dialog, new object[] { null, EventArgs.Empty })));
				};
				timer.Start();
				action();
			}
		}

		[Fact]
		public void SellByMarkupStoresTheMarkedUpPricesOnTheChosenOutgoingInvoice()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Oats", Num = "0006", Type = ProductType.GOODS, MainUnit = unit, VatPercent = 20m });
			var incoming = new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "IN-8", DateIncoming = DateTime.Today, DefaultStore = store, Items = new List<AbstractInvoiceItem>() };
			incoming.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = product, AmountUnit = unit, Store = store, Amount = 4m, Price = 25m, Sum = 100m, NdsPercent = 20m });
			client.SaveDocument(incoming);
			var invoice = new OutgoingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.OUTGOING_INVOICE, DocumentNumber = "OUT-8", DateIncoming = DateTime.Today, DefaultStore = store, Items = new List<AbstractInvoiceItem>() };
			invoice.Items.Add(new OutgoingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = product, AmountUnit = unit, Store = store, Amount = 2m, Price = 60m, Sum = 120m, NdsPercent = 20m });
			client.SaveDocument(invoice);
			var tab = new IncomingInvoiceTab("Invoices");
			var control = (IncomingInvoiceGrid)tab.CreateControl();
			var window = new Form();
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			window.Show();
			Assert.True(tab.LoadData(control));
			var view = ConnectedClient.GridViewOf(control);
			Assert.Contains("OUT-8", ConnectedClient.ValuesOf(view, "Number", listed => listed.Contains("OUT-8")));
			var row = Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i)).OfType<OutgoingDocumentListRecord>().First(r => r.DocumentID == invoice.Id);
			// The user chose the invoice's row and its menu's "sell by markup".
			typeof(IncomingInvoiceGrid).GetField("recordsToSell", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, new[] { row });
			WithMarkupOf50(() => typeof(IncomingInvoiceGrid).GetMethod("SellByMarkup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, null));
			window.Dispose();

			var item = ((OutgoingInvoice)ServiceClientFactory.DocumentService.GetDocument(DocumentType.OUTGOING_INVOICE, invoice.Id).CallSync()).Items.Single();
			// Cost 2 x 25 = 50, plus 50 %.
			Assert.Equal(75m, item.Sum);
			Assert.Equal(37.5m, item.Price);
		}

		[Fact]
		public void OutgoingInvoicesChosenInTheListAreUnloadedToTheTerminalWithTheirLines()
		{
			SetUpCorporation();
			var unit = MeasureUnit.DefaultKgUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var num = "T-" + Guid.NewGuid().ToString("N").Substring(0, 6);
			var pepper = client.Save(new Product(Guid.NewGuid())
			{
				Name = "Pepper", Num = num, Type = ProductType.GOODS, MainUnit = unit, VatPercent = 20m,
				Barcodes = new Dictionary<string, BarcodeContainer> { { "4600000000062", new BarcodeContainer("4600000000062", BarcodeKind.Gtin) } }
			});
			var invoice = new OutgoingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.OUTGOING_INVOICE, DocumentNumber = "OUT-T", DateIncoming = DateTime.Today, DefaultStore = store, Items = new List<AbstractInvoiceItem>() };
			invoice.Items.Add(new OutgoingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = pepper, AmountUnit = unit, Store = store, Amount = 3m, Price = 10m, Sum = 30m, NdsPercent = 20m });
			client.SaveDocument(invoice);
			StoreCommonTests.SetUpTabs();
			var tab = new IncomingInvoiceTab("Invoices");
			var control = (IncomingInvoiceGrid)tab.CreateControl();
			var window = new Form();
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			window.Show();
			Assert.True(tab.LoadData(control));
			var view = ConnectedClient.GridViewOf(control);
			Assert.Contains("OUT-T", ConnectedClient.ValuesOf(view, "Number", listed => listed.Contains("OUT-T")));
			view.ClearSelection();
			view.SelectRow(Enumerable.Range(0, view.RowCount).First(i => (view.GetRow(i) as OutgoingDocumentListRecord)?.DocumentID == invoice.Id));

			// The terminal's exchange program stands in as a script that copies the terminal's folder to the device.
			var output = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "terminal-" + Guid.NewGuid().ToString("N"));
			var device = output + "-device";
			System.IO.Directory.CreateDirectory(output);
			System.IO.Directory.CreateDirectory(device);
			var exchange = output + ".sh";
			System.IO.File.WriteAllText(exchange, "#!/bin/sh\ncp \"" + output + "\"/* \"" + device + "\"/\n");
			System.Diagnostics.Process.Start("chmod", "+x " + exchange).WaitForExit();
			var driver = Brarovo.Common.DataTerminalDriverConfig.INSTANCE.CleverenceDriver;
			var messages = new List<string>();
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
			driver.IsActive = true;
			driver.OutputPath = output;
			driver.ExePath = exchange;
			var wasUser = Permission.CurrentUser;
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
			try
			{
				// The list's operations menu: "upload to the terminal".
				var operations = (DevExpress.XtraBars.PopupMenu)typeof(Brarovo.UI.Common.AbstractDocumentManager).GetField("popupMenuOperations", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
				operations.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(link => link.Item).Single(item => item.Caption == "UploadToTerminalMenuTitle").PerformClick();

				// The user is told the result once; the device got the invoice's line: the plan, and a count of nothing yet.
				Assert.Single(messages);
				var document = System.IO.File.ReadAllLines(System.IO.Path.Combine(device, "OUT-T.csv"));
				Assert.Equal(new[] { "4600000000062;" + num + ";Pepper;;3;0" }, document);
			}
			finally
			{
				Permission.CurrentUser = wasUser;
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
				driver.IsActive = false;
				driver.OutputPath = null;
				driver.ExePath = null;
				if (TabManager.INSTANCE.ContainsTab(invoice.Id.ToString()))
					TabManager.INSTANCE.DeleteTab(invoice.Id.ToString());
				window.Dispose();
				System.IO.Directory.Delete(output, true);
				System.IO.Directory.Delete(device, true);
				System.IO.File.Delete(exchange);
			}
		}

		/// <summary>The entries a picker of the editor offers: its list less what its filters hide.</summary>
		private static List<T> Offered<T>(object editor, string picker)
		{
			var box = (Brarovo.UI.Common.BrarovoCompletion)typeof(InvoiceFormControl).GetField(picker, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
			var model = box.Properties.DataModel;
			return model.Data.OfType<T>().Where(item => model.Contains(item)).ToList();
		}

		[Fact]
		public void TheIncomingInvoiceIsSavedWithTheSupplierAndStorePickedFromItsPickers()
		{
			SetUpCorporation();
			var suffix = Guid.NewGuid().ToString("N").Substring(0, 6);
			var unit = MeasureUnit.DefaultKgUnit;
			var mill = client.Save(new User(Guid.NewGuid()) { Name = "Mill " + suffix, Supplier = true });
			var cook = client.Save(new User(Guid.NewGuid()) { Name = "Cook " + suffix, Employee = true });
			var pantry = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Pantry " + suffix, DepartmentEntity = Brarovo.Common.CompanySetup.INSTANCE.Department });
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "F-" + suffix, Type = ProductType.GOODS, MainUnit = unit, VatPercent = 20m });
			var invoice = new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "INV-P", DateIncoming = DateTime.Today, Items = new List<AbstractInvoiceItem>() };
			invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = flour, AmountUnit = unit, Amount = 2m, Price = 60m, Sum = 120m, SumWithoutNds = 100m, NdsPercent = 20m });
			client.SaveDocument(invoice);
			StoreCommonTests.SetUpTabs();
			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenDocument(invoice.Id);
			var editor = (IncomingInvoiceForm)TabManager.INSTANCE.GetControlById(invoice.Id.ToString());
			try
			{
				var suppliers = Offered<User>(editor, "completionSupplier");
				var stores = Offered<Store>(editor, "completionDefaultStore");
				Assert.Contains(suppliers, user => user.Id == mill.Id);
				Assert.DoesNotContain(suppliers, user => user.Id == cook.Id);
				Assert.Contains(stores, store => store.Id == pantry.Id);

				// The user picks the supplier, ticks "one store for all lines" and picks the store.
				((DevExpress.XtraEditors.BaseEdit)typeof(InvoiceFormControl).GetField("completionSupplier", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)).EditValue = suppliers.Single(user => user.Id == mill.Id);
				((DevExpress.XtraEditors.CheckEdit)typeof(InvoiceFormControl).GetField("checkDefaultStore", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)).Checked = true;
				((DevExpress.XtraEditors.BaseEdit)typeof(InvoiceFormControl).GetField("completionDefaultStore", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)).EditValue = stores.Single(store => store.Id == pantry.Id);
				var messages = new List<string>();
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return DialogResult.OK; };
				var ok = editor.Save(false);
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = Documents.Tests.UnansweredMessageBoxes.Answer;
				Assert.True(ok, string.Join("; ", messages));
			}
			finally
			{
				TabManager.INSTANCE.DeleteTab(invoice.Id.ToString());
			}

			var saved = (IncomingInvoice)ServiceClientFactory.DocumentService.GetDocument(DocumentType.INCOMING_INVOICE, invoice.Id).CallSync();
			Assert.Equal(mill.Id, saved.Supplier.Id);
			Assert.Equal(pantry.Id, saved.DefaultStore.Id);
		}

		[Fact]
		public void TheOutgoingInvoiceOffersItsClientsAsBuyersWhenClientsArePicked()
		{
			SetUpCorporation();
			var suffix = Guid.NewGuid().ToString("N").Substring(0, 6);
			var guest = client.Save(new User(Guid.NewGuid()) { Name = "Guest " + suffix, Client = true });
			var cook = client.Save(new User(Guid.NewGuid()) { Name = "Cook " + suffix, Employee = true });
			var invoice = new OutgoingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.OUTGOING_INVOICE, DocumentNumber = "OUT-B", DateIncoming = DateTime.Today, Items = new List<AbstractInvoiceItem>() };
			client.SaveDocument(invoice);
			StoreCommonTests.SetUpTabs();
			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenDocument(invoice.Id);
			var editor = (OutgoingInvoiceForm)TabManager.INSTANCE.GetControlById(invoice.Id.ToString());
			try
			{
				((DevExpress.XtraEditors.BaseEdit)typeof(InvoiceFormControl).GetField("brarovoCompletionSupplierType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)).EditValue = CounteragentType.CLIENT;

				var buyers = Offered<User>(editor, "completionSupplier");
				Assert.Contains(buyers, user => user.Id == guest.Id);
				Assert.DoesNotContain(buyers, user => user.Id == cook.Id);
			}
			finally
			{
				TabManager.INSTANCE.DeleteTab(invoice.Id.ToString());
			}
		}

		[Fact]
		public void PricesOfTheBuyersPriceCategoryFromTheProcessedMenuAreAppliedToTheOutgoingInvoice()
		{
			SetUpCorporation();
			var suffix = Guid.NewGuid().ToString("N").Substring(0, 6);
			var unit = MeasureUnit.DefaultPieceUnit;
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Bar " + suffix });
			var lemonade = client.Save(new Product(Guid.NewGuid()) { Name = "Lemonade " + suffix, Num = "L-" + suffix, Type = ProductType.DISH, MainUnit = unit, VatPercent = 20m });
			var staff = client.Save(new ClientPriceCategory(Guid.NewGuid()) { NameLocal = "Staff " + suffix });
			var buyer = client.Save(new User(Guid.NewGuid()) { Name = "Canteen " + suffix, Supplier = true, PriceCategory = staff });
			// The menu of the server's department since yesterday: 100 for everybody, 80 for the staff category.
			var menu = new TreeMenuChangeDocument(Guid.NewGuid(), DateTime.Today.AddDays(-1), "MC-" + suffix, DocumentStatus.PROCESSED, DateTime.MaxValue) { DocumentType = DocumentType.MENU_CHANGE };
			var line = new TreeMenuChangeDocumentItem(Guid.NewGuid(), menu, 1, lemonade, null, true, 100m, null, new HashSet<DepartmentEntity> { Brarovo.Common.CompanySetup.INSTANCE.Department });
			line.PricesForCategories[staff] = 80m;
			line.IncludeForCategories[staff] = true;
			menu.Items = new List<TreeMenuChangeDocumentItem> { line };
			client.SaveDocument(menu);
			var invoice = new OutgoingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.OUTGOING_INVOICE, DocumentNumber = "OUT-P", DateIncoming = DateTime.Today, DefaultStore = store, Supplier = buyer, Items = new List<AbstractInvoiceItem>()
			};
			invoice.Items.Add(new OutgoingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = lemonade, AmountUnit = unit, Store = store, Amount = 2m, Price = 10m, Sum = 20m, NdsPercent = 20m });
			client.SaveDocument(invoice);
			StoreCommonTests.SetUpTabs();
			Brarovo.UI.Common.StoreCommonInstance.INSTANCE.OpenDocument(invoice.Id);
			var editor = (OutgoingInvoiceForm)TabManager.INSTANCE.GetControlById(invoice.Id.ToString());
			var record = ((BindingList<InvoiceRecord>)typeof(InvoiceFormControl).GetField("recordList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)).Single(r => r.Product != null);
			try
			{
				// "Prices from the price list" of the editor's menu.
				typeof(OutgoingInvoiceForm).GetMethod("barButtonItemCalcPricesByPriceList_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { null, null });
			}
			finally
			{
				TabManager.INSTANCE.DeleteTab(invoice.Id.ToString());
			}
			Assert.Equal(80m, record.Price);
		}

		/// <summary>A new incoming invoice editor in a shown window, its first line's product cell in edit.</summary>
		private static IncomingInvoiceForm EditFirstProductCell(out Form window, out Brarovo.UI.Common.BrarovoCompletion cell)
		{
			// What Main sets before the login; an administrator may add products.
			Brarovo.Framework.Common.Office.Config.CommonConfig.Instance = Brarovo.Common.Config.Instance;
			// The program's completion models (their product list makes products).
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
			var models = DiHelper.Container.Resolve<Brarovo.UI.Common.IBrarovoCompletionModels>();
			DiHelper.Container.RegisterInstance<Brarovo.UI.Common.IBrarovoCompletionModels>(new BackOfficeCompletionModels());
			var editor = new IncomingInvoiceForm { Dock = DockStyle.Fill };
			window = new Form();
			window.Disposed += (s, e) => { Permission.CurrentUser = null; DiHelper.Container.RegisterInstance(models); };
			window.Controls.Add(editor);
			window.Show();
			editor.SetData(new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "INV-L", DateIncoming = DateTime.Today, Items = new List<AbstractInvoiceItem>() });
			var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(InvoiceFormControl).GetField("gridViewAdvBanded", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
			view.FocusedRowHandle = 0;
			view.FocusedColumn = (DevExpress.XtraGrid.Columns.GridColumn)typeof(InvoiceFormControl).GetField("columnProduct", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
			view.ShowEditor();
			cell = (Brarovo.UI.Common.BrarovoCompletion)view.ActiveEditor;
			return editor;
		}

		private static InvoiceRecord FirstLine(IncomingInvoiceForm editor) => ((BindingList<InvoiceRecord>)typeof(InvoiceFormControl).GetField("recordList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor))[0];

		[Fact]
		public void AProductPickedInTheLinesProductCellIsPostedToTheLineAtOnce()
		{
			SetUpCorporation();
			var salt = client.Save(new Product(Guid.NewGuid()) { Name = "Salt " + Guid.NewGuid().ToString("N").Substring(0, 4), Num = "S-1", Type = ProductType.GOODS, MainUnit = MeasureUnit.DefaultKgUnit });
			var editor = EditFirstProductCell(out var window, out var cell);
			try
			{
				cell.EditValue = salt;
				Assert.Equal(salt.Id, FirstLine(editor).Product?.Id);
			}
			finally { window.Dispose(); }
		}

		[Fact]
		public void AProductMadeWithThePlusOfTheProductCellIsShownInTheCellAndKeptByEnter()
		{
			SetUpCorporation();
			var name = "Salt " + Guid.NewGuid().ToString("N").Substring(0, 4);
			var editor = EditFirstProductCell(out var window, out var cell);
			try
			{
				// The user types the start of the name and presses "+"; the product card makes the product.
				foreach (var key in name.Substring(0, 3)) cell.SendKey(null, new KeyPressEventArgs(key));
				cell.Properties.CustomCreateEntity += args => args.Value = client.Save(new Product(Guid.NewGuid()) { Name = name, Num = "S-2", Type = ProductType.GOODS, MainUnit = MeasureUnit.DefaultKgUnit });
				cell.PerformClick(cell.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus));
				Application.DoEvents();
				Assert.Equal(name, cell.Text);
				cell.SendKey(new KeyEventArgs(Keys.Enter));
				Application.DoEvents();
				Assert.Equal(name, FirstLine(editor).Product?.Name);
				var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(InvoiceFormControl).GetField("gridViewAdvBanded", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				Assert.Equal("S-2", view.GetRowCellDisplayText(0, (DevExpress.XtraGrid.Columns.GridColumn)typeof(InvoiceFormControl).GetField("columnCode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)));
			}
			finally { window.Dispose(); }
		}

		[Fact]
		public void AProductMadeWithThePlusAfterTheCodeCellWasOpenedShowsItsCodeInTheCodeCell()
		{
			SetUpCorporation();
			var editor = EditFirstProductCell(out var window, out var cell);
			try
			{
				var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(InvoiceFormControl).GetField("gridViewAdvBanded", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				var code = (DevExpress.XtraGrid.Columns.GridColumn)typeof(InvoiceFormControl).GetField("columnCode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				var product = view.FocusedColumn;
				// The user clicks the line's code cell first, then its product cell, whose "+" makes the product.
				view.FocusedColumn = code;
				view.ShowEditor();
				view.FocusedColumn = product;
				view.ShowEditor();
				cell = (Brarovo.UI.Common.BrarovoCompletion)view.ActiveEditor;
				cell.Properties.CustomCreateEntity += args => args.Value = client.Save(new Product(Guid.NewGuid()) { Name = "Salt " + Guid.NewGuid().ToString("N").Substring(0, 4), Num = "S-3", Type = ProductType.GOODS, MainUnit = MeasureUnit.DefaultKgUnit });
				cell.PerformClick(cell.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus));
				Application.DoEvents();
				Assert.Equal("S-3", view.GetRowCellDisplayText(0, code));
			}
			finally { window.Dispose(); }
		}

		[Fact]
		public void LineKeepsItsVatInsideTheSumAndFollowsTheEditedField()
		{
			var line = new InvoiceRecord { Nds = 20m, PackageAmount = 2m, Price = 60m };
			Assert.Equal(120m, line.InPrice);
			Assert.Equal(20m, line.NDSSumm);
			Assert.Equal(100m, line.SummWithoutNDS);

			line.InPrice = 150m;
			Assert.Equal(75m, line.Price);

			line.DisableRecalc();
			line.InCount = 5m;
			Assert.Equal(2m, line.PackageAmount);
			line.EnableRecalc();
			line.ForwardBackwardCalculate("InCount");
			Assert.Equal(5m, line.PackageAmount);
			Assert.Equal(375m, line.InPrice);
		}
	}
}
