using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Configuration.DeliveryHeatMap;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.BraratroBizConnection;
using Brarovo.UI.ConsolidatedPriceList;
using Brarovo.UI.DbMaintenance;
using Brarovo.UI.EDI.EdiSystems;
using Brarovo.UI.Franchise;
using Brarovo.UI.Reports;
using Brarovo.UI.Torg29Report;
using Brarovo.UI.UploadNomenclatureToScales;
using Configuration;
using Finances.GoodsMove;
using Xunit;

namespace Screens.Tests
{
	/// <summary>
	/// The report, production and administration screens of the menu, opened against the server
	/// stand-in: each shows what the server holds or answers.
	/// </summary>
	[Collection("Connected client")]
	public class ReportAndAdministrationScreensTests
	{
		private readonly ConnectedClient client;

		public ReportAndAdministrationScreensTests(ConnectedClient client)
		{
			this.client = client;
		}

		/// <summary>Keeps a value on the server (a list or value the server answers with).</summary>
		private static void Keep<T>(T value)
		{
			var save = new RemoteMethodCaller("screensTest", "save" + typeof(T).Name);
			save.AddArg("value", typeof(T));
			save.CreateCall<object>(value).CallSync();
		}

		private static AbstractDocumentListRecord Document(DocumentType type, string number)
		{
			var record = new AbstractDocumentListRecord { DocumentID = Guid.NewGuid(), Type = type, Number = number, Date = DateTime.Today };
			Keep(record);
			return record;
		}

		private Product SoldToday(string name)
		{
			var product = client.Save(new Product(Guid.NewGuid()) { Name = name, Type = ProductType.DISH });
			var sessionId = Guid.NewGuid();
			Keep(new CafeSessionInfo { SessionId = sessionId, OperationDay = DateTime.Today });
			Keep(new ItemSaleEvent { Id = Guid.NewGuid(), DishInfo = product, DishAmount = 2, DishSum = 300m, Session = new CafeSessionProperties { Id = sessionId } });
			return product;
		}

		[Fact]
		public void SalesReportShowsTheItemsSoldInTheSessionsOfThePeriod()
		{
			var soup = SoldToday("Sold soup");

			var records = ConnectedClient.Open(SalesReportTab.CreateSpecifyingDatePeriod(DateTime.Today, DateTime.Today)).Records;

			Assert.Contains(records, sale => sale.DishInfo != null && sale.DishInfo.Id == soup.Id && sale.DishSum == 300m);
		}

		[Fact]
		public void SalesReportOfChosenSessionsShowsTheirSales()
		{
			var sessionId = Guid.NewGuid();
			var pie = client.Save(new Product(Guid.NewGuid()) { Name = "Session pie", Type = ProductType.DISH });
			Keep(new ItemSaleEvent { Id = Guid.NewGuid(), DishInfo = pie, DishSum = 90m, Session = new CafeSessionProperties { Id = sessionId } });
			var closed = new CloseSessionEvent { Session = new CafeSessionProperties { Id = sessionId } };

			var records = ConnectedClient.Open(SalesReportTab.CreateSpecifyingSessions(new List<CloseSessionEvent> { closed })).Records;

			Assert.Contains(records, sale => sale.DishInfo != null && sale.DishInfo.Id == pie.Id);
		}

		[Fact]
		public void NotSoldItemsAreTheDishesNoSessionSold()
		{
			var sold = SoldToday("Popular dish");
			var unsold = client.Save(new Product(Guid.NewGuid()) { Name = "Forgotten dish", Type = ProductType.DISH });

			var records = ConnectedClient.Open(new NotSoldItemReportTab("Not sold")).Records;

			Assert.Contains(records, p => p.Id == unsold.Id);
			Assert.DoesNotContain(records, p => p.Id == sold.Id);
		}

		[Fact]
		public void ConsolidatedOrderShowsTheProductionOrders()
		{
			Document(DocumentType.PRODUCTION_ORDER, "PO-2");

			Assert.Contains(ConnectedClient.Open(new ConsolidatedOrderTab("Consolidated order")).Records, r => r.Number == "PO-2");
		}

		[Fact]
		public void ProductionOrderBlanksShowTheProductionOrders()
		{
			Document(DocumentType.PRODUCTION_ORDER, "PO-3");

			Assert.Contains(ConnectedClient.Open(new ProductionOrderBlankTabControl("Order blanks")).Records, r => r.Number == "PO-3");
		}

