using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.Services;
using DevExpress.XtraEditors.Controls;
using Unity;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Egais.Tests
{
	/// <summary>
	/// The incoming and outgoing services tabs (part 003), opened as the tab manager opens them,
	/// list the service documents of their kind the server holds.
	/// </summary>
	[Collection("server")]
	public class ServicesTabsTests
	{
		private readonly ConnectedClient client;

		public ServicesTabsTests(ConnectedClient client)
		{
			this.client = client;
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
		}

		private static System.Collections.Generic.List<object> NumbersListed(BaseTabPage tab, string column = "Number")
		{
			var control = tab.CreateControl();
			var window = new Form();
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			window.Show();
			Assert.True(tab.LoadData(control));
			var view = ConnectedClient.GridViewOf(control);
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (view.RowCount == 0 && DateTime.UtcNow < deadline)
			{
				Application.DoEvents();
				Thread.Sleep(100);
			}
			var numbers = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, column)).ToList();
			window.Dispose();
			return numbers;
		}

		private void SaveService(BaseService service, DocumentType type, string number)
		{
			service.DocumentType = type;
			service.DocumentNumber = number;
			service.DateIncoming = DateTime.Today;
			client.SaveDocument(service);
		}

		[Fact]
		public void IncomingServicesTabListsTheStoredIncomingServices()
		{
			SaveService(new IncomingService(Guid.NewGuid()), DocumentType.INCOMING_SERVICE, "IS-1");
			SaveService(new OutgoingService(Guid.NewGuid()), DocumentType.OUTGOING_SERVICE, "OS-OTHER");

			var numbers = NumbersListed(new IncomingServiceTab("Incoming services"));

			Assert.Contains("IS-1", numbers);
			Assert.DoesNotContain("OS-OTHER", numbers);
		}

		[Fact]
		public void IncomingServicesTabShowsTheSupplierOfEachService()
		{
			var supplier = client.Save(new User(Guid.NewGuid()) { Name = "Plumbers Ltd", Supplier = true });
			var service = new IncomingService(Guid.NewGuid()) { Supplier = supplier, Sum = 120m };
			service.Items = new System.Collections.Generic.List<AbstractInvoiceItem> { new IncomingServiceItem { Sum = 120m, SumWithoutNds = 100m } };
			SaveService(service, DocumentType.INCOMING_SERVICE, "IS-SUP");

			Assert.Contains("Plumbers Ltd", NumbersListed(new IncomingServiceTab("Incoming services"), "Name"));
			// Its VAT, that of its lines, and its sum without it.
			Assert.Contains(20m, NumbersListed(new IncomingServiceTab("Incoming services"), "NDSSum"));
			Assert.Contains(100m, NumbersListed(new IncomingServiceTab("Incoming services"), "SumWithoutNdsToShow"));
		}

		[Fact]
		public void OutgoingServicesTabListsTheStoredOutgoingServices()
		{
			SaveService(new OutgoingService(Guid.NewGuid()), DocumentType.OUTGOING_SERVICE, "OS-1");

			Assert.Contains("OS-1", NumbersListed(new OutgoingServiceTab("Outgoing services")));
		}

		[Fact]
		public void IncomingServiceEditorShowsTheLinesOfAStoredService()
		{
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Cleaning", Num = "S01", Type = ProductType.SERVICE });
			var service = new IncomingService(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_SERVICE, DocumentNumber = "IS-2", DateIncoming = DateTime.Today };
			service.Items = new System.Collections.Generic.List<AbstractInvoiceItem>
			{
				new IncomingServiceItem(Guid.NewGuid(), 1, product, 1, null, service, null, "S01", 500m, 500m, null, 500m, null)
			};

			var editor = new IncomingServiceForm { Dock = DockStyle.Fill };
			var window = new Form();
			window.Controls.Add(editor);
			window.Show();
			editor.SetData(service);
			var view = ConnectedClient.GridViewOf(editor);
			var products = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Product")).ToList();
			window.Dispose();

			Assert.Contains(product, products);
		}
		[Fact]
		public void TheSupplierBoxShowsItsDropDownAndPlusButtons()
		{
			// The program's completion models, whose supplier box offers "+".
			var models = BrarovoCompletionModels.INSTANCE;
			DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new BackOfficeCompletionModels());
			var editor = new IncomingServiceForm { Dock = DockStyle.Fill };
			using (var window = new Form())
			try
			{
				window.Controls.Add(editor);
				window.Show();
				editor.SetData(new IncomingService(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_SERVICE, DateIncoming = DateTime.Today });
				var box = (BrarovoCompletion)editor.Controls.Find("completionSupplier", true).Single();
				var buttons = box.Controls.OfType<Button>().Where(b => b.Visible).ToList();
				Func<ButtonPredefines, string> shown = kind => Picture(buttons.Single(b => b.Tag == box.Properties.Buttons.First(e => e.Kind == kind)));
				var face = Picture(new Button { Size = buttons[0].Size });
				// The user tells the drop-down from the "+" by sight, on buttons as low as the box.
				Assert.NotEqual(face, shown(ButtonPredefines.Combo));
				Assert.NotEqual(face, shown(ButtonPredefines.Plus));
				Assert.NotEqual(shown(ButtonPredefines.Combo), shown(ButtonPredefines.Plus));
			}
			finally
			{
				DiHelper.Container.RegisterInstance(models);
			}
		}

		private static string Picture(Control control)
		{
			using (var bitmap = new System.Drawing.Bitmap(control.Width, control.Height))
			using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
			{
				typeof(Control).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new PaintEventArgs(graphics, new System.Drawing.Rectangle(System.Drawing.Point.Empty, control.Size)) });
				return string.Join(",", Enumerable.Range(0, bitmap.Width * bitmap.Height).Select(i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width).ToArgb()));
			}
		}

		[Fact]
		public void ANewIncomingServiceIsSavedFromItsEditorAndReadsBack()
		{
			var product = client.Save(new Product(Guid.NewGuid()) { Name = "Window cleaning", Num = "S02", Type = ProductType.SERVICE });
			// The editor requires each line's account.
			var account = client.Save(new Account(Guid.NewGuid()) { NameLocal = "Cleaning costs" });
			var service = new IncomingService(Guid.NewGuid()) { DocumentType = DocumentType.INCOMING_SERVICE, DocumentNumber = "IS-3", DateIncoming = DateTime.Today };
			service.Items = new System.Collections.Generic.List<AbstractInvoiceItem>
			{
				new IncomingServiceItem(Guid.NewGuid(), 1, product, 1, null, service, null, "S02", 300m, 300m, null, 300m, account)
			};
			// The editor with the program's completion models, whose supplier box adds a supplier with "+".
			var models = BrarovoCompletionModels.INSTANCE;
			DiHelper.Container.RegisterInstance<IBrarovoCompletionModels>(new BackOfficeCompletionModels());
			var editor = new IncomingServiceForm { Dock = DockStyle.Fill };
			User supplier;
			using (var window = new Form())
			try
			{
				window.Controls.Add(editor);
				window.Show();
				editor.SetData(service);
				// The user enters the empty supplier box, presses "+" and names the supplier.
				var box = (BrarovoCompletion)editor.Controls.Find("completionSupplier", true).Single();
				typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
				using (var timer = new Timer { Interval = 200 })
				{
					timer.Tick += (sender, args) =>
					{
						var dialog = Application.OpenForms.OfType<InputBoxDialog>().FirstOrDefault();
						if (dialog == null)
							return;
						timer.Stop();
						dialog.TextEdit.EditValue = "Cleaners Ltd";
						typeof(InputBoxDialog).GetMethod("buttonOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
					};
					timer.Start();
					box.PerformClick(box.Properties.Buttons.Cast<EditorButton>().Single(b => b.Kind == ButtonPredefines.Plus));
				}
				supplier = Assert.IsType<User>(box.EditValue);
				Assert.Equal("Cleaners Ltd", supplier.Name);

				editor.OnBrarovoApply();
			}
			finally
			{
				DiHelper.Container.RegisterInstance(models);
			}

			var saved = Assert.IsType<IncomingService>(ServiceClientFactory.DocumentService.GetDocumentsByIds(new[] { service.Id }).CallSync().Single());
			Assert.Equal("IS-3", saved.DocumentNumber);
			Assert.Equal(supplier.Id, saved.Supplier.Id);
			Assert.Equal(product.Id, saved.Items.Single().Product.Id);
		}
	}
}
