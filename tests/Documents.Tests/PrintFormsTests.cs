using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI;
using Brarovo.Common.Models;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.PrintTemplates.Documents.QualityAndSafetyCertificate;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Documents.Tests
{
	/// <summary>Print forms the document editors open (quality certificate, act of services) and the preview they show.</summary>
	[Collection("server")]
	public class PrintFormsTests
	{
		private readonly ConnectedClient client;

		public PrintFormsTests(ConnectedClient client)
		{
			this.client = client;
			StoreCommonTests.SetUpTabs();
		}

		/// <summary>Runs the print, pressing OK in the dialog of type <paramref name="dialog"/> when it opens; gives the preview's text.</summary>
		private static string Preview(Action print, string dialog = null, Action<Form> fill = null)
		{
			var known = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "StiPreviewForm").ToList();
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, args) =>
				{
					var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == dialog && f.Visible);
					if (form == null)
						return;
					timer.Stop();
					fill?.Invoke(form);
					((Button)form.GetType().GetField("buttonOK", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick();
				};
				if (dialog != null)
					timer.Start();
				print();
			}
			Form preview = null;
			DocumentManagerCommandsTests.WaitFor(() => (preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm" && !known.Contains(f))) != null);
			Assert.NotNull(preview);
			var text = preview.Controls.OfType<TextBox>().Single().Text;
			preview.Dispose();
			return text;
		}

		[Fact]
		public void TheQualityCertificateAsksItsNumberAndListsTheShippedProducts()
		{
			var unit = MeasureUnit.DefaultKgUnit;
			var cake = new Product(Guid.NewGuid()) { Name = "Honey cake", NameLocal = "Honey cake", Num = "0007", MainUnit = unit, Type = ProductType.DISH, ExpirationDate = 72 };
			var store = new Store(Guid.NewGuid()) { Name = new LocalizableValue("Pastry shop") };
			var record = new IncomingDocumentRecord(cake) { ContainerAmount = 6m };
			// The last certificate number printed is kept in the store's settings.
			Brarovo.Framework.Data.EntityManager.INSTANCE.GetSingleton<CafeSetup>().ReportOfQualitySettings = new ReportOfQualitySettings(40, "40", "SEZ-1", "CC-9");

			var text = Preview(() => CertificateOfQualityReportHelper.PrintQualityAndSafetyCertificate(store, DateTime.Today.AddHours(14),
					() => new[] { new QualityAndSafetyCertificateItem(record, null) }),
				"CertificateOfQualityPropertiesForm");

			Assert.Contains("Honey cake", text);
			Assert.Contains("Pastry shop", text);
			// The dialog suggests the number after the last one.
			Assert.Contains("41", text);
			Assert.Contains("SEZ-1", text);
		}

		/// <summary>The act of services of an outgoing service, as the service list's print command prints it.</summary>
		private static void PrintActOfServices()
		{
			var catering = new Product(Guid.NewGuid()) { Name = "Catering", NameLocal = "Catering", Num = "S10", Type = ProductType.SERVICE };
			var service = new OutgoingService(Guid.NewGuid())
			{
				DocumentNumber = "SRV-3", DocNumber = "C-12", DateIncoming = new DateTime(2026, 12, 12), DocumentType = DocumentType.OUTGOING_SERVICE,
				Department = new DepartmentEntity(Guid.NewGuid()) { Name = "Hall" }, Supplier = new User(Guid.NewGuid()) { Name = "Wedding party" },
				Items = new System.Collections.Generic.List<AbstractInvoiceItem>
				{
					new ServiceItem { Num = "1", Product = catering, Amount = 2m, Price = 1500m, Sum = 3000m, SumWithoutDiscount = 3000m, SumWithoutNds = 3000m }
				}
			};
			typeof(Brarovo.UI.Services.ServicesGrid).Assembly.GetType("Brarovo.UI.Services.ServiceCommon").GetMethod("OnPrintForm").Invoke(null, new object[] { service });
		}

		[Fact]
		public void TheActOfServicesListsTheServicesWithTheirSumAndNoVat()
		{
			var text = Preview(PrintActOfServices);

			Assert.Contains("Catering", text);
			Assert.Contains("3000", text);
			// Without VAT the sum prints with the no-VAT wording; the buyer signs as the customer.
			Assert.Contains("ServiceReportNoVat", text);
			Assert.Contains("Wedding party", text);
		}

		[Fact]
		public void ThePreviewPrintsAndExportsWhatItShowsToTheFileChosen()
		{
			var known = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "StiPreviewForm").ToList();
			PrintActOfServices();
			Form preview = null;
			DocumentManagerCommandsTests.WaitFor(() => (preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "StiPreviewForm" && !known.Contains(f))) != null);
			var commands = preview.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().ToDictionary(item => item.Text);
			var html = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".html");
			var xlsx = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
			try
			{
				// The user exports to HTML and to Excel, typing the file's name in the file dialog.
				using (AnswerFileDialog(html))
					commands["Export to HTML..."].PerformClick();
				using (AnswerFileDialog(xlsx))
					commands["Export to Excel (xlsx)..."].PerformClick();
				Assert.Contains("<td>Catering</td>", File.ReadAllText(html));
				Assert.Contains("<td>3000</td>", File.ReadAllText(html));
				using (var workbook = System.IO.Compression.ZipFile.OpenRead(xlsx))
					Assert.Contains(workbook.Entries, entry => new StreamReader(entry.Open()).ReadToEnd().Contains("<t>Catering</t>"));

				// The user prints: the printer dialog is answered OK, and the user is told that no printer is installed.
				var answered = new HashSet<Form>();
				var told = new List<string>();
				using (var timer = new Timer { Interval = 100 })
				{
					timer.Tick += (sender, args) =>
					{
						foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && answered.Add(f)).ToList())
						{
							// Mono's message box keeps its text in a field of its own.
							told.Add(form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string);
							form.DialogResult = DialogResult.OK;
						}
					};
					timer.Start();
					commands["Print..."].PerformClick();
				}
				Assert.Equal(2, answered.Count);
				Assert.Contains("No printer is installed: \"ServiceReportTemplateTitle\" was not printed.", told);
			}
			finally
			{
				preview.Dispose();
				File.Delete(html);
				File.Delete(xlsx);
			}
		}

		/// <summary>Answers the next file dialog with the path (Mono's dialog: its file name box, then its accept button).</summary>
		private static Timer AnswerFileDialog(string path)
		{
			var timer = new Timer { Interval = 50 };
			timer.Tick += (sender, args) =>
			{
				var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.AcceptButton != null && Descendants(f).OfType<ComboBox>().Any());
				if (dialog == null)
					return;
				timer.Stop();
				Descendants(dialog).OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				((Button)dialog.AcceptButton).PerformClick();
			};
			timer.Start();
			return timer;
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