		[Fact]
		public void Torg29ShowsTheIncomingAndOutgoingDocumentsOnceAndNoOthers()
		{
			// The server stand-in keeps one document record at a time.
			Document(DocumentType.WRITEOFF_DOCUMENT, "WO-29");
			var withWriteoff = ConnectedClient.Open(new Torg29TabPage("TORG-29")).Records;
			Document(DocumentType.MENU_CHANGE, "MC-29");
			var withMenuChange = ConnectedClient.Open(new Torg29TabPage("TORG-29")).Records;

			Assert.Single(withWriteoff.Where(r => r.Number == "WO-29"));
			Assert.DoesNotContain(withMenuChange, r => r.Number == "MC-29");
		}

		[Fact]
		public void GoodsMoveShowsEachStoresBalancesAndTheSummaryAddsTheStoresUp()
		{
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Type = ProductType.GOODS });
			var stores = EntityManager.INSTANCE.GetAllNotDeleted<Store>().Count + 1;
			var store = client.Save(new Store(Guid.NewGuid()) { Code = "GM" });
			Keep(new StoreBalance { Store = store, Amounts = new Dictionary<Product, decimal> { { flour, 5m } } });

			var byStore = ConnectedClient.Open(new GoodsMoveTab("Goods move")).Records;
			var summary = ConnectedClient.Open(new GoodMoveReportTab("Goods move summary")).Records;

