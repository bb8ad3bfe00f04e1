using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.Data;
using FitekinImport;
using FitekinImport.Dto;
using FitekinImport.Import;
using Screens.Tests;
using Xunit;

namespace Fitekin.Tests
{
	/// <summary>
	/// The plug-in as the client's PluginManager loads it, with a connected client whose setup
	/// starts the period on 2026-03-01.
	/// </summary>
	public class PluginTests
	{
		private static void SaveSetup(ConnectedClient client)
		{
			// The server's setup starts the period on 2026-03-01.
			var setup = CafeSetup.INSTANCE;
			setup.PeriodStartDate = new DateTime(2026, 3, 1);
			client.Save(setup);
			Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
			CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid()) { DepartmentId = "D1", Conceptions = new List<Conception>() };
		}

		/// <summary>Opens the import page's control and loads the invoices of the date, waiting until they are listed.</summary>
		private static List<ServiceInvoice> Load(FitekinUserControl control, FitekinController controller, DateTime date)
		{
			var list = (DataListView)Field(control, "dlvData");
			var import = (Button)Field(control, "btnImport");
			import.Enabled = false;
			var deadline = DateTime.UtcNow.AddSeconds(30);
			// OnLoadData runs in the background and must finish first: LoadData reads the lists it fills.
			var departments = typeof(FitekinController).GetField("departments", BindingFlags.NonPublic | BindingFlags.Instance);
			while (departments.GetValue(controller) == null && DateTime.UtcNow < deadline)
			{
				Application.DoEvents();
			}
			controller.LoadData(date);
			// The list is filled, then the import button enabled, once the rows are in.
			while (!import.Enabled && DateTime.UtcNow < deadline)
			{
				Application.DoEvents();
			}
			return (List<ServiceInvoice>)((BindingSource)list.DataSource).DataSource;
		}

		private static object Field(FitekinUserControl control, string name)
		{
			return typeof(FitekinUserControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
		}

		[Fact]
		public void MenuGroupListsTheImportAndSettingsPages()
		{
			using (var client = new ConnectedClient())
			{
				SaveSetup(client);

				var group = new FitekinPlugin().MenuGroup;

				Assert.Equal(FitekinPlugin.PluginGroupDisplayName, group.Name);
				Assert.Equal(FitekinPlugin.PluginGroupName, group.Id);
				Assert.Equal(new[] { FitekinPlugin.PluginName, FitekinPlugin.PluginSettingsName }, group.Items.Select(i => i.Id));
			}
		}

		[Fact]
		public void LoadingADateMatchesSuppliersByCodeAndDisablesRowsBeforeThePeriodStart()
		{
			using (var client = new ConnectedClient())
			using (new InvoiceService())
			{
				SaveSetup(client);
				client.Save(new User(Guid.NewGuid()) { NameLocal = "Window Service", Code = "S002", UserType = UserType.SUPPLIER });
				// A supplier made with a supplier box's "+" is sent by its name alone; the server gives it a code.
				var bakery = new User(Guid.NewGuid()) { Name = "Bakery", UserType = UserType.SUPPLIER };
				ServiceClientFactory.UsersService.UpdateUser(new ByValue<User>(bakery)).CallSync();
				var arrival = DateTime.UtcNow.AddSeconds(20);
				while (EntityManager.INSTANCE.GetAll<User>(u => u.Id == bakery.Id).Count == 0 && DateTime.UtcNow < arrival)
					Application.DoEvents();

				using (var control = new FitekinUserControl())
				{
					control.CreateControl();
					var controller = new FitekinController(control);
					controller.OnLoadData();
					var list = (DataListView)Field(control, "dlvData");

					var rows = Load(control, controller, new DateTime(2026, 3, 6));

					// 1002 (supplier S002) is listed; 1003's supplier S999 is not known, so it is skipped.
					var row = Assert.Single(rows);
					Assert.Equal("WS-88", row.InvoiceNumber);
					Assert.Equal("S002", row.Supplier.Code);
					// Its accounting date 2025-12-30 is before the period start.
					Assert.False(row.Export);
					Assert.Equal(new[] { row }, list.DisabledObjects.Cast<ServiceInvoice>());
				}
			}
		}

		[Fact]
		public void ImportingTheLoadedRowsCreatesIncomingServiceDocumentsAndAcknowledgesThem()
		{
			using (var client = new ConnectedClient())
			using (var service = new InvoiceService())
			{
				SaveSetup(client);
				client.Save(new Account(Guid.NewGuid()) { Code = "6010", NameLocal = "6010 Cleaning" });
				var supplier = client.Save(new User(Guid.NewGuid()) { NameLocal = "Clean Rooms Ltd", Code = "S001", UserType = UserType.SUPPLIER });
				client.Save(new Product(Guid.NewGuid()) { NameLocal = "Cleaning", Num = "6010", Type = ProductType.SERVICE });

				using (var control = new FitekinUserControl())
				{
					control.CreateControl();
					var controller = new FitekinController(control);
					controller.OnLoadData();
					var log = (RichTextBox)Field(control, "rtbWarning");

					// 1001 (supplier S001, accounting date 2026-03-06) is marked for export.
					Assert.True(Assert.Single(Load(control, controller, new DateTime(2026, 3, 5))).Export);

					((Button)Field(control, "btnImport")).PerformClick();
					var deadline = DateTime.UtcNow.AddSeconds(30);
					// The save, the acknowledgement, then its line in the log.
					while (!log.Text.Contains("CR-2026-17 has been uploaded") && DateTime.UtcNow < deadline)
					{
						Application.DoEvents();
					}

					Assert.Equal(new[] { "1001" }, service.Server.Acknowledged);
					var documents = System.Threading.Tasks.Task.Run(() => ServiceClientFactory.DocumentService.GetDocuments(DocumentType.INCOMING_SERVICE, new List<Guid>()).CallSync()).Result;
					var document = (IncomingService)Assert.Single(documents);
					Assert.Equal(supplier.Id, document.Supplier.Id);
					Assert.Equal("CR-2026-17", document.DocumentNumber);
					Assert.Equal(new DateTime(2026, 3, 6), document.DateIncoming.Date);
					Assert.Equal(120m, document.Sum);
				}
			}
		}
	}
}
