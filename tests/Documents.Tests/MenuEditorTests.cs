using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.UI;
using Brarovo.UI.Common;
using Unity;
using Xunit;

namespace Documents.Tests
{
	[Collection("server")]
	public class MenuEditorTests
	{
		private readonly ConnectedClient client;

		public MenuEditorTests(ConnectedClient client)
		{
			this.client = client;
		}

		[Fact]
		public void TheEditorOpensOnAStoredMenuChangesDocument()
		{
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			var id = Guid.NewGuid();
			var doc = new TreeMenuChangeDocument(id, DateTime.Today.AddDays(3), "MC-77", DocumentStatus.NEW, DateTime.MaxValue) { Items = new System.Collections.Generic.List<TreeMenuChangeDocumentItem>() };
			client.SaveDocument(doc);
			var editor = new MenuChangesDocumentEditor(id);
			Assert.Equal("MC-77", editor.GetDocumentNumber());
			Assert.Single(editor.Records);
		}

		[Fact]
		public void TheMarkupDialogOpensACurrencyMarkupAsACurrencyMarkup()
		{
			var model = new Brarovo.UI.Pricing.PricingOptionsDialogModel(true, Brarovo.UI.Pricing.PricingOptionsDialogModel.PriceKindOption.CostPrice, Brarovo.UI.Pricing.PricingOptionsDialogModel.MarkupKindOption.Fixed, 15m,
				VatValueSource.Card, null, new RoundRule(RoundMode.UP, 1m), 5m);
			using (var dialog = new Brarovo.UI.Pricing.PricingOptionsDialog(Brarovo.UI.Pricing.PricingOptionsDialog.VisualMode.MenuChangeDocument, model))
			{
				dialog.Show();
				((DevExpress.XtraEditors.SimpleButton)dialog.GetType().GetField("buttonOK", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog)).PerformClick();

				Assert.Equal(Brarovo.UI.Pricing.PricingOptionsDialogModel.MarkupKindOption.Fixed, dialog.Result.MarkupKind);
			}
		}

