using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.StoreHouseInterface;
using DevExpress.XtraEditors;
using Server.Tests;
using TelteBex;
using Xunit;

namespace Exchange.Tests
{
	/// <summary>
	/// The buttons of the store-house mapping editor (the import dialog's mapping button opens it):
	/// what each does to the mappings the server keeps.
	/// </summary>
	[Collection("Exchange server")]
	public class MappingEditorButtonsTests : IDisposable
	{
		private readonly ServerStandIn server = new ServerStandIn();
		private readonly Form mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;
		private readonly string file = Path.Combine(Path.GetTempPath(), "mapping-" + Guid.NewGuid().ToString("N") + ".csv");
		private readonly List<string> messages = new List<string>();

		public MappingEditorButtonsTests()
		{
			var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
			Assert.Equal(ConnectionResult.NoError, result);
			UpdateManager.INSTANCE.BeginListen();
			Brarovo.Framework.Common.MainFormInstance.MainForm = new Form();
			XtraMessageBoxForm.Answer = args =>
			{
				messages.Add(args.Text);
				return DialogResult.Yes;
			};
			// The main form sets up the grids' layout saving at start.
			Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory = Brarovo.UI.Common.Helpers.LayoutSaveHelperBuilder.Factory ?? new Brarovo.UI.Common.Managers.RMSLayoutSaveHelperFactory();
		}

		public void Dispose()
		{
			XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
			Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
			Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
			ServerSession.Disconnect();
			server.Dispose();
			File.Delete(file);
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

		private static List<MappingElement> OnServer()
		{
			return TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, null, null).CallSync();
		}

		private static void Map(Product product, string code)
		{
			var element = new MappingElement(Guid.NewGuid(), MappingConst.R_KEEPER_TRANSFER_TYPE.Name, MappingSH.GetMappingTypeName(product, MappingConst.R_KEEPER_TRANSFER_TYPE.Name), product.Id, code);
			TransferServiceClientFactory.ImportService.ImportMappingElements(new List<ByValue<MappingElement>> { new ByValue<MappingElement>(element) }).CallSync();
		}

		/// <summary>The editor as the import dialog's mapping button opens it: no conception, the store-house transfer.</summary>
		private static EditMapping Editor()
		{
			return new EditMapping(null, MappingConst.R_KEEPER_TRANSFER_TYPE.Name, false);
		}

		private static void Click(EditMapping editor, string handler)
		{
			typeof(EditMapping).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { null, EventArgs.Empty });
		}

		private static object Item(EditMapping editor, PersistedEntity entity)
		{
			var items = (IList)typeof(EditMapping).GetField("items", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
			return items.Cast<object>().Single(i => (i.GetType().GetProperty("PersistedEntity").GetValue(i) as PersistedEntity)?.Id == entity.Id);
		}

		[Fact]
		public void ClearDeletesEveryMappingOnTheServer()
		{
			var soup = Save(new Product(Guid.NewGuid()) { NameLocal = "Борщ", Type = ProductType.DISH });
			Map(soup, "15");

			using (var editor = Editor())
			{
				Assert.NotNull(Item(editor, soup).GetType().GetProperty("MappingElement").GetValue(Item(editor, soup)));
				Click(editor, "ButtonClearClick");
				Assert.Null(Item(editor, soup).GetType().GetProperty("MappingElement").GetValue(Item(editor, soup)));
			}

			Assert.Empty(OnServer());
		}

		[Fact]
		public void UpdateShowsAMappingMadeSinceTheEditorOpened()
		{
			var soup = Save(new Product(Guid.NewGuid()) { NameLocal = "Борщ", Type = ProductType.DISH });
			using (var editor = Editor())
			{
				Map(soup, "15");
				Click(editor, "ButtonUpdateClick");
				Assert.Equal("15", Item(editor, soup).GetType().GetProperty("ExternalId").GetValue(Item(editor, soup)));
			}
		}

