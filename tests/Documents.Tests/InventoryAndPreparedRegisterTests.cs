using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.InventoryManager;
using Brarovo.UI.PreparedRegisters;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Documents.Tests
{
	/// <summary>
	/// Inventories and prepared registers (part 017) in their editors: made from the lists and
	/// documents the program makes them from, saved on the server and listed again.
	/// </summary>
	[Collection("server")]
	public class InventoryAndPreparedRegisterTests : IDisposable
	{
		private readonly ConnectedClient client;
		private readonly Func<User> wasUser = Permission.CurrentUser;

		public InventoryAndPreparedRegisterTests(ConnectedClient client)
		{
			this.client = client;
			StoreCommonTests.SetUpTabs();
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
		}

		public void Dispose()
		{
			Permission.CurrentUser = wasUser;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = Documents.Tests.UnansweredMessageBoxes.Answer;
		}

		private Product Goods(string name)
		{
			var unit = MeasureUnit.DefaultKgUnit;
			return client.Save(new Product(Guid.NewGuid()) { Name = name, NameLocal = name, Num = "0001", MainUnit = unit, Type = ProductType.GOODS });
		}

		/// <summary>A production act of the department's store with a line of bread (3).</summary>
		private ProductionDocument ProductionAct(string number, Product bread)
		{
			var department = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First();
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Oven", DepartmentEntity = department });
			var act = new ProductionDocument(Guid.NewGuid(), DateTime.Today, number, DocumentStatus.NEW, store, null)
			{
				DocumentType = DocumentType.PRODUCTION_DOCUMENT,
				DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, bread, null, 1m, 3m, bread.MainUnit, null, null) }
			};
			client.SaveDocument(act);
			return act;
		}

		private static Control CurrentTab()
		{
			return TabManager.INSTANCE.GetControlById(TabManager.INSTANCE.GetCurrentTabId());
		}

		/// <summary>The register editor shows one line of bread (3).</summary>
		private static void AssertOneLineOfBread(PreparedRegisterForm register, Product bread)
		{
			var lines = ConnectedClient.GridViewOf(register);
			Assert.Equal(1, lines.RowCount);
			Assert.Equal(bread.Id, ((Product)lines.GetRowCellValue(0, "Product")).Id);
			Assert.Equal(3m, lines.GetRowCellValue(0, "Amount"));
		}

		/// <summary>Closes the editor's tab, answering No when it asks whether to save.</summary>
		private static void CloseWithoutSaving(UserControl editor)
		{
			var known = new System.Collections.Generic.HashSet<Form>(Application.OpenForms.Cast<Form>());
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, e) =>
				{
					foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !known.Contains(f)).ToList())
						form.DialogResult = DialogResult.No;
				};
				timer.Start();
				TabManager.INSTANCE.DeleteTab(editor);
			}
			Assert.False(TabManager.INSTANCE.GetTabsIdByControlType<UserControl>().Any(id => TabManager.INSTANCE.GetControlById(id) == editor));
		}

		[Fact]
		public void AnInventoryNewFromItsListIsSavedListedAgainAndOpensFromIt()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Pantry" });
			var flour = Goods("Flour");
			var tab = new InventoryGridTab("Inventories");
			var manager = (AbstractDocumentManager)tab.CreateControl();
			using (var window = new Form())
			{
				manager.Dock = DockStyle.Fill;
				window.Controls.Add(manager);
				window.Show();
				Assert.True(tab.LoadData(manager));

				manager.buttonNew.PerformClick();
				var editor = Assert.IsType<InventoryForm>(CurrentTab());
				editor.DocumentNumber = "INV-NEW";
				editor.StoreFrom = store;
				var row = editor.MainView.RowCount - 1;
				editor.MainView.FocusedRowHandle = row;
				editor.MainView.SetRowCellValue(row, "Product", flour);
				editor.MainView.SetRowCellValue(row, "Amount", 4m);
				editor.DocumentComment = "counted";
				editor.OnBrarovoApply();
				Assert.False(editor.IsChanged);

				Assert.True(tab.LoadData(manager));
				var view = (GridView)ConnectedClient.GridViewOf(manager);
				var listed = DocumentManagerCommandsTests.RowOf(view, "INV-NEW", i => true);
				Assert.True(listed >= 0, "the saved inventory is not listed");
				view.FocusedRowHandle = listed;
				manager.buttonOpen.PerformClick();
				var opened = Assert.IsType<InventoryForm>(TabManager.INSTANCE.GetControlById(editor.OpenedDocument.Id.ToString()));
				Assert.NotSame(editor, opened);
				Assert.Equal(store.Id, opened.StoreFrom.Id);
				Assert.Equal("counted", opened.DocumentComment);
				var line = opened.RecordsWithProduct.Single();
				Assert.Equal(flour.Id, line.Product.Id);
				Assert.Equal(4m, line.Amount);
				TabManager.INSTANCE.DeleteTab(opened);
				TabManager.INSTANCE.DeleteTab(editor);
			}
		}

		[Fact]
		public void APreparedRegisterOfAProductionActFromItsListIsSavedListedAgainAndOpensFromIt()
		{
			var bread = Goods("Bread");
			var act = ProductionAct("PR-REG", bread);
			var tab = new ProductionDocumentTab("Production");
			var manager = (AbstractDocumentManager)tab.CreateControl();
			PreparedRegisterForm register;
			using (var window = new Form())
			{
				manager.Dock = DockStyle.Fill;
				window.Controls.Add(manager);
				window.Show();
				Assert.True(tab.LoadData(manager));
				var view = (GridView)ConnectedClient.GridViewOf(manager);
				var row = DocumentManagerCommandsTests.RowOf(view, "PR-REG", i => true);
				view.FocusedRowHandle = row;
				view.SelectRow(row);
				var menu = new GridViewMenu(view);
				typeof(AbstractDocumentManager).GetMethod("GenerateRowContexMenu", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(manager, new object[] { view.GetDataSourceRowIndex(row), menu });
				menu.Items.Cast<DXMenuItem>().Single(i => i.Caption == DocumentManagerCommandsTests.Caption("DocumentManagerPreparedRegister")).GenerateClickEvent();
				register = Assert.IsType<PreparedRegisterForm>(CurrentTab());
			}
			AssertOneLineOfBread(register, bread);
			register.DocumentNumber = "REG-1";
			// The editor's Save button (its tab is not on a shown window here, where a click would reach it).
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(register.Controls.Find("buttonSave", true).Single(), new object[] { EventArgs.Empty });
			Assert.False(register.IsChanged);

			var list = new PreparedRegisterTab("Prepared registers");
			var registers = (EntityListControl<AbstractDocumentListRecord>)list.CreateControl();
			Assert.True(list.LoadData(registers));
			var listed = registers.Records.IndexOf(registers.Records.Single(r => r.Number == "REG-1"));
			registers.View.FocusedRowHandle = listed;
			registers.OpenFocused();
			var opened = Assert.IsType<PreparedRegisterForm>(TabManager.INSTANCE.GetControlById(register.OpenedDocument.Id.ToString()));
			AssertOneLineOfBread(opened, bread);
			Assert.Equal(act.DocStore.GetDepartment().Id, ((PreparedRegisterDocument)opened.OpenedDocument).Department.Id);
			TabManager.INSTANCE.DeleteTab(opened);
			TabManager.INSTANCE.DeleteTab(register);
		}

		[Fact]
		public void APreparedRegisterOfAProductionActsLinesOpensFromItsEditor()
		{
			var bread = Goods("Bread");
			var act = ProductionAct("PR-LINES", bread);
			StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.PRODUCTION_DOCUMENT, act.Id);
			var editor = Assert.IsType<ProductionDocumentForm>(TabManager.INSTANCE.GetControlById(act.Id.ToString()));

			((ToolStripMenuItem)typeof(ProductionDocumentForm).GetField("toolStripMenuItemPreparedRegister", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor)).PerformClick();

			var register = Assert.IsType<PreparedRegisterForm>(CurrentTab());
			AssertOneLineOfBread(register, bread);
			Assert.True(register.IsChanged);
			CloseWithoutSaving(register);
			TabManager.INSTANCE.DeleteTab(editor);
		}
	}
}