		[Fact]
		public void TheItemGridTakesTheEditorsWidthBesideTheDepartmentPriceTree()
		{
			var id = Guid.NewGuid();
			client.SaveDocument(new TreeMenuChangeDocument(id, DateTime.Today, "MC-78", DocumentStatus.NEW, DateTime.MaxValue) { Items = new System.Collections.Generic.List<TreeMenuChangeDocumentItem>() });
			using (var window = new System.Windows.Forms.Form { Width = 1000, Height = 600 })
			{
				var editor = new MenuChangesDocumentEditor(id) { Dock = System.Windows.Forms.DockStyle.Fill };
				window.Controls.Add(editor);
				window.Show();
				var grid = (System.Windows.Forms.Control)typeof(MenuChangesDocumentEditor).GetField("gridItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor);
				Assert.True(grid.Width > window.ClientSize.Width / 2, "grid width " + grid.Width);
			}
		}

		[Fact]
		public void APriceDocumentMadeFromNewInTheListIsSavedAndReopensWithItsPrices()
		{
			StoreCommonTests.SetUpTabs();
			// As the program registers it at start.
			DiHelper.Container.RegisterType<IMenuCommon, MenuCommon>();
			var juice = client.Save(new Product(Guid.NewGuid()) { Name = "Juice", Num = "G-21", Type = ProductType.GOODS });
			var lemonade = client.Save(new Product(Guid.NewGuid()) { Name = "Lemonade", Num = "G-22", Type = ProductType.GOODS });
			using (var window = new System.Windows.Forms.Form())
			{
				var manager = DocumentManagerCommandsTests.OpenList(new MenuChangesDocumentTab(), window);
				// The licence refuses the document type (every licence answer refuses), so New stays
				// off; behind that gate it runs as its click does.
				typeof(AbstractDocumentManager).GetMethod("NewButtonClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(manager, new object[] { EventArgs.Empty });
				var editor = Assert.IsType<MenuChangesDocumentEditor>(Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetCurrentControl());

				// The user picks each product in the blank row's product cell and types its price.
				var fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
				var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(MenuChangesDocumentEditor).GetField("viewItems", fields).GetValue(editor);
				var productColumn = (DevExpress.XtraGrid.Columns.GridColumn)typeof(MenuChangesDocumentEditor).GetField("gridColumnProduct", fields).GetValue(editor);
				var priceColumn = (DevExpress.XtraGrid.Columns.GridColumn)typeof(MenuChangesDocumentEditor).GetField("gridColumnPrice", fields).GetValue(editor);
				foreach (var priced in new[] { Tuple.Create(juice, "150"), Tuple.Create(lemonade, "80") })
				{
					foreach (var cell in new[] { Tuple.Create(productColumn, (object)priced.Item1), Tuple.Create(priceColumn, (object)priced.Item2) })
					{
						view.FocusedRowHandle = view.GetRowHandle(editor.Records.FindIndex(r => r.IsEmptyRecord || Equals(r.Product, priced.Item1)));
						view.FocusedColumn = cell.Item1;
						view.ShowEditor();
						view.ActiveEditor.EditValue = cell.Item2;
						view.CloseEditor();
					}
				}
				editor.SetDocumentNumber("MC-NEW");
				// The goods have no cooking place: the editor asks for one before saving; OK goes on.
				System.EventHandler answer = (sender, e) =>
				{
					foreach (var dialog in System.Windows.Forms.Application.OpenForms.OfType<Brarovo.UI.MenuManagement.SelectCookingPlace>().Where(f => f.Visible).ToList())
						dialog.AcceptButton.PerformClick();
				};
				System.Windows.Forms.Application.Idle += answer;
				Assert.True(editor.SaveDocument(true));
				System.Windows.Forms.Application.Idle -= answer;

				// Listed, and opened from the list in its editor again with its prices.
				var listed = ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(DateTime.MinValue, DateTime.MaxValue, DocumentType.MENU_CHANGE).CallSync()
					.Single(r => r.Number == "MC-NEW");
				StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.MENU_CHANGE, listed.DocumentID.Value);
				var reopened = Assert.IsType<MenuChangesDocumentEditor>(Brarovo.Framework.UI.Common.TabManager.INSTANCE.GetCurrentControl());
				Assert.Equal(new[] { "Juice 150", "Lemonade 80" }, reopened.Records.Where(r => !r.IsEmptyRecord).Select(r => r.Product.Name + " " + r.Price.Value.ToString("0")));
			}
		}

		[Fact]
		public void ANewMenuChangesDocumentWithAPriceIsSavedOnTheServer()
		{
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			var dish = client.Save(new Product(Guid.NewGuid()) { Name = "Borscht", Num = "D-17", Type = ProductType.DISH });
			var editor = MenuChangesDocumentEditor.CreateNewFromProducts(new System.Collections.Generic.List<Product> { dish });
			editor.SetDocumentNumber("MC-90");
			var record = editor.Records.Single(r => !r.IsEmptyRecord);
			// The row shows the dish's article in its code column.
			var rows = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(MenuChangesDocumentEditor).GetField("viewItems", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor);
			var column = (DevExpress.XtraGrid.Columns.GridColumn)typeof(MenuChangesDocumentEditor).GetField("gridColumnArt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor);
			var code = (ProductNumCompletionData)rows.GetRowCellValue(editor.Records.IndexOf(record), column);
			Assert.Equal("D-17", code.Product.Num);
			// The restaurant's cell of the row: included, at the new price.
			var cell = record.DepartmentPriceList.Single(d => d.IsDepartmentable);
			cell.ApplyIncluded(true);
			cell.ApplyPrice(120m);

			// The dish has no cooking place: the editor asks for one before saving; OK goes on.
			var asked = new System.Collections.Generic.List<string>();
			System.EventHandler answer = (sender, e) =>
			{
				foreach (var dialog in System.Windows.Forms.Application.OpenForms.OfType<Brarovo.UI.MenuManagement.SelectCookingPlace>().Where(f => f.Visible).ToList())
				{
					asked.AddRange(dialog.Products.Select(p => p.Name));
					dialog.AcceptButton.PerformClick();
				}
			};
			System.Windows.Forms.Application.Idle += answer;
			Assert.True(editor.SaveDocument(true));
			System.Windows.Forms.Application.Idle -= answer;
			Assert.Equal(new[] { "Borscht" }, asked);

			var listed = ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(DateTime.MinValue, DateTime.MaxValue, DocumentType.MENU_CHANGE).CallSync()
				.Single(r => r.Number == "MC-90");
			var saved = (TreeMenuChangeDocument)ServiceClientFactory.DocumentService.GetDocument(DocumentType.MENU_CHANGE, listed.DocumentID).CallSync();
			var item = Assert.Single(saved.Items);
			Assert.Equal(dish.Id, item.Product.Id);
			Assert.True(item.Including);
			Assert.Equal(120m, item.NewPrice);
		}

		private static string TypePrice(MenuChangesDocumentEditor editor, Product product, string price)
		{
			var fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(MenuChangesDocumentEditor).GetField("viewItems", fields).GetValue(editor);
			var column = (DevExpress.XtraGrid.Columns.GridColumn)typeof(MenuChangesDocumentEditor).GetField("gridColumnPrice", fields).GetValue(editor);
			view.FocusedRowHandle = view.GetRowHandle(editor.Records.FindIndex(r => Equals(r.Product, product)));
			view.FocusedColumn = column;
			view.ShowEditor();
			view.ActiveEditor.EditValue = price;
			view.CloseEditor();
			return view.GetRowCellDisplayText(view.FocusedRowHandle, column);
		}

		[Fact]
		public void PriceDocumentOfProductsWithACookingPlaceIsSavedWithoutAskingForOne()
		{
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			var hot = client.Save(new CookingPlaceType(Guid.NewGuid()) { NameLocal = "Hot shop" });
			var soup = client.Save(new Product(Guid.NewGuid()) { Name = "Shchi", Num = "D-51", Type = ProductType.DISH, PlaceType = hot });
			var tea = client.Save(new Product(Guid.NewGuid()) { Name = "Tea", Num = "G-52", Type = ProductType.GOODS, PlaceType = hot });
			var editor = MenuChangesDocumentEditor.CreateNewFromProducts(new System.Collections.Generic.List<Product> { soup, tea });
			TypePrice(editor, soup, "90");
			TypePrice(editor, tea, "30");
			editor.SetDocumentNumber("MC-51");
			var asked = false;
			System.EventHandler answer = (sender, e) =>
			{
				foreach (var dialog in System.Windows.Forms.Application.OpenForms.OfType<Brarovo.UI.MenuManagement.SelectCookingPlace>().Where(f => f.Visible).ToList())
				{
					asked = true;
					dialog.AcceptButton.PerformClick();
				}
			};
			System.Windows.Forms.Application.Idle += answer;
			Assert.True(editor.SaveDocument(true));
			System.Windows.Forms.Application.Idle -= answer;
			Assert.False(asked);
		}

		[Fact]
		public void ATypedPriceShowsAsMoneyAndPutsTheProductOnSale()
		{
			var juice = client.Save(new Product(Guid.NewGuid()) { Name = "Mors", Num = "G-41", Type = ProductType.GOODS });
			var editor = MenuChangesDocumentEditor.CreateNewFromProducts(new System.Collections.Generic.List<Product> { juice });
			Assert.Equal(string.Format(Brarovo.Framework.Common.Currency.CurrencyHelper.GetFormatLayout(), 150m), TypePrice(editor, juice, "150"));
			Assert.True(editor.Records.Single(r => !r.IsEmptyRecord).Included);
		}

		[Fact]
		public void APriceTypedInThePriceCellClickedInTheGridScrolledSidewaysIsTheRowsPrice()
		{
			var nectar = client.Save(new Product(Guid.NewGuid()) { Name = "Nectar", Num = "G-43", Type = ProductType.GOODS, DefaultSalePrice = 40m });
			using (var window = new System.Windows.Forms.Form { Width = 700, Height = 400 })
			{
				var editor = MenuChangesDocumentEditor.CreateNewFromProducts(new System.Collections.Generic.List<Product> { nectar });
				editor.Dock = System.Windows.Forms.DockStyle.Fill;
				window.Controls.Add(editor);
				window.Show();
				System.Windows.Forms.Application.DoEvents();
				var fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
				var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(MenuChangesDocumentEditor).GetField("viewItems", fields).GetValue(editor);
				var price = (DevExpress.XtraGrid.Columns.GridColumn)typeof(MenuChangesDocumentEditor).GetField("gridColumnPrice", fields).GetValue(editor);
				var table = ((System.Windows.Forms.Control)typeof(MenuChangesDocumentEditor).GetField("gridItems", fields).GetValue(editor)).Controls.OfType<System.Windows.Forms.DataGridView>().Single();
				// The user drags the scroll bar (its scroll event) until the price column is the first one shown, its last pixels at the left edge.
				var columns = table.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().ToList();
				var priceColumn = columns.Single(c => c.HeaderText == price.Caption);
				var bar = table.Controls.OfType<System.Windows.Forms.HScrollBar>().Single();
				var offset = columns.TakeWhile(c => c != priceColumn).Sum(c => c.Width) + priceColumn.Width - 3;
				typeof(System.Windows.Forms.ScrollBar).GetMethod("OnScroll", fields).Invoke(bar, new object[] { new System.Windows.Forms.ScrollEventArgs(System.Windows.Forms.ScrollEventType.ThumbTrack, offset) });
				// A click on the left of the product row's price cell opens it; the price is typed.
				var record = editor.Records.Single(r => !r.IsEmptyRecord);
				view.FocusedRowHandle = view.GetRowHandle(editor.Records.IndexOf(record));
				var click = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 5, table.ColumnHeadersHeight + view.FocusedRowHandle * table.RowTemplate.Height + 5, 0);
				foreach (var raise in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
					typeof(System.Windows.Forms.Control).GetMethod(raise, fields).Invoke(table, new object[] { click });
				view.ActiveEditor.EditValue = "80";
				view.CloseEditor();

				Assert.Equal(80m, record.Price);
				Assert.Equal(string.Format(Brarovo.Framework.Common.Currency.CurrencyHelper.GetFormatLayout(), 80m), view.GetRowCellDisplayText(view.FocusedRowHandle, price));
			}
		}

		[Fact]
		public void AReopenedPriceDocumentShowsThePreviousPriceAndTheChange()
		{
			var dish = client.Save(new Product(Guid.NewGuid()) { Name = "Kvass", Num = "G-42", Type = ProductType.GOODS, DefaultSalePrice = 120m });
			var editor = MenuChangesDocumentEditor.CreateNewFromProducts(new System.Collections.Generic.List<Product> { dish });
			TypePrice(editor, dish, "150");
			editor.SetDocumentNumber("MC-42");
			System.EventHandler answer = (sender, e) =>
			{
				foreach (var dialog in System.Windows.Forms.Application.OpenForms.OfType<Brarovo.UI.MenuManagement.SelectCookingPlace>().Where(f => f.Visible).ToList())
					dialog.AcceptButton.PerformClick();
			};
			System.Windows.Forms.Application.Idle += answer;
			Assert.True(editor.SaveDocument(true));
			System.Windows.Forms.Application.Idle -= answer;
			var listed = ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(DateTime.MinValue, DateTime.MaxValue, DocumentType.MENU_CHANGE).CallSync()
				.Single(r => r.Number == "MC-42");

			var reopened = new MenuChangesDocumentEditor(listed.DocumentID.Value);
			var fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(MenuChangesDocumentEditor).GetField("viewItems", fields).GetValue(reopened);
			System.Func<string, string> cell = name => view.GetRowCellDisplayText(0, (DevExpress.XtraGrid.Columns.GridColumn)typeof(MenuChangesDocumentEditor).GetField(name, fields).GetValue(reopened));
			Assert.Equal(string.Format(Brarovo.Framework.Common.Currency.CurrencyHelper.GetFormatLayout(), 120m), cell("gridColumnPriceBefore"));
			Assert.Equal(string.Format(Brarovo.Framework.Common.Currency.CurrencyHelper.GetFormatLayout(), 30m), cell("gridColumnPriceChange"));
		}

		[Fact]
		public void AMenuChangesRowShowsItsArticleAndItsDishOfDayMarkAndOffersItsSizes()
		{
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			var dish = client.Save(new Product(Guid.NewGuid()) { Name = "Okroshka", Num = "D-31", Type = ProductType.DISH });
			var editor = MenuChangesDocumentEditor.CreateNewFromProducts(new System.Collections.Generic.List<Product> { dish });
			var fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			var rows = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(MenuChangesDocumentEditor).GetField("viewItems", fields).GetValue(editor);
			System.Func<string, DevExpress.XtraGrid.Columns.GridColumn> column = name => (DevExpress.XtraGrid.Columns.GridColumn)typeof(MenuChangesDocumentEditor).GetField(name, fields).GetValue(editor);
			var record = editor.Records.Single(r => !r.IsEmptyRecord);
			var row = editor.Records.IndexOf(record);
			record.DepartmentPriceList.Single(d => d.IsDepartmentable).IsDishOfDay = true;

			Assert.Equal("D-31", rows.GetRowCellDisplayText(row, column("gridColumnArt")));
			Assert.Equal(true, rows.GetRowCellValue(row, column("gridColumnDishOfDay")));
			Assert.NotNull(((Brarovo.UI.Common.RepositoryItemBrarovoCompletion)column("gridColumnProductSize").ColumnEdit).DataModel);
		}

		[Fact]
		public void FillingThePriceColumnWithTheNomenclaturePricesPricesTheIncludedRows()
		{
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			var dish = client.Save(new Product(Guid.NewGuid()) { Name = "Pancakes", Num = "D-18", Type = ProductType.DISH, DefaultSalePrice = 250m });
			var editor = MenuChangesDocumentEditor.CreateNewFromProducts(new System.Collections.Generic.List<Product> { dish });
			var cell = editor.Records.Single(r => !r.IsEmptyRecord).DepartmentPriceList.Single(d => d.IsDepartmentable);
			cell.ApplyIncluded(true);

			// The dialog asks which prices fill the column: the nomenclature's.
			System.EventHandler answer = (sender, e) =>
			{
				foreach (var dialog in System.Windows.Forms.Application.OpenForms.OfType<Brarovo.UI.MenuManagement.FillPriceColumnDialog>().Where(f => f.Visible).ToList())
				{
					dialog.SelectedKind = Brarovo.UI.MenuManagement.FillPriceKind.NomenclaturePrice;
					dialog.AcceptButton.PerformClick();
				}
			};
			System.Windows.Forms.Application.Idle += answer;
			((System.Windows.Forms.ToolStripMenuItem)typeof(MenuChangesDocumentEditor)
				.GetField("toolStripMenuFillPriceColumn", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor)).PerformClick();
			System.Windows.Forms.Application.Idle -= answer;

			Assert.Equal(250m, cell.Price);
		}

		[Fact]
		public void CalculatingForAPriceCategoryPutsTheMarkedUpRoundedPricesInTheCategoryColumn()
		{
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			var category = client.Save(new ClientPriceCategory(Guid.NewGuid()) { NameLocal = "Staff" });
			var dish = client.Save(new Product(Guid.NewGuid()) { Name = "Dumplings", Num = "D-19", Type = ProductType.DISH });
			try
			{
				var editor = MenuChangesDocumentEditor.CreateNewFromProducts(new System.Collections.Generic.List<Product> { dish });
				var cell = editor.Records.Single(r => !r.IsEmptyRecord).DepartmentPriceList.Single(d => d.IsDepartmentable);
				cell.ApplyIncluded(true);
				cell.ApplyPrice(99m);
				var tabs = (DevExpress.XtraTab.XtraTabControl)typeof(MenuChangesDocumentEditor)
					.GetField("tcCategories", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor);
				tabs.SelectedTabPage = tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Single(p => Equals(p.Tag, category));

				// The dialog asks for the markup (10 %) and the rounding (to the nearest 5).
				System.EventHandler answer = (sender, e) =>
				{
					foreach (var dialog in System.Windows.Forms.Application.OpenForms.OfType<Brarovo.UI.MenuManagement.PricingStrategyParamsDialog>().Where(f => f.Visible).ToList())
					{
						dialog.MarkupPercent = 10m;
						((System.Windows.Forms.NumericUpDown)dialog.Controls["precision"]).Value = 5m;
						dialog.AcceptButton.PerformClick();
					}
				};
				System.Windows.Forms.Application.Idle += answer;
				((System.Windows.Forms.ToolStripMenuItem)typeof(MenuChangesDocumentEditor)
					.GetField("toolStripMenuCalculateForCategory", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor)).PerformClick();
				System.Windows.Forms.Application.Idle -= answer;

				// 99 + 10 % = 108.9, to the nearest 5: 110; the base price stays.
				Assert.Equal(110m, cell.CategoryPrice);
				Assert.Equal(99m, cell.Price);
			}
			finally
			{
				category.Deleted = true;
				client.Save(category);
			}
		}
	}
}
