using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI;
using Xunit;

namespace Documents.Tests
{
	[Collection("server")]
	public class MenuSameDayTests
	{
		private readonly ConnectedClient client;

		public MenuSameDayTests(ConnectedClient client)
		{
			this.client = client;
		}

		private static TreeMenuChangeDocument Posted(string number, DateTime day, Product dish, Department department)
		{
			var doc = new TreeMenuChangeDocument(Guid.NewGuid(), day, number, DocumentStatus.PROCESSED, DateTime.MaxValue) { Processed = true, Date = day };
			var item = new TreeMenuChangeDocumentItem(Guid.NewGuid(), doc, 0, dish, null, true, 100m, new CachedSwitchable<TaxCategory>(false, null), new HashSet<DepartmentEntity>());
			item.Departments.Add(department);
			doc.Items = new List<TreeMenuChangeDocumentItem> { item };
			return doc;
		}

		[Fact]
		public void SavingAPostedMenuChangeForADayAndDepartmentAnotherAlreadyPricesIsRefused()
		{
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			var department = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First();
			var dish = client.Save(new Product(Guid.NewGuid()) { Name = "Okroshka", Num = "D-31", Type = ProductType.DISH });
			var day = DateTime.Today.AddDays(9);
			// A posted menu change already prices the dish in the department on that day.
			client.SaveDocument(Posted("MC-31", day, dish, department));
			var second = Posted("MC-32", day, dish, department);
			client.SaveDocument(second);

			// The second one, opened and saved, names the dish and the day and is not saved.
			var editor = new MenuChangesDocumentEditor(second.Id);
			var told = new List<string>();
			DateTime? toldDay = null;
			bool saved;
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
			{
				timer.Tick += (sender, e) =>
				{
					// The dialog only informs: OK.
					foreach (var error in System.Windows.Forms.Application.OpenForms.OfType<Brarovo.UI.MenuManagement.ErrorSameDayDocuments>().Where(f => f.Visible).ToList())
					{
						told.AddRange(error.Products.Select(p => p.Name));
						toldDay = error.Date;
						error.AcceptButton.PerformClick();
					}
				};
				timer.Start();
				saved = editor.SaveDocument(true);
			}
			Assert.False(saved);
			Assert.Equal(new[] { "Okroshka" }, told);
			Assert.Equal(day, toldDay);
		}

		[Fact]
		public void TheMenuReportListsAPostedPriceAndALaterOneAsItsNextPrice()
		{
			var department = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First();
			var latte = client.Save(new Product(Guid.NewGuid()) { Name = "Latte", Num = "D-83", Type = ProductType.DISH });
			var today = Posted("MC-83", DateTime.Today, latte, department);
			today.Items[0].NewPrice = 150m;
			client.SaveDocument(today);
			client.SaveDocument(Posted("MC-84", DateTime.Today.AddDays(5), latte, department));

			var report = new MenuReportControl { Department = department, ReportDate = DateTime.Today };
			Assert.True(report.BuildReport());
			var row = Assert.Single(report.Records, r => Equals(r.Product, latte));
			Assert.Equal(new[] { 150m, 100m }, new[] { row.Price, row.NextPrice });
			Assert.Equal(DateTime.Today.AddDays(5), row.NextPriceDate);
		}

		[Fact]
		public void ANewPriceDocumentTakesADishAPostedOneAlreadyPrices()
		{
			Brarovo.Common.Licensing.LicenseServiceInstance.Instance = Brarovo.Licensing.Client.LicenseServiceClient.CreateCustomCached(new Brarovo.Licensing.Client.NonCachedLicenseInformationAccessor());
			var department = Brarovo.Framework.Data.EntityManager.INSTANCE.GetAllNotDeleted<Department>().First();
			var mocha = client.Save(new Product(Guid.NewGuid()) { Name = "Mocha", Num = "D-85", Type = ProductType.DISH });
			client.SaveDocument(Posted("MC-85", DateTime.Today, mocha, department));

			var editor = MenuChangesDocumentEditor.CreateNewFromProducts(new List<Product> { mocha });
			Assert.Equal(100m, editor.Records.Single(r => !r.IsEmptyRecord).DepartmentPriceList.Single(d => d.IsDepartmentable).PriceBefore);
		}
	}
}
