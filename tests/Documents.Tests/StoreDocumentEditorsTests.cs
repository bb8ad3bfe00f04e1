using System;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Documents.Tests
{
	/// <summary>
	/// The editor of the write-offs (part 017) saves what the user changed on the server: the
	/// document opens from the store (as from its list), the user edits its comment and presses Apply.
	/// </summary>
	[Collection("server")]
	public class StoreDocumentEditorsTests : IDisposable
	{
		private readonly ConnectedClient client;
		private readonly Func<User> wasUser = Permission.CurrentUser;

		public StoreDocumentEditorsTests(ConnectedClient client)
		{
			this.client = client;
			StoreCommonTests.SetUpTabs();
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
		}

		public void Dispose()
		{
			Permission.CurrentUser = wasUser;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
		}

		/// <summary>
		/// Stores the document with a line of flour, opens it in its editor tab, changes the comment
		/// and applies; gives the document the server then holds.
		/// </summary>
		private AbstractDocument EditAndApply(AbstractDocument document, DocumentType type, Action<IncomingDocumentsEditor> fill = null)
		{
			var unit = MeasureUnit.DefaultKgUnit;
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "0001", MainUnit = unit, Type = ProductType.GOODS });
			document.DocumentType = type;
			document.DateIncoming = DateTime.Today;
			document.DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, flour, null, 1m, 2m, unit, null, null) };
			client.SaveDocument(document);

			StoreCommonInstance.INSTANCE.OpenDocument(type, document.Id);
			var editor = (IncomingDocumentsEditor)TabManager.INSTANCE.GetControlById(document.Id.ToString());
			Assert.NotNull(editor);
			var known = new System.Collections.Generic.HashSet<Form>(Application.OpenForms.Cast<Form>());
			var shown = new System.Collections.Generic.List<string>();
			// A message the editor shows is noted and answered with its default button.
			// A message box of the editor is noted and answered with yes.
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { shown.Add(args.Caption + ": " + args.Text); return DialogResult.Yes; };
			using (var timer = new Timer { Interval = 100 })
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
				try
				{
					Assert.Equal(document.DocumentNumber, editor.DocumentNumber);
					editor.DocumentComment = "checked by the chef";
					fill?.Invoke(editor);
					editor.OnBrarovoApply();
				}
				finally
				{
					TabManager.INSTANCE.DeleteTab(document.Id.ToString());
				}
			}
			Assert.Empty(shown);
			return ServiceClientFactory.DocumentService.GetDocument(type, document.Id).CallSync();
		}

		private static void AssertSavedWithItsLine(AbstractDocument saved)
		{
			Assert.Equal("checked by the chef", saved.Comment);
			Assert.Equal("Flour", saved.DocItems.Single().Product.Name);
		}

		[Fact]
		public void ANewWriteOffShowsItsLinesGridOnEveryProductTypeTab()
		{
			LayoutSaveHelperBuilder.Factory = new Brarovo.UI.Common.Managers.RMSLayoutSaveHelperFactory();
			var tab = new WriteOffDocumentTab("Write-offs");
			using (var window = new Form())
			{
				// The main window's tabs, shown, with the write-off list on them.
				var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
				window.Controls.Add(tabs);
				window.Show();
				TabManager.SetInstance(tabs);
				TabManager.INSTANCE.AddOrSelectPage(tab);
				((AbstractDocumentManager)TabManager.INSTANCE.GetControlById(TabManager.INSTANCE.GetCurrentTabId())).buttonNew.PerformClick();
				var editor = Assert.IsType<WriteOffForm>(TabManager.INSTANCE.GetControlById(TabManager.INSTANCE.GetCurrentTabId()));
				var productTypes = (DevExpress.XtraTab.XtraTabControl)typeof(IncomingDocumentsEditor).GetField("productTypeFilterableTabControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(editor);
				// The lines grid stands on the tab shown, the one of every type first, then on each tab the user picks.
				foreach (var page in productTypes.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().ToList())
				{
					productTypes.SelectedTabPage = page;
					Assert.Same(page, editor.GridControl.Parent);
					Assert.True(editor.GridControl.Visible);
				}
			}
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
		}

		[Fact]
		public void WriteOffEditorSavesTheChangedWriteOff()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
			var saved = EditAndApply(new WriteoffDocument(Guid.NewGuid(), DateTime.Today, "WO-ED", DocumentStatus.NEW, store, account), DocumentType.WRITEOFF_DOCUMENT);
			AssertSavedWithItsLine(saved);
			Assert.Equal(store.Id, saved.DocStore.Id);
		}

		[Fact]
		public void AWriteOffSavedInItsEditorIsListedAmongTheWriteOffs()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
			var saved = EditAndApply(new WriteoffDocument(Guid.NewGuid(), DateTime.Today, "WO-LIST", DocumentStatus.NEW, store, account), DocumentType.WRITEOFF_DOCUMENT);
			Assert.Contains(ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(DateTime.Today, DateTime.Today, DocumentType.WRITEOFF_DOCUMENT).CallSync(), r => r.DocumentID == saved.Id);
		}

		[Fact]
		public void AProcessedWriteOffIsListedProcessedWithTheCostOfItsLinesAndItsStore()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var unit = MeasureUnit.DefaultKgUnit;
			var milk = client.Save(new Product(Guid.NewGuid()) { Name = "Milk", Num = "M-01", MainUnit = unit, Type = ProductType.GOODS });
			client.SaveDocument(new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "IN-MILK", DateIncoming = DateTime.Today, Status = DocumentStatus.PROCESSED, DefaultStore = store,
				Items = new System.Collections.Generic.List<AbstractInvoiceItem> { new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = milk, Amount = 10m, Sum = 500m } }
			});
			// The line costs what the server reckons for the day, as the write-off editor takes it.
			var cost = ServiceClientFactory.StoreService.GetCostPricesByDateForProducts(DateTime.Now, store, new[] { milk }, false).CallSync().Single().Value.Value.Value;
			var writeoff = new WriteoffDocument(Guid.NewGuid(), DateTime.Now, "WO-PROC", DocumentStatus.PROCESSED, store, null) { DocumentType = DocumentType.WRITEOFF_DOCUMENT };
			writeoff.DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, milk, null, 1m, 2m, unit, null, null) { Sum = 2m * cost } };
			client.SaveDocument(writeoff);

			var record = (AccountingDocumentListRecord)ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(DateTime.Today, DateTime.Today, DocumentType.WRITEOFF_DOCUMENT).CallSync()
				.Single(r => r.DocumentID == writeoff.Id);
			Assert.True(record.Processed);
			Assert.Equal(100m, record.SumToShow);
			Assert.Equal("Kitchen", record.StoreFromAsString);
		}

		[Fact]
		public void AWriteOffLineShowsTheCodeOfItsProduct()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var unit = MeasureUnit.DefaultKgUnit;
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "F-0042", MainUnit = unit, Type = ProductType.GOODS });
			var document = new WriteoffDocument(Guid.NewGuid(), DateTime.Today, "WO-CODE", DocumentStatus.NEW, store, null) { DocumentType = DocumentType.WRITEOFF_DOCUMENT };
			document.DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, flour, null, 1m, 2m, unit, null, null) };
			client.SaveDocument(document);
			StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.WRITEOFF_DOCUMENT, document.Id);
			var editor = (IncomingDocumentsEditor)TabManager.INSTANCE.GetControlById(document.Id.ToString());
			var view = (DevExpress.XtraGrid.Views.Grid.GridView)editor.MainView;
			var code = view.GetRowCellDisplayText(0, view.Columns["ProductNum"]);
			TabManager.INSTANCE.DeleteTab(document.Id.ToString());
			Assert.Equal("F-0042", code);
		}

		[Fact]
		public void WriteOffEditorShowsItsDateAsADate()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
			var document = new WriteoffDocument(Guid.NewGuid(), new DateTime(2026, 3, 14), "WO-DATE", DocumentStatus.NEW, store, account) { DocumentType = DocumentType.WRITEOFF_DOCUMENT };
			client.SaveDocument(document);
			StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.WRITEOFF_DOCUMENT, document.Id);
			var editor = (IncomingDocumentsEditor)TabManager.INSTANCE.GetControlById(document.Id.ToString());
			// The editor shown in a window, as its tab shows it.
			var holder = editor.Parent;
			using (var window = new Form())
			{
				window.Controls.Add(editor);
				window.Show();
				try
				{
					// The date editor shows the date in the format of its mask (from the editor's resources).
					var shown = editor.Controls.Find("dateEditDate", true).Single().Controls.OfType<DateTimePicker>().Single().Text;
					Assert.True(DateTime.TryParse(shown, out var date), shown);
					Assert.Equal(document.DateIncoming, date);
				}
				finally
				{
					holder.Controls.Add(editor);
					TabManager.INSTANCE.DeleteTab(document.Id.ToString());
				}
			}
		}

		[Fact]
		public void ProcessingAWriteOffWithAZeroAmountLineAsksFirst()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
			var unit = MeasureUnit.DefaultKgUnit;
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "0001", MainUnit = unit, Type = ProductType.GOODS });
			var document = new WriteoffDocument(Guid.NewGuid(), DateTime.Today, "WO-ZERO", DocumentStatus.NEW, store, account) { DocumentType = DocumentType.WRITEOFF_DOCUMENT };
			document.DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, flour, null, 1m, 0m, unit, null, null) };
			client.SaveDocument(document);
			StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.WRITEOFF_DOCUMENT, document.Id);
			var editor = (IncomingDocumentsEditor)TabManager.INSTANCE.GetControlById(document.Id.ToString());
			var asked = new System.Collections.Generic.List<string>();
			var answer = DialogResult.No;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { asked.Add(args.Text); return answer; };
			editor.CheckEditProcessed.Checked = true;

			// Refused, the write-off is not saved; confirmed, it is saved processed.
			editor.OnBrarovoApply();
			Assert.Equal(DocumentStatus.NEW, ServiceClientFactory.DocumentService.GetDocument(DocumentType.WRITEOFF_DOCUMENT, document.Id).CallSync().Status);
			answer = DialogResult.Yes;
			editor.OnBrarovoApply();
			TabManager.INSTANCE.DeleteTab(document.Id.ToString());

			var zeroAmounts = typeof(IncomingDocumentsEditor).Assembly.GetType("Brarovo.UI.DocumentManager.Properties.Resources")
				.GetProperty("ErrorMessageCantProcessZeroAmounts", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
			Assert.Equal(new[] { zeroAmounts, zeroAmounts }, asked);
			Assert.Equal(DocumentStatus.PROCESSED, ServiceClientFactory.DocumentService.GetDocument(DocumentType.WRITEOFF_DOCUMENT, document.Id).CallSync().Status);
		}

		[Fact]
		public void InternalTransferEditorSavesTheStoreToAsItsAccount()
		{
			var from = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var to = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Bar" });
			var saved = EditAndApply(new InternalTransfer(Guid.NewGuid(), DateTime.Today, "IT-ED", DocumentStatus.NEW, from, to), DocumentType.INTERNAL_TRANSFER);
			AssertSavedWithItsLine(saved);
			Assert.Equal(to.Id, saved.DocAccount.Id);
			Assert.Equal(to.Id, saved.DocStoreTo.Id);
		}

		[Fact]
		public void AnInternalTransferBetweenStoresOfTheOneDepartmentIsSaved()
		{
			var department = Brarovo.Common.CompanySetup.INSTANCE.Department;
			var from = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Cellar", DepartmentEntity = department });
			var to = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Terrace", DepartmentEntity = department });
			AssertSavedWithItsLine(EditAndApply(new InternalTransfer(Guid.NewGuid(), DateTime.Today, "IT-DEP", DocumentStatus.NEW, from, to), DocumentType.INTERNAL_TRANSFER));
		}

		[Fact]
		public void ShippingTransfersWhatTheProductionsStoreLacksFromTheDepartmentsOtherStores()
		{
			var department = Brarovo.Common.CompanySetup.INSTANCE.Department;
			var milk = client.Save(new Product(Guid.NewGuid()) { Name = "Milk", MainUnit = MeasureUnit.DefaultKgUnit, Type = ProductType.GOODS });
			Func<string, decimal, Store> holding = (name, amount) =>
			{
				var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = name, DepartmentEntity = department });
				client.SaveDocument(new IncomingInvoice(Guid.NewGuid())
				{
					DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "SH-" + name, DateIncoming = DateTime.Today, Status = DocumentStatus.PROCESSED, DefaultStore = store,
					Items = new System.Collections.Generic.List<AbstractInvoiceItem> { new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = milk, Amount = amount, Sum = amount * 10m } }
				});
				return store;
			};
			var kitchen = holding("Kitchen", 1m);
			holding("Cellar", 2m);
			holding("Pantry", 3m);
			var goods = new System.Collections.Generic.List<GoodRecord> { new GoodRecord { Product = milk, Amount = 5m } };

			var transfers = ServiceClientFactory.StoreService.CreateInternalTransfersForStores(goods, department, kitchen).CallSync();
			Assert.Equal(4m, transfers.Values.Sum(t => t.DocItems.Single(i => i.Product.Id == milk.Id).Amount));
			// Opened and saved as the production editor opens them: to be processed.
			foreach (var transfer in transfers.Values)
			{
				var form = new InternalTransferForm();
				form.SetData(transfer);
				form.CheckEditProcessed.Checked = true;
				TabManager.INSTANCE.AddOrSelectPage(form, "Transfer", transfer.Id.ToString(), Brarovo.UI.Common.ControlExtentions.ControlExtensions.CheckForClose);
				form.OnBrarovoApply();
				TabManager.INSTANCE.DeleteTab(transfer.Id.ToString());
			}
			Assert.Empty(ServiceClientFactory.StoreService.CreateInternalTransfersForStores(goods, department, kitchen).CallSync());
		}

		[Fact]
		public void ProductionEditorSavesTheChangedProduction()
		{
			var from = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Bakery" });
			var to = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Shop" });
			var saved = EditAndApply(new ProductionDocument(Guid.NewGuid(), DateTime.Today, "PR-ED", DocumentStatus.NEW, from, to) { DocStoreTo = to }, DocumentType.PRODUCTION_DOCUMENT);
			AssertSavedWithItsLine(saved);
			Assert.Equal(to.Id, saved.DocAccount.Id);
		}

		[Fact]
		public void TransformationAndDisassemblyEditorsSaveTheChangedDocument()
		{
			var from = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Cellar" });
			var to = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Grill" });
			var unit = MeasureUnit.DefaultPieceUnit;
			var dough = client.Save(new Product(Guid.NewGuid()) { Name = "Dough", Num = "0002", MainUnit = unit, Type = ProductType.GOODS });
			var transformed = EditAndApply(new TransformationDocument(Guid.NewGuid(), DateTime.Today, "TR-ED", DocumentStatus.NEW, from, to, dough, null, 1m, unit), DocumentType.TRANSFORMATION_DOCUMENT);
			AssertSavedWithItsLine(transformed);
			Assert.Equal(to.Id, transformed.DocAccount.Id);
			var disassembled = EditAndApply(new DisassembleDocument(Guid.NewGuid(), DateTime.Today, "DS-ED", DocumentStatus.NEW, from, to, dough, null, 1m, unit), DocumentType.DISASSEMBLE_DOCUMENT,
				editor => editor.Records.Single(r => r.Product != null).MainProductAmountPercent = 100m);
			AssertSavedWithItsLine(disassembled);
			Assert.Equal(to.Id, disassembled.DocAccount.Id);
			// Opened again, the disassembly shows the line's share as it was saved.
			StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.DISASSEMBLE_DOCUMENT, disassembled.Id);
			var reopened = (IncomingDocumentsEditor)TabManager.INSTANCE.GetControlById(disassembled.Id.ToString());
			try
			{
				Assert.Equal(100m, reopened.Records.Single(r => r.Product != null).MainProductAmountPercent);
			}
			finally
			{
				TabManager.INSTANCE.DeleteTab(disassembled.Id.ToString());
			}
		}

		[Fact]
		public void StoreBalancesFollowTheInventoryProductionTransformationDisassemblyAndSales()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var unit = MeasureUnit.DefaultKgUnit;
			var milk = client.Save(new Product(Guid.NewGuid()) { Name = "Milk", Num = "B-01", MainUnit = unit, Type = ProductType.GOODS });
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "B-02", MainUnit = unit, Type = ProductType.GOODS });
			var minute = DateTime.Now.AddMinutes(-10);
			Func<Product, decimal, IncomingDocumentItem[]> line = (product, amount) => new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, product, null, 1m, amount, unit, null, null) };
			Action<AbstractDocument, DocumentType> save = (document, type) =>
			{
				document.DocumentType = type;
				document.DateIncoming = minute = minute.AddMinutes(1);
				document.Status = DocumentStatus.PROCESSED;
				client.SaveDocument(document);
			};
			save(new IncomingInvoice(Guid.NewGuid())
			{
				DefaultStore = store, Items = new System.Collections.Generic.List<AbstractInvoiceItem>
				{
					new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = milk, Amount = 10m, Sum = 600m },
					new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "2", Product = flour, Amount = 20m, Sum = 600m }
				}
			}, DocumentType.INCOMING_INVOICE);
			save(new IncomingInventory(Guid.NewGuid()) { DocStore = store, DocItems = line(milk, 8m) }, DocumentType.INCOMING_INVENTORY);
			save(new ProductionDocument(Guid.NewGuid(), minute, "PR-BAL", DocumentStatus.PROCESSED, store, null) { DocItems = line(flour, 2m) }, DocumentType.PRODUCTION_DOCUMENT);
			save(new TransformationDocument(Guid.NewGuid(), minute, "TR-BAL", DocumentStatus.PROCESSED, store, store, milk, null, 1m, unit) { DocItems = line(flour, 1m) }, DocumentType.TRANSFORMATION_DOCUMENT);
			save(new DisassembleDocument(Guid.NewGuid(), minute, "DS-BAL", DocumentStatus.PROCESSED, store, store, milk, null, 2m, unit) { DocItems = line(flour, 0.8m) }, DocumentType.DISASSEMBLE_DOCUMENT);
			save(new SalesDocument(Guid.NewGuid())
			{
				DefaultStore = store, Items = new System.Collections.Generic.List<AbstractInvoiceItem> { new SalesDocumentItem { Id = Guid.NewGuid(), Num = "1", Product = milk, Amount = 1m, Sum = 100m } }
			}, DocumentType.SALES_DOCUMENT);

			var amounts = ServiceClientFactory.StoreService.GetStoreBalance(DateTime.Now, store).CallSync().Amounts;
			Assert.Equal(6m, amounts.Single(p => p.Key.Id == milk.Id).Value);
			// Flour has no chart: its production takes what it makes (20 + 2 - 2 - 1 + 0.8).
			Assert.Equal(19.8m, amounts.Single(p => p.Key.Id == flour.Id).Value);
		}

		/// <summary>
		/// Milk 20 x 60 and Flour 10 x 30 brought into a store ten minutes ago, and a processed
		/// production there five minutes ago of Dough 2, whose chart takes Flour 0.5 and Milk 0.5 a kg.
		/// </summary>
		private ProductionDocument DoughProduction(out Store store)
		{
			store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var unit = MeasureUnit.DefaultKgUnit;
			var milk = client.Save(new Product(Guid.NewGuid()) { Name = "Milk", Num = "D-01", MainUnit = unit, Type = ProductType.GOODS });
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "D-02", MainUnit = unit, Type = ProductType.GOODS });
			var dough = client.Save(new Product(Guid.NewGuid()) { Name = "Dough", Num = "D-03", MainUnit = unit, Type = ProductType.PREPARED });
			var chart = new AssemblyChart(Guid.NewGuid(), DateTime.Today.AddDays(-1), null, dough, default(ProductWriteoffStrategy), default(ProductSizeAssemblyStrategy), default(AssemblyChartVersionCompatibility), null) { AssembledAmount = 1m };
			chart.Items = new System.Collections.Generic.List<AssemblyChartItem> { new AssemblyChartItem { Product = flour, AmountIn = 0.5m }, new AssemblyChartItem { Product = milk, AmountIn = 0.5m } };
			ServiceClientFactory.ProductsAssemblyChartService.SaveAssemblyChart(chart, false).CallSync();
			client.SaveDocument(new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DateIncoming = DateTime.Now.AddMinutes(-10), Status = DocumentStatus.PROCESSED, DefaultStore = store,
				Items = new System.Collections.Generic.List<AbstractInvoiceItem>
				{
					new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = milk, Amount = 20m, Sum = 1200m },
					new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "2", Product = flour, Amount = 10m, Sum = 300m }
				}
			});
			var production = new ProductionDocument(Guid.NewGuid(), DateTime.Now.AddMinutes(-5), "PR-DOUGH", DocumentStatus.PROCESSED, store, store) { DocStoreTo = store, DocumentType = DocumentType.PRODUCTION_DOCUMENT };
			production.DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, dough, null, 1m, 2m, unit, null, null) };
			client.SaveDocument(production);
			return production;
		}

		[Fact]
		public void AProductionListsTheGoodsItsDishesTakeWithWhatTheStoreHoldsAndTheirCost()
		{
			var production = DoughProduction(out var store);
			StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.PRODUCTION_DOCUMENT, production.Id);
			var editor = TabManager.INSTANCE.GetControlById(production.Id.ToString());
			var goods = (System.Collections.Generic.List<GoodRecord>)typeof(ProductionDocumentForm).GetField("goodRecords", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(editor);
			TabManager.INSTANCE.DeleteTab(production.Id.ToString());
			Assert.Equal(new[] { "Flour 1 kg 10 30 30", "Milk 1 kg 20 60 60" }, goods.Select(g => string.Format("{0} {1:0.##} {2} {3:0.##} {4:0.##} {5:0.##}", g.Product.Name, g.Amount, g.Unit?.Code, g.Remainder, g.CostForOne, g.CostWhole)).OrderBy(g => g));
		}

		[Fact]
		public void AProcessedProductionTakesTheGoodsOfItsChartsOutOfItsStore()
		{
			DoughProduction(out var store);
			var amounts = ServiceClientFactory.StoreService.GetStoreBalance(DateTime.Now, store).CallSync().Amounts;
			Assert.Equal(new[] { "Dough 2", "Flour 9", "Milk 19" }, amounts.Select(p => string.Format("{0} {1:0.##}", p.Key.Name, p.Value)).OrderBy(p => p));
		}

		/// <summary>
		/// A new transfer asks the balances with no products and keeps them: the product picked then
		/// shows what both stores hold of it (an earlier transfer counted), as Refresh does.
		/// </summary>
		[Fact]
		public void ANewTransferShowsWhatItsStoresHoldOfTheProductPicked()
		{
			var main = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var bar = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Bar store" });
			var unit = MeasureUnit.DefaultKgUnit;
			var milk = client.Save(new Product(Guid.NewGuid()) { Name = "Milk", Num = "T-01", MainUnit = unit, Type = ProductType.GOODS });
			client.SaveDocument(new IncomingInvoice(Guid.NewGuid())
			{
				DocumentType = DocumentType.INCOMING_INVOICE, DateIncoming = DateTime.Now.AddMinutes(-2), Status = DocumentStatus.PROCESSED, DefaultStore = main,
				Items = new System.Collections.Generic.List<AbstractInvoiceItem> { new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = milk, Amount = 10m, Sum = 600m } }
			});
			client.SaveDocument(new InternalTransfer(Guid.NewGuid(), DateTime.Now.AddMinutes(-1), "IT-BAL", DocumentStatus.PROCESSED, main, bar)
			{
				DocumentType = DocumentType.INTERNAL_TRANSFER, DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, milk, null, 1m, 3m, unit, null, null) }
			});
			using (var editor = new InternalTransferForm())
			{
				editor.SetData(null);
				editor.StoreFrom = main;
				editor.StoreTo = bar;
				var line = editor.Records.First();
				line.Product = milk;
				typeof(IncomingDocumentsEditor).GetMethod("completionProduct_EditValueChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(editor, new object[] { null, EventArgs.Empty });
				Assert.Equal(new[] { 7m, 3m }, new[] { line.RestInStoreFromBefore, line.RestInStoreToBefore });
				editor.OnBrarovoRefresh();
				Assert.Equal(new[] { 7m, 3m }, new[] { line.RestInStoreFromBefore, line.RestInStoreToBefore });
				editor.IsChanged = false;
			}
		}

		/// <summary>A key pressed in the control as a user's key reaches it: the window message, previewed (input and dialog keys), then the control's window procedure.</summary>
		internal static void Key(Control control, Keys key, char typed = '\0')
		{
			var message = Message.Create(control.Handle, typed == '\0' ? 0x100 : 0x102, (IntPtr)(typed == '\0' ? (int)key : typed), IntPtr.Zero);
			if (control.PreProcessControlMessage(ref message) != PreProcessControlState.MessageProcessed)
				typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { message });
		}

		[Fact]
		public void AProductIsPickedWithTheKeysInTheWriteOffsBlankRow()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
			var name = "Quince " + Guid.NewGuid().ToString("N").Substring(0, 6);
			var quince = client.Save(new Product(Guid.NewGuid()) { Name = name, Num = "Q-" + name.Substring(7), MainUnit = MeasureUnit.DefaultKgUnit, Type = ProductType.GOODS });
			var document = new WriteoffDocument(Guid.NewGuid(), DateTime.Today, "WO-KEYS", DocumentStatus.NEW, store, account) { DocumentType = DocumentType.WRITEOFF_DOCUMENT };
			client.SaveDocument(document);
			StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.WRITEOFF_DOCUMENT, document.Id);
			var editor = (IncomingDocumentsEditor)TabManager.INSTANCE.GetControlById(document.Id.ToString());
			var holder = editor.Parent;
			using (var window = new Form())
			{
				window.Controls.Add(editor);
				window.Show();
				try
				{
					// The product cell of the blank row: the name typed, Down to its row in the list, Enter takes it and the editor goes on to the next column.
					var view = (DevExpress.XtraGrid.Views.Grid.GridView)editor.MainView;
					view.FocusedRowHandle = view.RowCount - 1;
					view.FocusedColumn = view.Columns["Product"];
					view.ShowEditor();
					var text = view.ActiveEditor.Controls.OfType<TextBox>().Single();
					foreach (var c in name)
						Key(text, Keys.None, c);
					Application.DoEvents();
					Key(text, Keys.Down);
					Key(text, Keys.Enter);
					Application.DoEvents();
					Assert.Equal(quince, editor.Records.First().Product);
				}
				finally
				{
					holder.Controls.Add(editor);
					editor.IsChanged = false;
					TabManager.INSTANCE.DeleteTab(document.Id.ToString());
				}
			}
		}
	}
}