		[Fact]
		public void CheckReportsTheDishWithoutACode()
		{
			Save(new Product(Guid.NewGuid()) { NameLocal = "Борщ", Type = ProductType.DISH, LocalId = 7 });
			using (var editor = Editor())
			{
				Click(editor, "ButtonCheckClick");
			}

			Assert.Contains("Борщ", Assert.Single(messages));
		}

		[Fact]
		public void ImportByLocalIdGivesTheDishItsOwnLocalIdAsCode()
		{
			var soup = Save(new Product(Guid.NewGuid()) { NameLocal = "Борщ", Type = ProductType.DISH, LocalId = 42 });
			using (var editor = Editor())
			{
				var menu = (ContextMenuStrip)typeof(EditMapping).GetField("contextMenuAction", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				// The fourth entry of the group import menu.
				menu.Items[3].PerformClick();
			}

			// The dish's code (the server's discount card type gets one beside it).
			var saved = Assert.Single(OnServer(), element => element.ElementType == "Menu");
			Assert.Equal(soup.Id, saved.NativeElementId);
			Assert.Equal("42", saved.ExternalElementId);
		}

		[Fact]
		public void ImportAutomaticallyGivesEveryDishACode()
		{
			var soup = Save(new Product(Guid.NewGuid()) { NameLocal = "Борщ", Type = ProductType.DISH, LocalId = 42 });
			using (var editor = Editor())
			{
				var menu = (ContextMenuStrip)typeof(EditMapping).GetField("contextMenuAction", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				menu.Items[2].PerformClick();
			}

			// The dish's code (the server's discount card type gets one beside it).
			var saved = Assert.Single(OnServer(), element => element.ElementType == "Menu");
			Assert.Equal(soup.Id, saved.NativeElementId);
			Assert.False(string.IsNullOrEmpty(saved.ExternalElementId));
		}

		/// <summary>
		/// Runs the button's handler, answering its file dialog with the file (Mono's dialog: its file
		/// name box, then its accept button) and any question the dialog asks with its default answer.
		/// </summary>
		private void ClickWithFile(Action click)
		{
			EventHandler answer = (sender, args) =>
			{
				var question = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
				if (question != null)
				{
					if (question.AcceptButton != null)
						((Button)question.AcceptButton).PerformClick();
					else
						question.Close();
					return;
				}
				var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.AcceptButton != null && Descendants(f).OfType<ComboBox>().Any());
				var name = dialog == null ? null : Descendants(dialog).OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown);
				if (name == null || name.Text == file)
					return;
				name.Text = file;
				((Button)dialog.AcceptButton).PerformClick();
			};
			Application.DoEvents();
			Application.Idle += answer;
			try
			{
				click();
			}
			finally
			{
				Application.Idle -= answer;
			}
		}

