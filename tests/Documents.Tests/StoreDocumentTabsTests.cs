using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.InventoryManager;
using Xunit;

namespace Documents.Tests
{
	/// <summary>
	/// The store document tabs of the menu (part 017), opened as the tab manager opens them, list
	/// the documents of their type the server holds.
	/// </summary>
	[Collection("server")]
	public class StoreDocumentTabsTests
	{
		private readonly ConnectedClient client;

		public StoreDocumentTabsTests(ConnectedClient client)
		{
			this.client = client;
			// Set by the main form at start, before any screen opens.
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
		}

		/// <summary>Saves the document, opens the tab and gives the document numbers its grid lists.</summary>
		private System.Collections.Generic.List<object> NumbersListed(BaseTabPage tab, AbstractDocument document, DocumentType type, string number)
		{
			document.DocumentType = type;
			document.DocumentNumber = number;
			document.DateIncoming = DateTime.Today;
			client.SaveDocument(document);
			return NumbersListed(tab, number);
		}

		/// <summary>Opens the tab and gives the document numbers its grid lists (once it lists the number).</summary>
		private static System.Collections.Generic.List<object> NumbersListed(BaseTabPage tab, string number)
		{
			var control = tab.CreateControl();
			// Shown in a window as the tab manager shows it: the manager reads its settings when it loads.
			var window = new Form();
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			window.Show();
			Assert.True(tab.LoadData(control));
			var numbers = ConnectedClient.ValuesOf(ConnectedClient.GridViewOf(control), "Number", listed => listed.Contains(number));
			window.Dispose();
			return numbers;
		}

		[Fact]
		public void WriteOffTabListsTheStoredWriteOffs()
		{
			client.SaveDocument(new InternalTransfer(Guid.NewGuid(), DateTime.Today, "IT-OTHER") { DocumentType = DocumentType.INTERNAL_TRANSFER });
			var numbers = NumbersListed(new WriteOffDocumentTab("Write-offs"), new WriteoffDocument(Guid.NewGuid()), DocumentType.WRITEOFF_DOCUMENT, "WO-1");
			Assert.Contains("WO-1", numbers);
			Assert.DoesNotContain("IT-OTHER", numbers);
		}

