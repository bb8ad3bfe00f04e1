using System;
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
			if (!CafeSetup.IsCafeSetupLoaded)
				client.Save(new CafeSetup { Id = Guid.NewGuid(), DocSettings = new DocumentSettings() });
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
			var unit = client.Save(new MeasureUnit(Guid.NewGuid()) { Name = "kg" });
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

		[Fact]
		public void TheActOfServicesListsTheServicesWithTheirSumAndNoVat()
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
			var print = typeof(Brarovo.UI.Services.ServicesGrid).Assembly.GetType("Brarovo.UI.Services.ServiceCommon").GetMethod("OnPrintForm");

			var text = Preview(() => print.Invoke(null, new object[] { service }));

			Assert.Contains("Catering", text);
			Assert.Contains("3000", text);
			// Without VAT the sum prints with the no-VAT wording; the buyer signs as the customer.
			Assert.Contains("ServiceReportNoVat", text);
			Assert.Contains("Wedding party", text);
		}
	}
}
