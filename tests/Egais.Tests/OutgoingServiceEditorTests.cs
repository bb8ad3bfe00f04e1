using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Xunit;

namespace Egais.Tests
{
	/// <summary>
	/// The outgoing services list's New command opens an empty outgoing service editor in a tab;
	/// what is entered there is saved on the server stand-in and read back.
	/// </summary>
	[Collection("server")]
	public class OutgoingServiceEditorTests
	{
		private readonly ConnectedClient client;

		public OutgoingServiceEditorTests(ConnectedClient client)
		{
			this.client = client;
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			TabManager.SetInstance(new XtraTabControl());
			// As the program sets it at start (every licence answer of the stand-in refuses).
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Common.Licensing.LicenseServiceInstance.Instance
				?? Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
		}

		[Fact]
		public void NewOutgoingServiceIsSavedAndReadBack()
		{
			// As the program sets it at start: amounts in the corporation's main currency.
			Brarovo.Framework.Common.Currency.CurrencyHelper.SetCurrencyProviderResolver(() => Brarovo.Common.CompanySetup.Corporation);
			var service = client.Save(new Product(Guid.NewGuid()) { Name = "Catering", Num = "S10", Type = ProductType.SERVICE, VatPercent = 0m });
			var revenue = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Catering revenue" });
			var buyer = client.Save(new User(Guid.NewGuid()) { Name = "Wedding party", Client = true });
			var list = new OutgoingServiceTab("Outgoing services").CreateControl();

			// The list's New button.
			list.GetType().GetMethod("NewButtonClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
			var editor = Assert.IsType<OutgoingServiceForm>(TabManager.INSTANCE.GetCurrentControl());
			Field<BaseEdit>(editor, "completionSupplier").EditValue = buyer;
			Field<BaseEdit>(editor, "textEditDocNum").EditValue = "OS-NEW";
			// The revenue account of the document (the editor asks for one by default).
			Field<BaseEdit>(editor, "completionDefaultAccount").EditValue = revenue;
			var line = Field<BindingList<InvoiceRecord>>(editor, "recordList").First();
			line.Product = service;
			line.InCount = 1m;
			line.InPrice = 250m;
			AbstractDocument saved;
			Assert.True(editor.Save(out saved, false));
			TabManager.INSTANCE.DeleteAllTabs();

			var stored = Assert.IsType<OutgoingService>(ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { saved.Id }).CallSync().Single());
			Assert.Equal("OS-NEW", stored.DocumentNumber);
			Assert.Equal(buyer.Id, stored.Supplier.Id);
			Assert.Equal(250m, stored.Items.Single().Sum);
			Assert.Equal(revenue.Id, stored.RevenueAccount.Id);
		}

		private static T Field<T>(ServiceFormControl editor, string name)
		{
			return (T)typeof(ServiceFormControl).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
		}
	}
}
