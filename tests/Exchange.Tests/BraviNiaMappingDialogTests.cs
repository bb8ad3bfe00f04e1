using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Bde.Engine;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.StoreHouseInterface;
using Brarovo.UI.Common.Controls;
using DevExpress.XtraEditors;
using Server.Tests;
using TelteBex;
using Xunit;

namespace Exchange.Tests
{
	/// <summary>
	/// The import dialog's mapping and settings buttons: the mapping dialogs read the RK tables of
	/// the chosen folder and keep the user's choices on the server; the settings dialog saves the
	/// import settings.
	/// </summary>
	[Collection("Exchange server")]
	public class BraviNiaMappingDialogTests : IDisposable
	{
		private static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);
		private static readonly Assembly Client = typeof(ImportFromBraviNiaDialog).Assembly;
		private readonly ServerStandIn server = new ServerStandIn();
		private readonly string folder = Path.Combine(Path.GetTempPath(), "rkmapping-" + Guid.NewGuid().ToString("N"));
		private readonly Form mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;

		public BraviNiaMappingDialogTests()
		{
			var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
			Assert.Equal(ConnectionResult.NoError, result);
			UpdateManager.INSTANCE.BeginListen();
			Directory.CreateDirectory(folder);
			Brarovo.Framework.Common.MainFormInstance.MainForm = new Form();
			XtraMessageBoxForm.Answer = args => DialogResult.Yes;
			// The main form sets up the grids' layout saving at start.
			Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory = Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory ?? new Brarovo.UI.Common.Managers.RMSLayoutSaveHelperFactory();
			// The program registers the completion models at start.
			Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterInstance<Brarovo.UI.Common.IBrarovoCompletionModels>(new Brarovo.UI.BackOfficeCompletionModels());
		}

		public void Dispose()
		{
			XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
			Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
			Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
			ServerSession.Disconnect();
			server.Dispose();
			Directory.Delete(folder, true);
		}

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

		private static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		private static void Call(object owner, string method)
		{
			owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
		}

		private void Table(string name, string[] columns, params object[][] rows)
		{
			var table = BdeTable.Create(folder, name, columns.Select(c => c == "Name" ? new BdeField(c, BdeFieldType.Alpha, 40) : new BdeField(c, BdeFieldType.Short)).ToArray());
			foreach (var row in rows)
				table.Records.Add(row.Select(v => v is string s ? (object)Cp1251.GetBytes(s) : v).ToArray());
			table.Save();
		}