		[Fact]
		public void WriteOffListShowsWhatItsGoodsCost()
		{
			var unit = MeasureUnit.DefaultKgUnit;
			var milk = client.Save(new Product(Guid.NewGuid()) { Name = "Milk", MainUnit = unit, Type = ProductType.GOODS });
			var invoice = new IncomingInvoice(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_INVOICE, DocumentNumber = "II-WO", DateIncoming = DateTime.Today.AddDays(-1), Items = new System.Collections.Generic.List<AbstractInvoiceItem>() };
			invoice.Items.Add(new IncomingInvoiceItem { Id = Guid.NewGuid(), Num = "1", Product = milk, AmountUnit = unit, Amount = 10m, Price = 60m, Sum = 600m });
			client.SaveDocument(invoice);
			// Saved as its editor saves it without a refresh: the lines carry no sums.
			client.SaveDocument(new WriteoffDocument(Guid.NewGuid()) { DocumentType = DocumentType.WRITEOFF_DOCUMENT, DocumentNumber = "WO-SUM", DateIncoming = DateTime.Today, DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, milk, null, 1m, 2m, unit, null, null) } });
			var tab = new WriteOffDocumentTab("Write-offs");
			var control = tab.CreateControl();
			using (var window = new Form())
			{
				control.Dock = DockStyle.Fill;
				window.Controls.Add(control);
				window.Show();
				Assert.True(tab.LoadData(control));
				var view = ConnectedClient.GridViewOf(control);
				var numbers = ConnectedClient.ValuesOf(view, "Number", listed => listed.Contains("WO-SUM"));
				Assert.Equal(120m, view.GetRowCellValue(numbers.IndexOf("WO-SUM"), "SumToShow"));
			}
		}

		[Fact]
		public void WriteOffListShowsItsColumnsAtTheirCaptionsWidthAndScrollsSideways()
		{
			var tab = new WriteOffDocumentTab("Write-offs");
			var control = tab.CreateControl();
			using (var window = new Form { ClientSize = new System.Drawing.Size(988, 891) })
			{
				control.Dock = DockStyle.Fill;
				window.Controls.Add(control);
				window.Show();
				Assert.True(tab.LoadData(control));
				var table = ConnectedClient.GridViewOf(control).GridControl.Controls.OfType<DataGridView>().Single();
				var columns = table.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
				Assert.All(columns, c => Assert.True(c.Width >= TextRenderer.MeasureText(c.HeaderText, table.ColumnHeadersDefaultCellStyle.Font ?? table.Font).Width, c.HeaderText));
				Assert.True(columns.Sum(c => c.Width) > table.ClientSize.Width);
			}
		}

		[Fact]
		public void InternalTransferTabListsTheStoredTransfers()
		{
			Assert.Contains("IT-1", NumbersListed(new InternalTransferTab("Transfers"), new InternalTransfer(Guid.NewGuid()), DocumentType.INTERNAL_TRANSFER, "IT-1"));
		}

		[Fact]
		public void ProductionTabListsTheStoredProductionDocuments()
		{
			Assert.Contains("PR-1", NumbersListed(new ProductionDocumentTab("Production"), new ProductionDocument(Guid.NewGuid()), DocumentType.PRODUCTION_DOCUMENT, "PR-1"));
		}

		[Fact]
		public void TransformationTabListsTheStoredTransformations()
		{
			Assert.Contains("TR-1", NumbersListed(new TransformationDocumentTab("Transformations"), new TransformationDocument(Guid.NewGuid()), DocumentType.TRANSFORMATION_DOCUMENT, "TR-1"));
		}

		[Fact]
		public void DisassemblyTabListsTheStoredDisassembliesToAUserAllowedToSeeThem()
		{
			var wasUser = Permission.CurrentUser;
			try
			{
				Permission.CurrentUser = () => new User(Guid.NewGuid());
				Assert.Throws<Brarovo.Common.Exceptions.PermissionViolationException>(() => new DisassembleDocumentTab("Disassemblies").CreateControl());

				Permission.CurrentUser = () => new User(Guid.NewGuid()) { PermissionCodes = new System.Collections.Generic.HashSet<string> { Permission.CAN_ACCESS_DISASSEMBLES_VIEW.Code } };
				Assert.Contains("DS-1", NumbersListed(new DisassembleDocumentTab("Disassemblies"), new DisassembleDocument(Guid.NewGuid()), DocumentType.DISASSEMBLE_DOCUMENT, "DS-1"));
			}
			finally
			{
				Permission.CurrentUser = wasUser;
			}
		}

		[Fact]
		public void MenuChangesTabListsTheStoredMenuChanges()
		{
			Assert.Contains("MC-1", NumbersListed(new MenuChangesDocumentTab(), new TreeMenuChangeDocument(Guid.NewGuid()), DocumentType.MENU_CHANGE, "MC-1"));
		}

		[Fact]
		public void InventoryTabListsTheStoredInventories()
		{
			Assert.Contains("INV-1", NumbersListed(new InventoryGridTab("Inventories"), new IncomingInventory(Guid.NewGuid()), DocumentType.INCOMING_INVENTORY, "INV-1"));
		}
			[Fact]
		public void ProductionOrdersTabListsTheStoredOrders()
		{
			var order = new AbstractDocumentListRecord { DocumentID = Guid.NewGuid(), Type = DocumentType.PRODUCTION_ORDER, Number = "PO-7", Date = DateTime.Today };
			var keep = new RemoteMethodCaller("documentsTest", "saveAbstractDocumentListRecord");
			keep.AddArg("value", typeof(AbstractDocumentListRecord));
			keep.CreateCall<object>(order).CallSync();

			Assert.Contains("PO-7", NumbersListed(new OrderTab("Production orders"), "PO-7"));
		}

		[Fact]
		public void MenuReportShowsTheDishesIncludedInTheMenuByDefaultFromToday()
		{
			var department = client.Save(new Department(Guid.NewGuid()) { NameLocal = "Menu department" });
			var soup = client.Save(new Product(Guid.NewGuid()) { Name = "Menu soup", Type = ProductType.DISH, DefaultIncludedInMenu = true, DefaultSalePrice = 120m });
			var tea = client.Save(new Product(Guid.NewGuid()) { Name = "Off-menu tea", Type = ProductType.DISH, DefaultSalePrice = 40m });
			var tab = new MenuReportTab();
			var control = (MenuReportControl)tab.CreateControl();
			Assert.True(tab.LoadData(control));

			control.Department = department;
			Assert.True(control.BuildReport());
			Assert.Equal(120m, control.Records.Single(r => r.Product.Id == soup.Id).Price);
			Assert.DoesNotContain(control.Records, r => r.Product.Id == tea.Id);

			control.ReportDate = DateTime.Today.AddDays(-1);
			Assert.True(control.BuildReport());
			Assert.DoesNotContain(control.Records, r => r.Product.Id == soup.Id);
		}
	}
}
