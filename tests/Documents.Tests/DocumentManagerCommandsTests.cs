using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Documents.Tests
{
	/// <summary>
	/// The row menu commands of the store document lists (part 017): printing each document
	/// separately and restoring deleted documents.
	/// </summary>
	[Collection("server")]
	public class DocumentManagerCommandsTests : IDisposable
	{
		private readonly ConnectedClient client;
		private readonly Func<User> wasUser = Permission.CurrentUser;
		private readonly Form window = new Form();

		public DocumentManagerCommandsTests(ConnectedClient client)
		{
			this.client = client;
			StoreCommonTests.SetUpTabs();
			var administrator = new User(Guid.NewGuid()) { IsAdministrator = true };
			Permission.CurrentUser = () => administrator;
			// The user confirms what the list asks.
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
		}

		public void Dispose()
		{
			window.Dispose();
			Permission.CurrentUser = wasUser;
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
		}

		internal static string Caption(string name)
		{
			var resources = typeof(AbstractDocumentManager).Assembly.GetType("Brarovo.UI.DocumentManager.Properties.Resources");
			return (string)resources.GetProperty(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
		}

		/// <summary>Opens the list tab in a window as the tab manager does; gives its manager.</summary>
		internal static AbstractDocumentManager OpenList(BaseTabPage tab, Form window)
		{
			var manager = (AbstractDocumentManager)tab.CreateControl();
			manager.Dock = DockStyle.Fill;
			window.Controls.Add(manager);
			window.Show();
			Assert.True(tab.LoadData(manager));
			return manager;
		}

		/// <summary>Waits (pumping messages) until the grid lists the number in that state; gives its row or -1.</summary>
		internal static int RowOf(GridView view, string number, Func<int, bool> state)
		{
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (DateTime.UtcNow < deadline)
			{
				// A refill on a background thread can shorten the list while it is read: read again;
				// one between BeginDataUpdate and EndDataUpdate (on the UI thread) is read once it ends.
				try
				{
					var rows = view.IsDataUpdating ? new System.Collections.Generic.List<int>() : Enumerable.Range(0, view.RowCount).Where(i => Equals(view.GetRowCellValue(i, "Number"), number) && state(i)).ToList();
					if (rows.Count > 0)
						return rows[0];
				}
				catch (IndexOutOfRangeException)
				{
				}
				Application.DoEvents();
				Thread.Sleep(100);
			}
			return -1;
		}

		/// <summary>The row menu as the manager builds it for the focused row.</summary>
		internal static GridViewMenu RowMenu(AbstractDocumentManager manager, GridView view)
		{
			var menu = new GridViewMenu(view);
			typeof(AbstractDocumentManager).GetMethod("GenerateRowContexMenu", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(manager, new object[] { view.GetDataSourceRowIndex(view.FocusedRowHandle), menu });
			return menu;
		}

		/// <summary>The print items of the row menu (the "print" submenu and the "reports" one).</summary>
		internal static GridViewMenu PrintMenu(AbstractDocumentManager manager, GridView view)
		{
			var menu = new GridViewMenu(view);
			typeof(AbstractDocumentManager).GetMethod("AddMultiPrintMenuItems", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { menu });
			return menu;
		}

		internal static void WaitFor(Func<bool> condition)
		{
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (!condition() && DateTime.UtcNow < deadline)
			{
				Application.DoEvents();
				Thread.Sleep(100);
			}
		}

		[Fact]
		public void PrintingEachWriteOffSeparatelySendsOneReportPerDocumentToThePrinter()
		{
			// The store and the expense account the write-off's form heads with.
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
			foreach (var number in new[] { "SEP-1", "SEP-2" })
				client.SaveDocument(new WriteoffDocument(Guid.NewGuid(), DateTime.Today, number, DocumentStatus.NEW, store, account) { DocumentType = DocumentType.WRITEOFF_DOCUMENT });
			var manager = OpenList(new WriteOffDocumentTab("Write-offs"), window);
			var view = (GridView)ConnectedClient.GridViewOf(manager);
			Assert.True(RowOf(view, "SEP-2", i => true) >= 0 && RowOf(view, "SEP-1", i => true) >= 0);
			// The user selects both rows (again just before the click: building the menu lets a pending list refresh run).
			Action selectBoth = () =>
			{
				var first = RowOf(view, "SEP-1", i => true);
				view.ClearSelection();
				view.FocusedRowHandle = first;
				view.SelectRow(first);
				view.SelectRow(RowOf(view, "SEP-2", i => true));
			};
			selectBoth();

			var printed = new List<string>();
			EventHandler onPrint = (sender, args) => printed.Add(((Stimulsoft.Report.StiReport)sender).ReportAlias);
			Stimulsoft.Report.StiOptions.Engine.GlobalEvents.PrintingReport += onPrint;
			var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			var printerDialogs = 0;
			// The user picks the printer in the printer dialog and presses OK (and OK on each message that no printer is installed).
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, args) =>
				{
					foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && known.Add(f)).ToList())
					{
						if (form.GetType().Name != "MessageBoxForm")
							printerDialogs++;
						form.DialogResult = DialogResult.OK;
					}
				};
				timer.Start();
				try
				{
					var print = PrintMenu(manager, view).Items.OfType<DXSubMenuItem>().Single(i => i.Caption == Caption("InternalTransferManagerPrint"));
					var writeOffForm = print.Items.Cast<DXMenuItem>().Single(i => i.Caption == DocumentType.WRITEOFF_DOCUMENT.ToString());
					selectBoth();
					writeOffForm.GenerateClickEvent();
					WaitFor(() => printed.Count >= 2 && !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "ReportMultiPrintDialog"));
				}
				finally
				{
					Stimulsoft.Report.StiOptions.Engine.GlobalEvents.PrintingReport -= onPrint;
				}
			}
			Assert.Equal(1, printerDialogs);
			Assert.Equal(2, printed.Count);
		}

		[Fact]
		public void RestoringADeletedWriteOffFromItsListClearsItsDeletedMarkOnTheServer()
		{
			var id = Guid.NewGuid();
			client.SaveDocument(new WriteoffDocument(id) { DocumentType = DocumentType.WRITEOFF_DOCUMENT, DocumentNumber = "RST-1", DateIncoming = DateTime.Today, Deleted = true });
			var manager = OpenList(new WriteOffDocumentTab("Write-offs"), window);
			var view = (GridView)ConnectedClient.GridViewOf(manager);
			Func<int, bool> deleted = i => Equals(view.GetRowCellValue(i, "Deleted"), true);
			var row = RowOf(view, "RST-1", deleted);
			Assert.True(row >= 0);

			view.FocusedRowHandle = row;
			var restore = RowMenu(manager, view).Items.Cast<DXMenuItem>().Single(i => i.Caption == Caption("AbstractDocumentManagerCancelDeletion"));
			Assert.True(restore.Enabled);
			restore.GenerateClickEvent();

			Assert.True(RowOf(view, "RST-1", i => !deleted(i)) >= 0);
			var stored = ServiceClientFactory.DocumentService.GetDocument(DocumentType.WRITEOFF_DOCUMENT, id).CallSync();
			Assert.False(stored.Deleted);
		}
			/// <summary>
		/// Saves the document with a line of flour, selects it in its list and clicks the report in the
		/// row menu's "reports" submenu; gives the text of the report preview that opens.
		/// </summary>
		private string ReportPreviewFromList(BaseTabPage tab, AbstractDocument document, string report)
		{
			var unit = MeasureUnit.DefaultKgUnit;
			var flour = client.Save(new Product(Guid.NewGuid()) { Name = "Flour", Num = "0001", MainUnit = unit, Type = ProductType.GOODS });
			document.DocItems = new[] { new IncomingDocumentItem(Guid.NewGuid(), 1, flour, null, 1m, 2m, unit, null, null) };
			document.DateIncoming = DateTime.Today;
			client.SaveDocument(document);
			var manager = OpenList(tab, window);
			var view = (GridView)ConnectedClient.GridViewOf(manager);
			var row = RowOf(view, document.DocumentNumber, i => true);
			Assert.True(row >= 0);
			view.ClearSelection();
			view.FocusedRowHandle = row;
			view.SelectRow(row);

			var reports = PrintMenu(manager, view).Items.OfType<DXSubMenuItem>().Single(i => i.Caption == Caption("InternalTransferManagerReports"));
			reports.Items.Cast<DXMenuItem>().First(i => i.Caption == report).GenerateClickEvent();
			Form preview = null;
			// The report preview of the Stimulsoft stand-in.
			WaitFor(() => (preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm")) != null);
			Assert.NotNull(preview);
			var text = preview.Controls.OfType<TextBox>().Single().Text;
			preview.Dispose();
			return text;
		}

		[Fact]
		public void ProcessingAPriceListFromItsListPutsItsPricesOnTheMenu()
		{
			var department = Brarovo.Common.CompanySetup.INSTANCE.Department;
			var latte = client.Save(new Product(Guid.NewGuid()) { Name = "Latte", Num = "PL-1", Type = ProductType.GOODS });
			var document = new TreeMenuChangeDocument(Guid.NewGuid(), DateTime.Today, "PL-PROC", DocumentStatus.NEW, DateTime.MaxValue) { DocumentType = DocumentType.MENU_CHANGE };
			document.Items = new List<TreeMenuChangeDocumentItem> { new TreeMenuChangeDocumentItem(Guid.NewGuid(), document, 1, latte, null, true, 150m, null, new HashSet<DepartmentEntity> { department }) };
			client.SaveDocument(document);
			var manager = OpenList(new MenuChangesDocumentTab(), window);
			var view = (GridView)ConnectedClient.GridViewOf(manager);
			var row = RowOf(view, "PL-PROC", i => true);
			Assert.True(row >= 0);
			view.ClearSelection();
			view.FocusedRowHandle = row;
			view.SelectRow(row);

			// A document the list refuses stays in the processing results, which the user closes.
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, args) =>
				{
					foreach (var results in Application.OpenForms.OfType<Brarovo.UI.DocumentManager.GroupProcessing.DocumentListProcessingDialog>().Where(f => f.Visible).ToList())
						results.Close();
				};
				timer.Start();
				RowMenu(manager, view).Items.Cast<DXMenuItem>().Single(i => i.Caption == Caption("AbstractDocumentManagerProcessCaption")).GenerateClickEvent();
			}

			Assert.Equal(DocumentStatus.PROCESSED, ServiceClientFactory.DocumentService.GetDocument(DocumentType.MENU_CHANGE, document.Id).CallSync().Status);
			var menu = ServiceClientFactory.ProductsService.GetPriceListItemsByDepartment(DateTime.Now, department).CallSync();
			Assert.Equal(150m, menu.Single(p => Equals(p.Key.Product, latte)).Value.Price);
		}

		[Fact]
		public void ExportingAWriteOffListToExcelWritesItsRowsToAWorkbook()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Spoilage", Code = "5.01" });
			client.SaveDocument(new WriteoffDocument(Guid.NewGuid(), DateTime.Today, "XLS-1", DocumentStatus.NEW, store, account) { DocumentType = DocumentType.WRITEOFF_DOCUMENT });
			var manager = OpenList(new WriteOffDocumentTab("Write-offs"), window);
			Assert.True(RowOf((GridView)ConnectedClient.GridViewOf(manager), "XLS-1", i => true) >= 0);
			// The list is the current tab, as the menu opens it: the workbook takes the tab's caption.
			TabManager.INSTANCE.AddOrSelectPage(manager, "Write-offs", "write-offs");
			try
			{
				var folder = new System.IO.DirectoryInfo(Brarovo.UI.Common.Helpers.OfficeHelper.TEMP_FOLDER_BRAROVO);
				var started = DateTime.Now.AddSeconds(-1);

				((DevExpress.XtraBars.BarItem)typeof(AbstractDocumentManager).GetField("barButtonItemExcel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(manager)).PerformClick();

				// The workbook goes to the client's export folder (there is no Excel here to open it).
				var file = folder.GetFiles("*.xlsx").Where(f => f.LastWriteTime >= started).OrderBy(f => f.LastWriteTime).Last();
				using (var zip = System.IO.Compression.ZipFile.OpenRead(file.FullName))
				{
					var text = string.Concat(zip.Entries.Where(e => e.FullName.StartsWith("xl/")).Select(e => new System.IO.StreamReader(e.Open()).ReadToEnd()));
					Assert.Contains("XLS-1", text);
					Assert.Contains("Write-offs", text);
				}
				Assert.StartsWith("Write-offs", file.Name);
				file.Delete();
			}
			finally
			{
				TabManager.INSTANCE.DeleteTab(manager);
			}
		}

		[Fact]
		public void InternalTransferReportFromItsListShowsTheStoresAndTheLines()
		{
			var from = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Main store" });
			var to = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Bar" });
			var text = ReportPreviewFromList(new InternalTransferTab("Internal transfers"),
				new InternalTransfer(Guid.NewGuid(), DateTime.Today, "IT-PRN", DocumentStatus.NEW, from, to) { DocumentType = DocumentType.INTERNAL_TRANSFER },
				Caption("InternalTransferManagerPrint"));
			Assert.Contains("IT-PRN", text);
			Assert.Contains("Bar", text);
			Assert.Contains("Flour", text);
		}

		[Fact]
		public void ProductionReportFromItsListShowsTheProducedLines()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var text = ReportPreviewFromList(new ProductionDocumentTab("Production"),
				new ProductionDocument(Guid.NewGuid(), DateTime.Today, "PR-PRN", DocumentStatus.NEW, store, null) { DocumentType = DocumentType.PRODUCTION_DOCUMENT },
				DocumentType.PRODUCTION_DOCUMENT.ToString());
			Assert.Contains("PR-PRN", text);
			Assert.Contains("Flour", text);
		}

		[Fact]
		public void DisassemblyReportFromItsListShowsTheDisassembledLines()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Kitchen" });
			var piece = client.Save(new MeasureUnit(Guid.NewGuid()) { Name = "pc" });
			var chicken = client.Save(new Product(Guid.NewGuid()) { Name = "Chicken", Num = "0002", MainUnit = piece, Type = ProductType.GOODS });
			var text = ReportPreviewFromList(new DisassembleDocumentTab("Disassemblies"),
				new DisassembleDocument(Guid.NewGuid(), DateTime.Today, "DS-PRN", DocumentStatus.NEW, store, store, chicken, null, 1m, piece) { DocumentType = DocumentType.DISASSEMBLE_DOCUMENT },
				DocumentType.DISASSEMBLE_DOCUMENT.ToString());
			Assert.Contains("DS-PRN", text);
			Assert.Contains("Chicken", text);
			Assert.Contains("Flour", text);
		}
			[Fact]
		public void ShowingTheChangesOfAWriteOffOpensTheJournalOfItsEvents()
		{
			// As the program registers it at start.
			Brarovo.Framework.Common.DependencyInjection.DiHelper.Container.RegisterType<ITransactionJournal, Brarovo.UI.TransactionJournalInvoker>();
			// The business day the journal's period starts with (the store's settings the tests keep have none).
			if (CafeSetup.INSTANCE.BusinessDateSettings?.DayStartTime == null)
			{
				var setup = CafeSetup.INSTANCE;
				setup.BusinessDateSettings = BusinessDateSettings.CreateDefault();
				client.Save(setup);
				WaitFor(() => CafeSetup.INSTANCE.BusinessDateSettings?.DayStartTime != null);
			}
			var paid = new Brarovo.Data.EventTypeMetadata { Id = "documentChanged", Name = "Document changed", Severity = 0 };
			Keep(new Brarovo.Data.EventGroupMetadata { Id = "documents", Name = "Documents", EventTypes = new List<Brarovo.Data.EventTypeMetadata> { paid }, CommonAttributes = new List<Brarovo.Data.EventAttributeMetadata>() });
			var eventId = Guid.NewGuid();
			Keep(new Brarovo.Data.UserEvent { Id = eventId, EventType = "documentChanged", Date = DateTime.Now.AddHours(-1) });
			var document = new WriteoffDocument(Guid.NewGuid()) { DocumentType = DocumentType.WRITEOFF_DOCUMENT, DocumentNumber = "JRN-1", DateIncoming = DateTime.Today };
			client.SaveDocument(document);
			var manager = OpenList(new WriteOffDocumentTab("Write-offs"), window);
			var view = (GridView)ConnectedClient.GridViewOf(manager);
			view.FocusedRowHandle = RowOf(view, "JRN-1", i => true);
			Assert.True(view.FocusedRowHandle >= 0);

			RowMenu(manager, view).Items.Cast<DXMenuItem>().Single(i => i.Caption == Caption("AbstractDocumentManagerShowChangesMenuItem")).GenerateClickEvent();

			var tabId = "transactionJournalPage_" + document.Id;
			var journal = TabManager.INSTANCE.GetControlById(tabId);
			try
			{
				Assert.IsType<Brarovo.UI.VideoSpyControl.EventsJournalPage>(journal);
				Assert.Contains(EventsList(journal).GetEventsList(), e => e.Value.Id == eventId);
			}
			finally
			{
				TabManager.INSTANCE.DeleteTab(tabId);
			}
		}

		private static void Keep<T>(T value)
		{
			var save = new RemoteMethodCaller("documentsTest", "save" + typeof(T).Name);
			save.AddArg("value", typeof(T));
			save.CreateCall<object>(value).CallSync();
		}

		private static Brarovo.UI.VideoSpyControl.INavigationEventList EventsList(Control control)
		{
			return control as Brarovo.UI.VideoSpyControl.INavigationEventList
				?? control.Controls.Cast<Control>().Select(EventsList).FirstOrDefault(list => list != null);
		}
	}
}
