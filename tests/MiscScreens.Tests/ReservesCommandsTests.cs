using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Screens.Tests;
using Xunit;

namespace MiscScreens.Tests
{
	/// <summary>The dishes report a selected banquet of the reserves journal opens.</summary>
	[Collection("Connected client")]
	public class ReservesCommandsTests
	{
		private readonly ConnectedClient client;

		public ReservesCommandsTests(ConnectedClient client)
		{
			this.client = client;
			LayoutSaveHelperBuilder.Factory = LayoutSaveHelperBuilder.Factory ?? new RMSLayoutSaveHelperFactory();
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
		}

		private static void Keep<T>(T value)
		{
			var save = new RemoteMethodCaller("screensTest", "save" + typeof(T).Name);
			save.AddArg("value", typeof(T));
			save.CreateCall<object>(value).CallSync();
		}

		/// <summary>The reserves journal as its menu item opens it, the banquet's row selected.</summary>
		private static System.Windows.Forms.UserControl OpenOnBanquet()
		{
			var tab = new ReservesPageTab("Reserves");
			var page = tab.CreateControl();
			Assert.True(tab.LoadData(page));
			var view = (DevExpress.XtraGrid.Views.Grid.GridView)page.GetType().GetField("gridView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
			var row = Enumerable.Range(0, view.DataRowCount).Single(i => view.GetRow(i) is ReserveRecord);
			view.FocusedRowHandle = row;
			view.SelectRow(row);
			return page;
		}

		private void KeepBanquet(Product dish, Store store)
		{
			var banquet = new Reserve
			{
				Date = DateTime.Today.AddHours(18), IsBanquet = true, Status = ReserveStatus.NEW, OrderNumber = "43", OrderId = Guid.NewGuid(),
				Guests = 4, DurationMinutes = 60, ReservedTables = new List<Table>(),
				Created = new ChangeInfo(null, DateTime.Today), Modified = new ChangeInfo(null, DateTime.Today),
				BanquetSaleItems = new List<IItemWithDishInfo> { new DishReportItem { Id = Guid.NewGuid(), DishInfo = dish, DishAmount = 5, DishDiscountSum = 500m, Store = store } }
			};
			Keep(new ReserveDto { Reserve = banquet, PrepaySum = 0m });
		}

		[Fact]
		public void TheWriteOffOfASelectedBanquetListsTheIngredientsWithTheRemainderAfterIt()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { Code = "K1", CEParent = Brarovo.Common.CompanySetup.Corporation });
			var rice = client.Save(new Product(Guid.NewGuid()) { Name = "Rice", NameLocal = "Rice", Type = ProductType.GOODS });
			KeepBanquet(client.Save(new Product(Guid.NewGuid()) { Name = "Risotto", NameLocal = "Risotto", Type = ProductType.DISH }), store);
			// The server's goods list for the dishes by their write-off strategy (it expands tech cards,
			// which the stand-in does not keep: its answer is stored as the server would give it).
			Keep(new GoodRecord { Product = rice, Amount = 1.5m, Remainder = 10m });
			var page = OpenOnBanquet();