		[Fact]
		public void TheCategoryMappingDialogKeepsTheChosenCategoryOnTheServer()
		{
			Table("Categ", new[] { "Sifr", "Name" }, new object[] { (short)3, "Кухня" });
			var category = Save(new ProductCategory(Guid.NewGuid()) { Name = "Кухня", NameLocal = "Кухня" });
			var entityType = Client.GetType("TelteBex.Mapping.MappingEntityType");
			var createMapping = entityType.GetProperty("CreateMapping").GetValue(entityType.GetField("CategoryEntity").GetValue(null));

			using (var dialog = (Form)Activator.CreateInstance(Client.GetType("TelteBex.Mapping.PersistedEntityMapping"), createMapping, folder, null))
			{
				var grid = Field(dialog, "mappingGrid");
				var row = ((IList)Field(grid, "mappingList")).Cast<object>().Single();
				Assert.Equal("Кухня", row.GetType().GetProperty("ExternalName").GetValue(row));
				// The user picks the category for the RK row and saves.
				row.GetType().GetProperty("PersistedEntity").SetValue(row, category);
				Call(dialog, "buttonSave_Click");
			}

			var saved = Assert.Single(TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, null, null).CallSync());
			Assert.Equal(category.Id, saved.NativeElementId);
			Assert.Equal("3", saved.ExternalElementId);
			Assert.Equal(MappingConst.R_KEEPER_CATEGORY.Name, saved.ElementType);
		}

		[Fact]
		public void SavingTheCategoryMappingDialogAgainKeepsOneMapping()
		{
			Table("Categ", new[] { "Sifr", "Name" }, new object[] { (short)3, "Кухня" });
			var category = Save(new ProductCategory(Guid.NewGuid()) { Name = "Кухня", NameLocal = "Кухня" });
			var entityType = Client.GetType("TelteBex.Mapping.MappingEntityType");
			var createMapping = entityType.GetProperty("CreateMapping").GetValue(entityType.GetField("CategoryEntity").GetValue(null));

			using (var dialog = (Form)Activator.CreateInstance(Client.GetType("TelteBex.Mapping.PersistedEntityMapping"), createMapping, folder, null))
			{
				var row = ((IList)Field(Field(dialog, "mappingGrid"), "mappingList")).Cast<object>().Single();
				row.GetType().GetProperty("PersistedEntity").SetValue(row, category);
				// The user saves, then saves again without reopening the dialog.
				Call(dialog, "buttonSave_Click");
				Call(dialog, "buttonSave_Click");
			}

			Assert.Single(TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, null, null).CallSync());
		}

		[Fact]
		public void ThePaymentTypesMappingDialogCreatesThePaymentTypesOfTheRkFolder()
		{
			// Group 1 of the RK money table is cash.
			Table("Money", new[] { "Sifr", "Name", "Parent" }, new object[] { (short)1, "Наличные", (short)0 }, new object[] { (short)5, "Рубли", (short)1 });
			Table("Money_", new[] { "Sifr", "Name", "Parent" });

			using (var dialog = (Form)Activator.CreateInstance(Client.GetType("TelteBex.Mapping.PaymentTypesMapping"), folder, null))
			{
				Assert.True((bool)dialog.GetType().GetMethod("Initialize").Invoke(dialog, null));
				Call(dialog, "ButtonCreateClick");
			}

			var deadline = DateTime.UtcNow.AddSeconds(20);
			PaymentType created;
			while ((created = EntityManager.INSTANCE.GetAll<PaymentType>().FirstOrDefault(p => p.LocalId == 5)) == null)
			{
				Assert.True(DateTime.UtcNow < deadline, "the payment type did not reach the entity cache");
				Thread.Sleep(100);
			}
			Assert.Equal("Рубли", created.NameLocal);
			Assert.Equal(PaymentGroup.CASH, created.PaymentGroup);
		}

		/// <summary>The category mapping dialog on the folder's one RK category, mapped to a stored category and saved.</summary>
		private Func<Form> CategoryMappedInTheDialog()
		{
			Table("Categ", new[] { "Sifr", "Name" }, new object[] { (short)3, "Кухня" });
			var category = Save(new ProductCategory(Guid.NewGuid()) { Name = "Кухня", NameLocal = "Кухня" });
			var entityType = Client.GetType("TelteBex.Mapping.MappingEntityType");
			var createMapping = entityType.GetProperty("CreateMapping").GetValue(entityType.GetField("CategoryEntity").GetValue(null));
			Func<Form> open = () => (Form)Activator.CreateInstance(Client.GetType("TelteBex.Mapping.PersistedEntityMapping"), createMapping, folder, null);
			using (var dialog = open())
			{
				var row = ((IList)Field(Field(dialog, "mappingGrid"), "mappingList")).Cast<object>().Single();
				row.GetType().GetProperty("PersistedEntity").SetValue(row, category);
				Call(dialog, "buttonSave_Click");
			}
			Assert.Single(TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, null, null).CallSync());
			return open;
		}

		[Fact]
		public void TheCategoryMappingDialogsDeleteAllRemovesTheMappingFromTheServer()
		{
			var open = CategoryMappedInTheDialog();
			using (var dialog = open())
			{
				Call(dialog, "buttonDeleteAll_Click");
				// The RK row is shown again, now without a category.
				var row = ((IList)Field(Field(dialog, "mappingGrid"), "mappingList")).Cast<object>().Single();
				Assert.Null(row.GetType().GetProperty("PersistedEntity").GetValue(row));
			}

			Assert.Empty(TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, null, null).CallSync());
		}

		[Fact]
		public void TheCategoryMappingDialogsDeleteTakesTheRowsCategoryAwayOnSave()
		{
			var open = CategoryMappedInTheDialog();
			using (var dialog = open())
			{
				var grid = Field(dialog, "mappingGrid");
				// The user picks the (only) row, deletes its mapping and saves.
				((DevExpress.XtraGrid.Views.Base.ColumnView)Field(grid, "gridMappingsView")).FocusedRowHandle = 0;
				Call(dialog, "buttonDelete_Click");
				Call(dialog, "buttonSave_Click");
			}

			Assert.Empty(TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, null, null).CallSync());
		}

		[Fact]
		public void ThePaymentTypesMappingDialogSavesAChosenTypeAndDeletesIt()
		{
			Table("Money", new[] { "Sifr", "Name", "Parent" }, new object[] { (short)1, "Наличные", (short)0 }, new object[] { (short)5, "Рубли", (short)1 });
			Table("Money_", new[] { "Sifr", "Name", "Parent" });
			var rubles = Save(new PaymentType(Guid.NewGuid()) { Name = "Рубли", NameLocal = "Рубли", PaymentGroup = PaymentGroup.CASH });
			var dialogType = Client.GetType("TelteBex.Mapping.PaymentTypesMapping");
			using (var dialog = (Form)Activator.CreateInstance(dialogType, folder, null))
			{
				Assert.True((bool)dialogType.GetMethod("Initialize").Invoke(dialog, null));
				var row = ((IList)Field(dialog, "mappingList")).Cast<object>().Single();
				row.GetType().GetProperty("PaymentType").SetValue(row, rubles);
				Call(dialog, "ButtonSaveClick");
			}
			var saved = Assert.Single(TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, null, null).CallSync());
			Assert.Equal(rubles.Id, saved.NativeElementId);
			Assert.Equal("5", saved.ExternalElementId);

			using (var dialog = (Form)Activator.CreateInstance(dialogType, folder, null))
			{
				Assert.True((bool)dialogType.GetMethod("Initialize").Invoke(dialog, null));
				// The user picks the (only) row, takes its type away and saves.
				((DevExpress.XtraGrid.Views.Base.ColumnView)Field(dialog, "gridMappingsView")).FocusedRowHandle = 0;
				Call(dialog, "ButtonDeleteClick");
				Call(dialog, "ButtonSaveClick");
			}

			Assert.Empty(TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, null, null).CallSync());
		}

		[Fact]
		public void DeleteInAnEmptyPaymentTypesMappingDialogDoesNothing()
		{
			Table("Money", new[] { "Sifr", "Name", "Parent" });
			Table("Money_", new[] { "Sifr", "Name", "Parent" });
			var dialogType = Client.GetType("TelteBex.Mapping.PaymentTypesMapping");
			using (var dialog = (Form)Activator.CreateInstance(dialogType, folder, null))
			{
				Assert.True((bool)dialogType.GetMethod("Initialize").Invoke(dialog, null));
				Call(dialog, "ButtonDeleteClick");
				Assert.Empty((IList)Field(dialog, "mappingList"));
			}
		}

		[Fact]
		public void TheSettingsDialogSavesTheImportSettings()
		{
			var before = MappingSettings.Instance.LoadReserveSales;
			try
			{
				using (var dialog = new ImportFromBraviNiaDialog())
				using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
				{
					// The user ticks the setting in the settings dialog and presses OK.
					timer.Tick += (sender, args) =>
					{
						var form = Application.OpenForms.OfType<PropertySettingsForm>().FirstOrDefault();
						if (form == null)
							return;
						timer.Stop();
						((MappingSettings)form.SelectedObject).LoadReserveSales = !before;
						form.DialogResult = DialogResult.OK;
					};
					timer.Start();
					Call(dialog, "ButtonSettingsClick");
				}
				Assert.Equal(!before, MappingSettings.Instance.LoadReserveSales);
			}
			finally
			{
				MappingSettings.Instance.LoadReserveSales = before;
				MappingSettings.Save(MappingSettings.Instance);
			}
		}
	}
}