			var row = byStore.Single(r => r.Store.Id == store.Id && r.Product.Id == flour.Id);
			Assert.Equal(5m, row.AmountEnd);
			Assert.Equal(0m, row.Move);
			Assert.Equal(5m * stores, summary.Single(r => r.Product.Id == flour.Id).AmountEnd);
		}

		[Fact]
		public void StoreBalancesShowTheServersBalanceOfEachStore()
		{
			var sugar = client.Save(new Product(Guid.NewGuid()) { Name = "Sugar", Type = ProductType.GOODS });
			var store = client.Save(new Store(Guid.NewGuid()) { Code = "SB" });
			Keep(new StoreBalance { Store = store, Amounts = new Dictionary<Product, decimal> { { sugar, 7.5m } } });

			var records = ConnectedClient.Open(new Brarovo.UI.Reports.StoreBalance.StoreBalanceManagerTab("Store balances")).Records;

			Assert.Equal(7.5m, records.Single(r => r.Store.Id == store.Id && r.Product.Id == sugar.Id).Amount);
		}

		[Fact]
		public void TheMenuEditorShowsTheGoodsMoveOfItsRowsProduct()
		{
			var sugar = client.Save(new Product(Guid.NewGuid()) { Name = "Cane sugar", Type = ProductType.GOODS });
			var store = client.Save(new Store(Guid.NewGuid()) { Code = "MS" });
			Keep(new StoreBalance { Store = store, Amounts = new Dictionary<Product, decimal> { { sugar, 7m } } });
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			Brarovo.Framework.UI.Common.TabManager.TabManagerFactory = new Brarovo.UI.Common.Managers.RMSTabManagerFactory();
			Brarovo.Framework.UI.Common.TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());

			var editor = MenuChangesDocumentEditor.CreateNewFromProducts(new List<Product> { sugar });
			var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			((DevExpress.XtraGrid.Views.Grid.GridView)typeof(MenuChangesDocumentEditor).GetField("viewItems", flags).GetValue(editor)).FocusedRowHandle = 0;
			((ToolStripMenuItem)typeof(MenuChangesDocumentEditor).GetField("toolStripMenuShowGoodReport", flags).GetValue(editor)).PerformClick();

			var report = Assert.IsType<GoodMoveReport>(Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetControlById("fromMenuCane sugar"));
			// Only the row's product; the stand-in answers the kept balance for every store.
			Assert.Contains(report.Moves, m => m.Store.Id == store.Id);
			Assert.All(report.Moves, m => Assert.Equal(sugar.Id, m.Product.Id));
			Assert.All(report.Moves, m => Assert.Equal(7m, m.AmountEnd));
		}

		[Fact]
		public void ConsolidatedPriceListShowsTheDishesWithTheirPrices()
		{
			var dish = client.Save(new Product(Guid.NewGuid()) { Name = "Priced dish", Type = ProductType.DISH, DefaultSalePrice = 250m });
			var modifier = client.Save(new Product(Guid.NewGuid()) { Name = "Sauce", Type = ProductType.MODIFIER });

			var records = ConnectedClient.Open(new ConsolidatedPriceListTab()).Records;

			Assert.Contains(records, p => p.Id == dish.Id && p.DefaultSalePrice == 250m);
			Assert.DoesNotContain(records, p => p.Id == modifier.Id);
		}

		[Fact]
		public void CustomizedReportsShowTheSavedReportSettings()
		{
			var setting = client.Save(new OlapReportSetting(Guid.NewGuid()) { NameLocal = "Sales by hour" });

			Assert.Contains(ConnectedClient.Open(new CustomizeReportTabPage("Reports")).Records, s => s.Id == setting.Id);
		}

		[Fact]
		public void SystemSettingsShowTheServersCheckResults()
		{
			Keep(new CheckResult { Message = "Backup is old", Severity = ProblemSeverity.ERROR });

			Assert.Contains(ConnectedClient.Open(new SystemSettingsTab("System")).Records, r => r.Message == "Backup is old");
		}

		[Fact]
		public void DbMaintenanceShowsTheServersDiagnostics()
		{
			Keep(new SystemDiagnosticsResult { PeriodLengthDiagnostics = "period too long" });

			var records = ConnectedClient.Open(new DbMaintenanceTab("Database", 1102)).Records;

			Assert.Equal("period too long", records.Single().PeriodLengthDiagnostics);
		}

		[Fact]
		public void BraratroBizConnectionShowsTheServersExchangeAnswer()
		{
			Keep(CheckExchange.Smartphone);

			var records = ConnectedClient.Open(new BraratroBizConnectionTab("Connection")).Records;

			Assert.Same(CheckExchange.Smartphone, records.Single());
		}

		[Fact]
		public void FranchiseSettingsShowTheFranchiseConnections()
		{
			var franchisee = client.Save(new User(Guid.NewGuid()) { Name = "Franchisee", Supplier = true, RepresentsFranchiseConnectionGroup = true });
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Plain supplier", Supplier = true });

			var records = ConnectedClient.Open(new FranchiseSettingsTab("Franchise")).Records;

			Assert.Contains(records, u => u.Id == franchisee.Id);
			Assert.DoesNotContain(records, u => u.Id == supplier.Id);
		}

		[Fact]
		public void UploadToScalesShowsTheScales()
		{
			var scales = client.Save(new ScaleDevice(Guid.NewGuid()) { NameLocal = "Counter scales" });

			Assert.Contains(ConnectedClient.Open(new UploadNomenclatureTab("Scales")).Records, s => s.Id == scales.Id);
		}

		[Fact]
		public void WhatIfPricesGoIntoTheIndependentPriceListOfTodayWhichCanBeDeleted()
		{
			var dish = client.Save(new Product(Guid.NewGuid()) { Name = "What-if dish", Type = ProductType.DISH });
			var control = new IndependentPriceListControl();

			control.ApplyToPriceList(new Dictionary<Product, decimal> { { dish, 199m } });

			var today = control.Records.Single(list => list.ContainsDate(DateTime.Today));
			Assert.Equal(199m, today.Prices.Single(p => p.Key.Id == dish.Id).Value);

			control.View.FocusedRowHandle = control.Records.IndexOf(today);
			control.DeleteFocused();

			Assert.DoesNotContain(control.Records, list => list.Id == today.Id);
		}
			[Fact]
		public void DeliveryHeatMapShowsThePlacesOfTheDeliveriesReport()
		{
			Keep(new Report { Data = new List<Dictionary<string, object>> { new Dictionary<string, object> { { "City", "Tver" }, { "Street", "Sovetskaya" } } } });

			var records = ConnectedClient.Open(new DeliveryHeatMapTabPage()).Records;

			Assert.Contains(records, r => r.City == "Tver" && r.Street == "Sovetskaya");
		}

		[Fact]
		public void EdiConnectionDialogShowsTheEdiSystems()
		{
			var system = client.Save(new EdiSystem(Guid.NewGuid()) { Name = "Connected EDI" });
			bool shown = false;

			using (var form = new KonturConnectionSettings())
			{
				form.Shown += (sender, e) =>
				{
					shown = form.Systems.Records.Any(s => s.Id == system.Id);
					form.Close();
				};
				form.ShowDialog();
			}

			Assert.True(shown);
		}
	}
}