			page.GetType().GetMethod("barButtonCheques_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, null });

			var tabs = TabManager.INSTANCE;
			var writeoff = tabs.GetControlById(tabs.GetTabsIdByControlType<IngredientWriteoffControl>().Last());
			var rows = ((System.Collections.IEnumerable)typeof(IngredientWriteoffControl).GetField("goodsRecordList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(writeoff)).Cast<object>().ToList();
			var item = Assert.Single(rows);
			Func<string, object> value = name => item.GetType().GetProperty(name).GetValue(item);
			Assert.Equal("Rice", ((Product)value("Product")).NameLocal);
			Assert.Equal(8.5m, value("RemainderAfter"));
			Assert.Equal(store.Id, ((Store)value("Store")).Id);
		}

		private sealed class CompletionModels : Brarovo.UI.Common.BrarovoCompletionModels
		{
		}

		/// <summary>The corporation and restaurant settings the reserves read, and StoreCommon and the completion models as the program registers them.</summary>
		private void SetUpRestaurant()
		{
			Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterType<Brarovo.UI.Common.IDocStoreCommon, Brarovo.UI.StoreCommon>();
			Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<Brarovo.UI.Common.IBrarovoCompletionModels>(new CompletionModels());
		}

		[Fact]
		public void TheGoodsMoveOfAnIngredientOfASelectedBanquetsWriteOffIsItsMoveInTheBanquetsStore()
		{
			SetUpRestaurant();
			var store = client.Save(new Store(Guid.NewGuid()) { Code = "K2", CEParent = Brarovo.Common.CompanySetup.Corporation });
			client.Save(new Store(Guid.NewGuid()) { Code = "K3", CEParent = Brarovo.Common.CompanySetup.Corporation });
			var rice = client.Save(new Product(Guid.NewGuid()) { Name = "Rice", NameLocal = "Rice", Type = ProductType.GOODS });
			var salt = client.Save(new Product(Guid.NewGuid()) { Name = "Salt", NameLocal = "Salt", Type = ProductType.GOODS });
			KeepBanquet(client.Save(new Product(Guid.NewGuid()) { Name = "Risotto", NameLocal = "Risotto", Type = ProductType.DISH }), store);
			Keep(new GoodRecord { Product = rice, Amount = 1.5m, Remainder = 10m });
			// What every store holds on the stand-in.
			Keep(new StoreBalance { Amounts = new Dictionary<Product, decimal> { { rice, 10m }, { salt, 4m } } });
			var page = OpenOnBanquet();
			page.GetType().GetMethod("barButtonCheques_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, null });
			var tabs = TabManager.INSTANCE;
			var writeoff = tabs.GetControlById(tabs.GetTabsIdByControlType<IngredientWriteoffControl>().Last());
			((DevExpress.XtraGrid.Views.Base.ColumnView)typeof(IngredientWriteoffControl).GetField("gridViewIngredients", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(writeoff)).FocusedRowHandle = 0;

			typeof(IngredientWriteoffControl).GetMethod("miGoodsMove_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(writeoff, new object[] { null, EventArgs.Empty });

			// The rice in the banquet's store, from the end of its closed period to the write-off's day.
			var moves = Assert.IsType<EntityListControl<Finances.GoodsMove.GoodsMoveRecord>>(tabs.GetControlById(tabs.GetCurrentTabId()));
			var move = Assert.Single(moves.Records);
			Assert.Equal(rice.Id, move.Product.Id);
			Assert.Equal(store.Id, move.Store.Id);
			Assert.Equal(Brarovo.UI.Common.ClosePeriodUtil.GetClosePeriodEndDate(store.GetDepartmentEntity()).Date, moves.DateFrom.Date);
			Assert.Equal(DateTime.Today, moves.DateTo.Date);
		}

		[Fact]
		public void APreparedRegisterOfASelectedBanquetsDishesOpensAsANewRegister()
		{
			SetUpRestaurant();
			var pilaf = client.Save(new Product(Guid.NewGuid()) { Name = "Pilaf", NameLocal = "Pilaf", Type = ProductType.DISH });
			KeepBanquet(pilaf, null);
			var page = OpenOnBanquet();

			page.GetType().GetMethod("barButtonItemPreparedRegister_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, null });

			var tabs = TabManager.INSTANCE;
			var register = (Brarovo.UI.PreparedRegisters.PreparedRegisterForm)tabs.GetControlById(tabs.GetTabsIdByControlType<Brarovo.UI.PreparedRegisters.PreparedRegisterForm>().Single());
			var lines = (DevExpress.XtraGrid.Views.Base.ColumnView)register.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
			Assert.Equal(1, lines.RowCount);
			Assert.Equal(pilaf.Id, ((Product)lines.GetRowCellValue(0, "Product")).Id);
			Assert.Equal(5m, lines.GetRowCellValue(0, "Amount"));
			// A new register: not on the server until it is saved.
			Assert.True(register.IsChanged);
		}

		[Fact]
		public void TheDishesOfASelectedBanquetOpenInTheDishesReport()
		{
			var dish = client.Save(new Product(Guid.NewGuid()) { Name = "Pilaf", NameLocal = "Pilaf", Type = ProductType.DISH });
			var banquet = new Reserve
			{
				Date = DateTime.Today.AddHours(18), IsBanquet = true, Status = ReserveStatus.NEW, OrderNumber = "43", OrderId = Guid.NewGuid(),
				Guests = 4, DurationMinutes = 60, ReservedTables = new List<Table>(),
				Created = new ChangeInfo(null, DateTime.Today), Modified = new ChangeInfo(null, DateTime.Today),
				BanquetSaleItems = new List<IItemWithDishInfo> { new DishReportItem { Id = Guid.NewGuid(), DishInfo = dish, DishAmount = 5, DishDiscountSum = 500m } }
			};
			Keep(new ReserveDto { Reserve = banquet, PrepaySum = 0m });
			var tab = new ReservesPageTab("Reserves");
			var page = tab.CreateControl();
			Assert.True(tab.LoadData(page));
			var view = (DevExpress.XtraGrid.Views.Grid.GridView)page.GetType().GetField("gridView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
			var row = Enumerable.Range(0, view.DataRowCount).Single(i => view.GetRow(i) is ReserveRecord);
			view.FocusedRowHandle = row;
			view.SelectRow(row);

			page.GetType().GetMethod("barButtonDishes_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, null });

			var tabs = TabManager.INSTANCE;
			var report = (DishesSalesControl)tabs.GetControlById(tabs.GetTabsIdByControlType<DishesSalesControl>().Single());
			var model = (DishesSalesModel)typeof(DishesSalesControl).GetField("model", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report);
			var item = Assert.Single(model.Entities);
			Assert.Equal("Pilaf", item.DishInfo.NameLocal);
			Assert.Equal(5m, item.DishAmount);
		}

		[Fact]
		public void TheReservesReportOfASelectedBanquetIsWrittenAsAWorkbookWithItsDishes()
		{
			var portion = MeasureUnit.DefaultPortionUnit;
			var dish = client.Save(new Product(Guid.NewGuid()) { Name = "Plov", NameLocal = "Plov", Type = ProductType.DISH, MainUnit = portion });
			Keep(new ReserveDto
			{
				PrepaySum = 0m,
				Reserve = new Reserve
				{
					Date = DateTime.Today.AddHours(19), IsBanquet = true, Status = ReserveStatus.NEW, OrderNumber = "44", OrderId = Guid.NewGuid(),
					Guests = 6, DurationMinutes = 60, ReservedTables = new List<Table>(), Customer = new Customer { Id = Guid.NewGuid(), Name = "Petrov" },
					Created = new ChangeInfo(null, DateTime.Today), Modified = new ChangeInfo(null, DateTime.Today),
					BanquetSaleItems = new List<IItemWithDishInfo> { new DishReportItem { Id = Guid.NewGuid(), DishInfo = dish, DishAmount = 6, DishSum = 900m } }
				}
			});
			var tab = new ReservesPageTab("Reserves");
			var page = tab.CreateControl();
			Assert.True(tab.LoadData(page));
			var view = (DevExpress.XtraGrid.Views.Grid.GridView)page.GetType().GetField("gridView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
			var row = Enumerable.Range(0, view.DataRowCount).Single(i => view.GetRow(i) is ReserveRecord);
			view.FocusedRowHandle = row;
			view.SelectRow(row);
			var folder = Brarovo.UI.Common.Helpers.OfficeHelper.TEMP_FOLDER_BRAROVO;
			var before = System.IO.Directory.Exists(folder) ? System.IO.Directory.GetFiles(folder, "*.xlsx") : new string[0];

			// The main window the error about the missing program is shown over.
			Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new System.Windows.Forms.Form();
			// The workbook is written, then opened with the program the system names for it (none here).
			page.GetType().GetMethod("barButtonReservesReport_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { null, null });

			var file = System.IO.Directory.GetFiles(folder, "*.xlsx").Except(before).Single();
			using (var zip = System.IO.Compression.ZipFile.OpenRead(file))
			using (var reader = new System.IO.StreamReader(zip.GetEntry("xl/worksheets/sheet1.xml").Open()))
			{
				var sheet = reader.ReadToEnd();
				Assert.Contains("Plov", sheet);
				Assert.Contains("Petrov", sheet);
				Assert.Contains("900", sheet);
			}
			System.IO.File.Delete(file);
		}
	}
}
