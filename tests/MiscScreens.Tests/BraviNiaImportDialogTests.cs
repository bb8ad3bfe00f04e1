using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Bde.Engine;
using Brarovo.Data;
using DevExpress.XtraEditors;
using TelteBex;
using Screens.Tests;
using Xunit;

namespace MiscScreens.Tests
{
	/// <summary>
	/// The import from an RK folder: the menu tables of the chosen folder are read through the BDE
	/// and sent to the server.
	/// </summary>
	[Collection("Connected client")]
	public class BraviNiaImportDialogTests : IDisposable
	{
		private static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);
		private readonly string folder = Path.Combine(Path.GetTempPath(), "rk-import-" + Guid.NewGuid().ToString("N"));

		private readonly ConnectedClient client;

		public BraviNiaImportDialogTests(ConnectedClient client)
		{
			this.client = client;
			Directory.CreateDirectory(folder);
			foreach (var name in new[] { "Categ", "Categ_" })
			{
				var categories = BdeTable.Create(folder, name, new[] { new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40) });
				if (name == "Categ")
					categories.Records.Add(new object[] { (short)3, Text("Кухня") });
				categories.Save();
			}
			var menu = BdeTable.Create(folder, "Menu", new[]
			{
				new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40),
				new BdeField("Price", BdeFieldType.Money), new BdeField("Code", BdeFieldType.Alpha, 4),
				new BdeField("TreeType", BdeFieldType.Alpha, 1), new BdeField("Categ", BdeFieldType.Short),
				new BdeField("Link", BdeFieldType.Short), new BdeField("Lack", BdeFieldType.Short),
				new BdeField("Parent", BdeFieldType.Short), new BdeField("AltName", BdeFieldType.Alpha, 40),
				new BdeField("Stream", BdeFieldType.Short)
			});
			menu.Records.Add(new object[] { (short)10, Text("Борщ"), 250.0, Text("12"), Text("F"), (short)3, (short)-1, (short)0, (short)20, null, (short)0 });
			// The menu's group of soups, which holds the borscht.
			menu.Records.Add(new object[] { (short)20, Text("Супы"), 0.0, Text("7"), Text("T"), (short)3, (short)-1, (short)0, (short)0, null, (short)0 });
			menu.Save();
			var deletedMenu = BdeTable.Create(folder, "Menu_", new[]
			{
				new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40), new BdeField("Code", BdeFieldType.Alpha, 4),
				new BdeField("Categ", BdeFieldType.Short), new BdeField("Replace", BdeFieldType.Short)
			});
			deletedMenu.Records.Add(new object[] { (short)11, Text("Старый суп"), Text("13"), (short)3, (short)10 });
			deletedMenu.Save();
			BdeTable.Create(folder, "Modyfy", new[]
			{
				new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40), new BdeField("Parent", BdeFieldType.Short),
				new BdeField("Price", BdeFieldType.Money), new BdeField("RealPrice", BdeFieldType.Money)
			}).Save();
			BdeTable.Create(folder, "Modyfy_", new[]
			{
				new BdeField("Sifr", BdeFieldType.Short), new BdeField("Name", BdeFieldType.Alpha, 40), new BdeField("Parent", BdeFieldType.Short)
			}).Save();
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		private static byte[] Text(string value)
		{
			return Cp1251.GetBytes(value);
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		[Fact]
		public void MenuImportSendsTheMenuOfTheFolderToTheServer()
		{
			// Messages are shown over the main form (this test's own, put back afterwards).
			var mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;
			Brarovo.Framework.Common.MainFormInstance.MainForm = new System.Windows.Forms.Form();
			try
			{
				using (var dialog = new ImportFromBraviNiaDialog())
				{
					Field<TextEdit>(dialog, "textEditFolderPath").EditValue = folder;
					// Cooking places come from the menu, so no default one is needed.
					Field<CheckEdit>(dialog, "checkEditCookType").Checked = true;

					// The menu tab's import button.
					typeof(ImportFromBraviNiaDialog).GetMethod("ButtonImportMenuClick", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(dialog, new object[] { Field<SimpleButton>(dialog, "buttonImportMenu"), EventArgs.Empty });
				}
			}
			finally
			{
				Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
				Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
			}

			var sent = new RemoteMethodCaller("screensTest", "getBraviNiaMenu").CreateCall<BraviNiaMenu>().CallSync();
			Assert.Equal("Кухня", sent.Categories[3].Name);
			Assert.Equal("Борщ", sent.MenuItems[10].Name);
			Assert.Equal(250m, sent.MenuItems[10].Price);
			// Deleted dishes are sent too, with the dish that replaces them.
			Assert.Equal(10, sent.MenuItemsDeleted[11].Replace);
			Assert.False(sent.LoadDeleted);
		}

		[Fact]
		public void MenuImportThroughTheMappingSavesTheFoldersCategoryAndGroupWithTheirNames()
		{
			// The portion unit the imported dishes are measured in.
			client.Save(new MeasureUnit(Guid.NewGuid()) { Name = "порц" });
			var mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;
			Brarovo.Framework.Common.MainFormInstance.MainForm = new System.Windows.Forms.Form();
			var advanced = Brarovo.StoreHouseInterface.MappingSettings.Instance.AdvancedImport;
			Brarovo.StoreHouseInterface.MappingSettings.Instance.AdvancedImport = false;
			var messages = new System.Collections.Generic.List<string>();
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Text); return System.Windows.Forms.DialogResult.Yes; };
			try
			{
				using (var dialog = new ImportFromBraviNiaDialog())
				{
					Field<TextEdit>(dialog, "textEditFolderPath").EditValue = folder;
					Field<CheckEdit>(dialog, "checkEditCookType").Checked = true;
					typeof(ImportFromBraviNiaDialog).GetMethod("ButtonImportMenuClick", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(dialog, new object[] { Field<SimpleButton>(dialog, "buttonImportMenu"), EventArgs.Empty });
				}
			}
			finally
			{
				DevExpress.XtraEditors.XtraMessageBoxForm.Answer = MiscScreens.Tests.UnansweredMessageBoxes.Answer;
				Brarovo.StoreHouseInterface.MappingSettings.Instance.AdvancedImport = advanced;
				Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
				Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
			}

			var deadline = DateTime.UtcNow.AddSeconds(20);
			Func<ProductGroup> soups = () => Brarovo.Framework.Data.EntityManager.INSTANCE.GetAll<ProductGroup>(g => g.Name == "Супы").FirstOrDefault();
			while (soups() == null && DateTime.UtcNow < deadline)
				System.Threading.Thread.Sleep(100);
			Assert.True(soups() != null, string.Join("; ", messages));
			Assert.NotEqual(Guid.Empty, soups().Id);
			Assert.Equal("7", soups().Code);
			Assert.Equal(ProductGroupType.DISHES, soups().Type);
			// New entities get their numbers from the server; the folder's ones stay in the mapping.
			Assert.Contains(Brarovo.Framework.Data.EntityManager.INSTANCE.GetAll<ProductCategory>(), c => c.Name == "Кухня" && c.NameLocal == "Кухня");
		}
	}
}
