using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Bde.Engine;
using Brarovo.Data;
using Brarovo.Framework.Data;
using DevExpress.XtraEditors;
using Server.Tests;
using TelteBex;
using Xunit;

namespace Exchange.Tests
{
	/// <summary>
	/// The export to the store-house program from its dialog: the tables are copied from the
	/// shipped templates into the chosen folder and filled from the entity cache; the test reads
	/// them back through the BDE stand-in.
	/// </summary>
	[Collection("Exchange server")]
	public class StoreHouseExportDialogTests : IDisposable
	{
		private static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);
		private readonly ServerStandIn server = new ServerStandIn();
		private readonly string folder = Path.Combine(Path.GetTempPath(), "shdialog-" + Guid.NewGuid().ToString("N"));

		public StoreHouseExportDialogTests()
		{
			var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
			Assert.Equal(ConnectionResult.NoError, result);
			UpdateManager.INSTANCE.BeginListen();
		}

		public void Dispose()
		{
			ServerSession.Disconnect();
			server.Dispose();
			if (Directory.Exists(folder))
				Directory.Delete(folder, true);
		}

		/// <summary>Saves the entity on the server and waits until the entity cache has it.</summary>
		private static T Save<T>(T entity) where T : PersistedEntity
		{
			var update = new RemoteMethodCaller("exchangeTest", "update" + typeof(T).Name);
			update.AddArg("entity", typeof(T));
			update.CreateCall<object>(entity).CallSync();
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (EntityManager.INSTANCE.Get<T>(entity.Id) == null)
			{
				Assert.True(DateTime.UtcNow < deadline, typeof(T).Name + " did not reach the entity cache");
				Thread.Sleep(100);
			}
			return EntityManager.INSTANCE.Get<T>(entity.Id);
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		private static string Text(object value)
		{
			return value == null ? null : Cp1251.GetString((byte[])value).TrimEnd('\0');
		}

		[Fact]
		public void MenuExportFromTheDialogWritesTheDishesIntoTheFolder()
		{
			var category = Save(new ProductCategory(Guid.NewGuid()) { Name = "Кухня", NameLocal = "Кухня" });
			var soup = Save(new Product(Guid.NewGuid()) { NameLocal = "Борщ", Type = ProductType.DISH, Code = "12", Category = category });
			// The store-house codes of both, kept on the server as the export keeps new ones.
			var rk = MappingConst.R_KEEPER_TRANSFER_TYPE.Name;
			TransferServiceClientFactory.ImportService.ImportMappingElements(new System.Collections.Generic.List<MappingElement>
			{
				new MappingElement(Guid.NewGuid(), rk, MappingConst.R_KEEPER_CATEGORY.Name, category.Id, "3"),
				new MappingElement(Guid.NewGuid(), rk, MappingConst.R_KEEPER_DISH.Name, soup.Id, "10")
			}).CallSync();
			var mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;
			Brarovo.Framework.Common.MainFormInstance.MainForm = new Form();
			try
			{
				using (var dialog = new ExportToStoreHouseDialog())
				{
					var handle = dialog.Handle;
					Field<CheckEdit>(dialog, "checkMenu").Checked = true;
					Field<CheckEdit>(dialog, "checkSales").Checked = false;
					Field<TextEdit>(dialog, "textEditFolderPath").EditValue = folder;
					Field<TextEdit>(dialog, "brarovoTextDepartment").EditValue = "7";
					// The folder does not exist yet: the dialog asks before it creates it.
					XtraMessageBoxForm.Answer = args => DialogResult.Yes;

					// The start button.
					typeof(ExportToStoreHouseDialog).GetMethod("buttonStart_Click", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(dialog, new object[] { Field<SimpleButton>(dialog, "buttonStart"), EventArgs.Empty });

					Assert.Equal(DialogResult.OK, dialog.DialogResult);
				}
			}
			finally
			{
				XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
				Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
				Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
			}

			var menu = BdeTable.Open(folder, "Menu");
			var dish = Assert.Single(menu.Records);
			Assert.Equal(10, Convert.ToInt32(dish[0]));
			Assert.Equal("Борщ", Text(dish[1]));
			Assert.Equal("  12", Text(dish[3]));
			var departs = Assert.Single(BdeTable.Open(folder, "Departs").Records);
			Assert.Equal("7", Text(departs[0]));
			Assert.Contains(BdeTable.Open(folder, "Categ").Records, r => Text(r[1]) == "Кухня");
		}

		[Fact]
		public void TheMappingEditorSavesADishsStoreHouseCodeOnTheServer()
		{
			var soup = Save(new Product(Guid.NewGuid()) { NameLocal = "Борщ", Type = ProductType.DISH, Code = "12" });
			XtraMessageBoxForm.Answer = args => DialogResult.Yes;
			var mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;
			Brarovo.Framework.Common.MainFormInstance.MainForm = new Form();
			// The main form sets up the grids' layout saving at start.
			Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory = Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory ?? new Brarovo.UI.Common.Managers.RMSLayoutSaveHelperFactory();
			try
			{
				// As the import dialog's mapping button opens it: no conception, the store-house transfer.
				using (var editor = new EditMapping(null, MappingConst.R_KEEPER_TRANSFER_TYPE.Name, false))
				{
					var item = Field<System.Collections.IList>(editor, "items").Cast<object>()
						.Single(i => i.GetType().GetProperty("PersistedEntity").GetValue(i) == (object)soup);
					item.GetType().GetProperty("ExternalId").SetValue(item, "15");

					typeof(EditMapping).GetMethod("ButtonSaveClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { null, EventArgs.Empty });
				}
			}
			finally
			{
				XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
				Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
				Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
			}

			var saved = Assert.Single(TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, null, null).CallSync());
			Assert.Equal(soup.Id, saved.NativeElementId);
			Assert.Equal("15", saved.ExternalElementId);
		}

		/// <summary>A closed till session of the day on till 2 with one paid order of 500, as the server keeps them.</summary>
		private static void SaveSalesOfDay(DateTime day)
		{
			// A closed till session of the day with one paid order, as the server keeps them.
			var sessionId = Guid.NewGuid();
			var info = new CafeSessionInfo { CashNumber = 2, OperationDay = day, SessionId = sessionId };
			var store = new RemoteMethodCaller("exchangeTest", "updateCafeSessionInfo");
			store.AddArg("entity", typeof(CafeSessionInfo));
			store.CreateCall<object>(info).CallSync();
			var cash = new WriteoffPaymentType(Guid.NewGuid()) { Name = "Наличные", NameLocal = "Наличные", LocalId = 1 };
			var register = new CashRegister(Guid.NewGuid()) { Number = 2 };
			var order = new OrderPaymentEvent
			{
				Id = Guid.NewGuid(), OrderId = Guid.NewGuid(), OrderNum = 7, Date = day.AddHours(12), OpenTime = day.AddHours(12), CloseTime = day.AddHours(12.5),
				OrderSum = 500m, TableNum = "12", NumGuests = 2, Auth = new AuthData(), CashRegister = register,
				Session = new CafeSessionProperties { Id = sessionId }, WriteoffPaymentType = cash
			};
			var saveOrder = new RemoteMethodCaller("exchangeTest", "updateOrderPaymentEvent");
			saveOrder.AddArg("entity", typeof(OrderPaymentEvent));
			saveOrder.CreateCall<object>(order).CallSync();

		}

		/// <summary>The sales of the day exported from the dialog with one department for every till.</summary>
		private void ExportSalesFromTheDialog(DateTime day)
		{
			var mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;
			Brarovo.Framework.Common.MainFormInstance.MainForm = new Form();
			try
			{
				using (var dialog = new ExportToStoreHouseDialog())
				{
					var handle = dialog.Handle;
					Field<CheckEdit>(dialog, "checkMenu").Checked = false;
					Field<CheckEdit>(dialog, "checkSales").Checked = true;
					var period = Field<Brarovo.UI.Common.PeriodControl>(dialog, "periodControl");
					period.DateFrom = day;
					period.DateTo = day;
					Field<TextEdit>(dialog, "textEditFolderPath").EditValue = folder;
					Field<TextEdit>(dialog, "brarovoTextDepartment").EditValue = "7";
					// One department for every till.
					Field<CheckEdit>(dialog, "checkOneSettings").Checked = true;
					Field<CheckEdit>(dialog, "checkIndependentSettings").Checked = false;
					XtraMessageBoxForm.Answer = args => DialogResult.Yes;

					typeof(ExportToStoreHouseDialog).GetMethod("buttonStart_Click", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(dialog, new object[] { Field<SimpleButton>(dialog, "buttonStart"), EventArgs.Empty });

					Assert.Equal(DialogResult.OK, dialog.DialogResult);
				}
			}
			finally
			{
				XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
				Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
				Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
			}
		}

		[Fact]
		public void TheDialogsPeriodEndsOnTheLastCompleteDay()
		{
			using (var dialog = new ExportToStoreHouseDialog())
				Assert.Equal(DateTime.Now.Date.AddDays(-1), Field<Brarovo.UI.Common.PeriodControl>(dialog, "periodControl").DateTo.Date);
		}

		[Fact]
		public void SalesExportFromTheDialogWritesTheDaysChequesIntoTheFolder()
		{
			var day = DateTime.Now.Date.AddDays(-1);
			SaveSalesOfDay(day);

			ExportSalesFromTheDialog(day);

			var cheque = Assert.Single(BdeTable.Open(folder, "Acheck").Records);
			Assert.Contains(500.0, cheque.OfType<double>());
		}

		[Fact]
		public void SalesExportPutsTheStoredPaymentTypesUnderTheirGroupsRow()
		{
			var day = DateTime.Now.Date.AddDays(-1);
			SaveSalesOfDay(day);
			Save(new PaymentType(Guid.NewGuid()) { Name = "Наличные", NameLocal = "Наличные", LocalId = 10, PaymentGroup = PaymentGroup.CASH });

			ExportSalesFromTheDialog(day);

			var money = BdeTable.Open(folder, "Money");
			var column = money.Fields.Select((f, i) => new { f.Name, i }).ToDictionary(f => f.Name, f => f.i);
			var cash = money.Records.Single(r => Convert.ToInt32(r[column["SIFR"]]) == 10);
			Assert.Equal("Наличные", Text(cash[column["NAME"]]));
			// Under the template's cash group row (code 2 on the server), with the flags of cash.
			var group = money.Records.Single(r => Convert.ToInt32(r[column["PARENT"]]) == 0 && Convert.ToInt32(r[column["TIP"]]) == 2);
			Assert.Equal(Convert.ToInt32(group[column["SIFR"]]), Convert.ToInt32(cash[column["PARENT"]]));
			Assert.Equal(2, Convert.ToInt32(cash[column["TIP"]]));
			Assert.Equal(0x0107, Convert.ToInt32(cash[column["FLAGS"]]));
		}

		[Fact]
		public void TheTillsOwnDepartmentIsKeptAndWrittenWithItsCheques()
		{
			var day = DateTime.Now.Date.AddDays(-1);
			SaveSalesOfDay(day);
			Save(new Group(Guid.NewGuid()) { Name = "Зал", NameLocal = "Зал", CashRegister = new CashRegister(Guid.NewGuid()) { Number = 2 } });
			var mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;
			Brarovo.Framework.Common.MainFormInstance.MainForm = new Form();
			XtraMessageBoxForm.Answer = args => DialogResult.Yes;
			try
			{
				using (var dialog = new ExportToStoreHouseDialog())
				{
					var handle = dialog.Handle;
					Field<CheckEdit>(dialog, "checkMenu").Checked = false;
					Field<CheckEdit>(dialog, "checkSales").Checked = true;
					var period = Field<Brarovo.UI.Common.PeriodControl>(dialog, "periodControl");
					period.DateFrom = day;
					period.DateTo = day;
					Field<TextEdit>(dialog, "textEditFolderPath").EditValue = folder;
					Field<TextEdit>(dialog, "brarovoTextDepartment").EditValue = "7";
					// Each till with its own department: till 2 goes to department 9.
					Field<CheckEdit>(dialog, "checkIndependentSettings").Checked = true;
					Field<CheckEdit>(dialog, "checkOneSettings").Checked = false;
					var till = Field<System.Collections.Generic.List<ExportToStoreHouseConfigurationItem>>(dialog, "cashRegisterSettings").Single(r => r.CashRegister == 2);
					till.Checked = true;
					till.Department = "9";

					typeof(ExportToStoreHouseDialog).GetMethod("buttonStart_Click", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(dialog, new object[] { Field<SimpleButton>(dialog, "buttonStart"), EventArgs.Empty });
					Assert.Equal(DialogResult.OK, dialog.DialogResult);
				}
				// The next opening shows the till's department again.
				using (var dialog = new ExportToStoreHouseDialog())
				{
					Assert.True(Field<CheckEdit>(dialog, "checkIndependentSettings").Checked);
					Assert.Equal("9", Field<System.Collections.Generic.List<ExportToStoreHouseConfigurationItem>>(dialog, "cashRegisterSettings").Single(r => r.CashRegister == 2).Department);
				}
			}
			finally
			{
				XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
				Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
				Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
			}

			var cheque = Assert.Single(BdeTable.Open(folder, "Acheck").Records);
			Assert.Contains("9", cheque.OfType<byte[]>().Select(Text));
		}
	}
}
