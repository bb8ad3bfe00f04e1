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
			// The card processor's message filter needs the WPF dispatcher, which Mono lacks.
			Brarovo.UI.Common.CardProcessing.KeysFilter.Subscribe();
			Application.RemoveMessageFilter((IMessageFilter)typeof(Brarovo.UI.Common.CardProcessing.KeysFilter)
				.GetField("filter", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
		}

		/// <summary>The corporation's settings the editors read (the stand-in ships none): VAT inside prices, a main currency, the setup.</summary>
		private void SetUpCorporation()
		{
			var corporation = Brarovo.Common.CompanySetup.Corporation ?? new Corporation(Guid.NewGuid()) { Name = "Corporation" };
			corporation.VatAccounting = corporation.VatAccounting ?? VatAccounting.VAT_INCLUDED_IN_PRICE;
			corporation.Currency = corporation.Currency ?? new Currency { IsoName = "RUB", ShortNameForGui = "r." };
			client.Save(corporation);
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while ((Brarovo.Common.CompanySetup.Corporation == null || Brarovo.Common.CompanySetup.Corporation.VatAccounting == null) && DateTime.UtcNow < deadline)
				Thread.Sleep(100);
			Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
			var setup = Brarovo.Framework.Data.EntityManager.INSTANCE.GetSingleton<CafeSetup>() ?? new CafeSetup { Id = Guid.NewGuid(), DocSettings = new DocumentSettings() };
			if (setup.ChartOfAccounts == null)
			{
				setup.ChartOfAccounts = new ChartOfAccounts
				{
					OtherIncome = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Other income" }),
					CostOfGoodsSold = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Cost of goods sold" }),
					RevenuesAccount = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Revenues" }),
					SuppliersAccount = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Suppliers" })
				};
				client.Save(setup);
				while (Brarovo.Framework.Data.EntityManager.INSTANCE.GetSingleton<CafeSetup>().ChartOfAccounts == null && DateTime.UtcNow < deadline.AddSeconds(20))
					Thread.Sleep(100);
			}
			Brarovo.Common.CompanySetup.INSTANCE.UpdateCompanySetup();
		}

		private static AbstractInvoiceController ControllerOf(AbstractInvoiceView view)
		{
			return (AbstractInvoiceController)typeof(AbstractInvoiceView).GetField("controller", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
		}

		[Fact]
		public void NewReturnToSupplierIsSavedFromItsEditorAndReadsBack()
		{
			SetUpCorporation();
			var unit = client.Save(new MeasureUnit(Guid.NewGuid()) { Name = "kg" });
			var store = client.Save(new Store(Guid.NewGuid()) { Name = "Main store" });
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "0001", MainUnit = unit, VatPercent = 20m });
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

			view.OnBrarovoApply();

			var saved = ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { SavedId(controller) }).CallSync().Single();
			var returned = Assert.IsType<ReturnedInvoice>(saved);
			Assert.Equal("RET-1", returned.DocumentNumber);
			Assert.Equal(supplier.Id, returned.Supplier.Id);
			var item = returned.Items.Single();
			Assert.Equal(product.Id, item.Product.Id);
			Assert.Equal(2m, item.Amount);
			Assert.Equal(120m, item.Sum);
			TabManager.INSTANCE.DeleteAllTabs();
		}

		private static Guid SavedId(AbstractInvoiceController controller)
		{
			var document = (AbstractInvoiceDocument)typeof(AbstractInvoiceController).GetProperty("InvoiceDocument", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controller);
			Assert.NotNull(document);
			return document.Id;
		}
	}
}