		[Fact]
		public void MappingsSavedToAFileComeBackFromItAfterAClear()
		{
			var soup = Save(new Product(Guid.NewGuid()) { NameLocal = "Борщ", Type = ProductType.DISH });
			Map(soup, "15");
			using (var editor = Editor())
			{
				ClickWithFile(() => Click(editor, "ButtonSaveToCsvClick"));
				Assert.Contains(";15;", File.ReadAllLines(file, System.Text.Encoding.GetEncoding(1251))[1]);
				Click(editor, "ButtonClearClick");
				Assert.Empty(OnServer());

				var menu = (ContextMenuStrip)typeof(EditMapping).GetField("contextMenuAction", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
				// The second entry of the group import menu: from a file.
				ClickWithFile(() => menu.Items[1].PerformClick());
			}

			// The dish's code (the server's discount card type gets one beside it).
			var saved = Assert.Single(OnServer(), element => element.ElementType == "Menu");
			Assert.Equal(soup.Id, saved.NativeElementId);
			Assert.Equal("15", saved.ExternalElementId);
		}

		[Fact]
		public void ImportFromTheRkFolderMapsTheDishOfTheSameName()
		{
			var folder = Path.Combine(Path.GetTempPath(), "rkfolder-" + Guid.NewGuid().ToString("N"));
			var cp1251 = System.Text.Encoding.GetEncoding(1251);
			var menu = Bde.Engine.BdeTable.Create(folder, "Menu", new[]
			{
				new Bde.Engine.BdeField("Sifr", Bde.Engine.BdeFieldType.Short), new Bde.Engine.BdeField("Name", Bde.Engine.BdeFieldType.Alpha, 40),
				new Bde.Engine.BdeField("Price", Bde.Engine.BdeFieldType.Money), new Bde.Engine.BdeField("Code", Bde.Engine.BdeFieldType.Alpha, 4),
				new Bde.Engine.BdeField("TreeType", Bde.Engine.BdeFieldType.Alpha, 1), new Bde.Engine.BdeField("Categ", Bde.Engine.BdeFieldType.Short),
				new Bde.Engine.BdeField("Link", Bde.Engine.BdeFieldType.Short), new Bde.Engine.BdeField("Lack", Bde.Engine.BdeFieldType.Short),
				new Bde.Engine.BdeField("Parent", Bde.Engine.BdeFieldType.Short), new Bde.Engine.BdeField("AltName", Bde.Engine.BdeFieldType.Alpha, 40),
				new Bde.Engine.BdeField("Stream", Bde.Engine.BdeFieldType.Short)
			});
			menu.Records.Add(new object[] { (short)10, cp1251.GetBytes("Борщ"), 250.0, cp1251.GetBytes("  12"), cp1251.GetBytes("F"), null, (short)-1, (short)0, (short)0, null, (short)0 });
			menu.Save();
			// The other tables the import reads (deleted items, modifiers, streams) are empty.
			foreach (var table in new[] { "Menu_", "Modyfy", "Modyfy_", "Streams" })
				Bde.Engine.BdeTable.Create(folder, table, new[] { new Bde.Engine.BdeField("Sifr", Bde.Engine.BdeFieldType.Short), new Bde.Engine.BdeField("Name", Bde.Engine.BdeFieldType.Alpha, 40), new Bde.Engine.BdeField("Parent", Bde.Engine.BdeFieldType.Short),
					new Bde.Engine.BdeField("Price", Bde.Engine.BdeFieldType.Money), new Bde.Engine.BdeField("RealPrice", Bde.Engine.BdeFieldType.Money) });
			var soup = Save(new Product(Guid.NewGuid()) { NameLocal = "Борщ", Type = ProductType.DISH });
			var path = SharedConfig.BraviNiaImportPath;
			SharedConfig.BraviNiaImportPath = folder;
			EventHandler answer = (sender, args) =>
			{
				// The folder dialog opens on the import folder; the user accepts it.
				var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.AcceptButton != null && Descendants(f).OfType<TreeView>().Any());
				if (dialog != null)
					((Button)dialog.AcceptButton).PerformClick();
			};
			try
			{
				using (var editor = Editor())
				{
					var actions = (ContextMenuStrip)typeof(EditMapping).GetField("contextMenuAction", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
					Application.DoEvents();
					Application.Idle += answer;
					// The first entry of the group import menu: from the RK folder.
					actions.Items[0].PerformClick();
				}
			}
			finally
			{
				Application.Idle -= answer;
				SharedConfig.BraviNiaImportPath = path;
				Directory.Delete(folder, true);
			}

			// The dish's code (the server's discount card type gets one beside it).
			var saved = Assert.Single(OnServer(), element => element.ElementType == "Menu");
			Assert.Equal(soup.Id, saved.NativeElementId);
			Assert.Equal("10", saved.ExternalElementId);
		}

		private static IEnumerable<Control> Descendants(Control control)
		{
			foreach (Control child in control.Controls)
			{
				yield return child;
				foreach (var inner in Descendants(child))
					yield return inner;
			}
		}
	}
}
