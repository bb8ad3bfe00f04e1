using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.DiscountSystem;
using Brarovo.UI.BrdCustomers;
using Brarovo.UI.Certificates;
using Brarovo.UI.DiscountCards;
using Brarovo.UI.MarketingSource;
using Brarovo.UI.Reports.Purchase;
using Brarovo.Framework.Data;
using Brarovo.UI.MenuManagement.PriceCategories;
using Brarovo.UI.Sales;
using Brarovo.UI.Users;
using Finances.Sertificates;
using StoreCommon;
using Xunit;

namespace Screens.Tests
{
	/// <summary>
	/// The list screens of the menu, built as the navigation panel builds them and opened against
	/// the server stand-in: each shows what the server holds.
	/// </summary>
	[Collection("Connected client")]
	public class EntityListScreensTests
	{
		private readonly ConnectedClient client;

		public EntityListScreensTests(ConnectedClient client)
		{
			this.client = client;
		}

		private User SaveUser(string name, bool employee = false, bool client = false, bool supplier = false)
		{
			var user = new User(Guid.NewGuid()) { Name = name, Employee = employee, Client = client, Supplier = supplier };
			return this.client.Save(user);
		}

		[Fact]
		public void EmployeesShowOnlyEmployees()
		{
			var cook = SaveUser("Cook", employee: true);
			var guest = SaveUser("Guest of employees test", client: true);

			var records = ConnectedClient.Open(new UserListGridTab("Employees")).Records;

			Assert.Contains(records, u => u.Id == cook.Id);
			Assert.DoesNotContain(records, u => u.Id == guest.Id);
		}

		[Fact]
		public void CounteragentsShowSuppliersOrGuestsByUserType()
		{
			var supplier = SaveUser("Supplier", supplier: true);
			var guest = SaveUser("Guest", client: true);

			var suppliers = ConnectedClient.Open(new PartnerManagerTab("Suppliers", UserType.PARTNER)).Records;
			var guests = ConnectedClient.Open(new PartnerManagerTab("Guests", UserType.CUSTOMER)).Records;
			var brdGuests = ConnectedClient.Open(BrdCustomersTabPage.CreateBrdGuestsUsersTabPage()).Records;

			Assert.Contains(suppliers, u => u.Id == supplier.Id);
			Assert.DoesNotContain(suppliers, u => u.Id == guest.Id);
			Assert.Contains(guests, u => u.Id == guest.Id);
			Assert.DoesNotContain(guests, u => u.Id == supplier.Id);
			Assert.Contains(brdGuests, u => u.Id == guest.Id);
		}

		[Fact]
		public void RolesShowTheSavedRole()
		{
			var role = client.Save(new Role(Guid.NewGuid()) { NameLocal = "Waiter" });

			var records = ConnectedClient.Open(new RoleGridTab("Roles")).Records;

			Assert.Contains(records, r => r.Id == role.Id && r.NameLocal == "Waiter");
		}

		[Fact]
		public void PenaltyAndBonusTypesAreSplitByKind()
		{
			var penalty = client.Save(new PenaltyOrBonusType(Guid.NewGuid()) { PenaltyOrBonus = true });
			var bonus = client.Save(new PenaltyOrBonusType(Guid.NewGuid()) { PenaltyOrBonus = false });

			var penalties = ConnectedClient.Open(new PenaltyGridTab("Penalties")).Records;
			var bonuses = ConnectedClient.Open(new BonusGridTab("Bonuses")).Records;

			Assert.Contains(penalties, t => t.Id == penalty.Id);
			Assert.DoesNotContain(penalties, t => t.Id == bonus.Id);
			Assert.Contains(bonuses, t => t.Id == bonus.Id);
			Assert.DoesNotContain(bonuses, t => t.Id == penalty.Id);
		}

		[Fact]
		public void StoresShowTheSavedStore()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { Code = "S1" });

			var records = ConnectedClient.Open(new StoreListTab("Stores")).Records;

			Assert.Contains(records, s => s.Id == store.Id && s.Code == "S1");
		}

		[Fact]
		public void AStoreOpensInItsEditorAndTheListShowsTheNewName()
		{
			var store = client.Save(new Store(Guid.NewGuid()) { NameLocal = "Back room" });
			Brarovo.Framework.Common.MainFormInstance.MainForm = Brarovo.Framework.Common.MainFormInstance.MainForm ?? new System.Windows.Forms.Form();
			var list = ConnectedClient.Open(new StoreListTab("Stores"));
			list.View.FocusedRowHandle = list.Records.IndexOf(list.Records.Single(s => s.Id == store.Id));

			// The row's double click opens the store's name dialog, where the user types the new name.
			using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += (sender, args) =>
				{
					var dialog = System.Windows.Forms.Application.OpenForms.OfType<Brarovo.UI.Common.InputBoxDialog>().FirstOrDefault();
					if (dialog == null)
						return;
					timer.Stop();
					dialog.TextEdit.EditValue = "Cold room";
					typeof(Brarovo.UI.Common.InputBoxDialog).GetMethod("buttonOk_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
						.Invoke(dialog, new object[] { dialog, EventArgs.Empty });
				};
				timer.Start();
				list.OpenFocused();
			}

			Assert.Equal("Cold room", list.Records.Single(s => s.Id == store.Id).NameLocal);
		}

		[Fact]
		public void PriceCategoriesShowTheSavedCategory()
		{
			var category = client.Save(new ClientPriceCategory(Guid.NewGuid()) { NameLocal = "Staff prices" });

			var records = ConnectedClient.Open(new PriceCategoriesManagerTab()).Records;

			Assert.Contains(records, c => c.Id == category.Id);
		}

		[Fact]
		public void CertificatesAreTheCertificateImagesOfTheProducts()
		{
			var product = new Product(Guid.NewGuid());
			product.Images = new System.Collections.Generic.List<ProductImage> { new CertificateOfQuality { Number = "C-17" }, new ProductImage() };
			client.Save(product);

			var records = ConnectedClient.Open(new CertificatesGridTab("Certificates")).Records;

			Assert.Single(records.Where(c => c.Number == "C-17"));
		}

		[Fact]
		public void CashSessionsShowTheSessionsTheServerLists()
		{
			var save = new RemoteMethodCaller("screensTest", "saveSessionInfo");
			save.AddArg("session", typeof(CafeSessionInfo));
			var session = new CafeSessionInfo { CashNumber = 7, SessionId = Guid.NewGuid() };
			save.CreateCall<object>(session).CallSync();

			var records = ConnectedClient.Open(new CashSessionsControlTab("Cash sessions")).Records;

			Assert.Contains(records, s => s.CashNumber == 7 && s.SessionId == session.SessionId);
		}

		[Fact]
		public void DiscountCardsShowTheCardsCreatedThroughTheUsersService()
		{
			var card = new DiscountCard(Guid.NewGuid(), new LocalizableValue("Holder"), new Card("slip-42"), null, null);
			ServiceClientFactory.UsersService.CreateDiscountCard(new ByValue<DiscountCard>(card)).CallSync();

			var records = ConnectedClient.Open(new DiscountCardListTab("Discount cards"));
			var deadline = DateTime.UtcNow.AddSeconds(20);
			while (!records.Records.Any(c => c.Id == card.Id) && DateTime.UtcNow < deadline)
			{
				System.Threading.Thread.Sleep(100);
				records.Reload();
			}

			Assert.Equal("slip-42", records.Records.Single(c => c.Id == card.Id).Card.Slip);
		}

		[Fact]
		public void MarketingSourcesShowTheSavedSource()
		{
			var source = client.Save(new Brarovo.Data.MarketingSource(Guid.NewGuid()) { Name = "Radio" });

			var records = ConnectedClient.Open(new MarketingSourceTabPage()).Records;

			Assert.Contains(records, m => m.Id == source.Id && m.NameLocal == "Radio");
		}

		[Fact]
		public void SuppliersPriceListsShowTheItemsValidOnTheDay()
		{
			var supplier = SaveUser("Dairy", supplier: true);
			var current = new SupplierPriceList(Guid.NewGuid(), DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), supplier);
			current.AddPriceItem(new SupplierPriceListItem(Guid.NewGuid(), null, Guid.Empty, null) { CostPrice = 12.5m });
			var expired = new SupplierPriceList(Guid.NewGuid(), DateTime.Today.AddDays(-9), DateTime.Today.AddDays(-2), supplier);
			expired.AddPriceItem(new SupplierPriceListItem(Guid.NewGuid(), null, Guid.Empty, null) { CostPrice = 99m });
			ServiceClientFactory.SupplierPriceListService.UpdatePriceLists(new[] { current, expired }, false, false).CallSync();

			var records = ConnectedClient.Open(new SuppliersPriceListReportTab("Suppliers' price lists")).Records;

			Assert.Contains(records, r => r.CostPrice == 12.5m && r.Supplier.Id == supplier.Id);
			Assert.DoesNotContain(records, r => r.CostPrice == 99m);
		}

		[Fact]
		public void DiscountTypesShowTheSavedType()
		{
			var type = client.Save(new DiscountCardType(Guid.NewGuid()) { Name = "Staff", Percent = 10m });

			var records = ConnectedClient.Open(new DiscountSystemControlTab("Discounts")).Records;

			Assert.Contains(records, t => t.Id == type.Id && t.Percent == 10m);
		}

		[Fact]
		public void AttendanceShowsTheEntriesTheServerLists()
		{
			var cook = SaveUser("Attending cook", employee: true);
			var save = new RemoteMethodCaller("screensTest", "saveAttendance");
			save.AddArg("entry", typeof(AttendanceEntry));
			save.CreateCall<object>(new AttendanceEntry { Employee = cook }).CallSync();

			var records = ConnectedClient.Open(new AttendanceGridTab("Attendance")).Records;

			Assert.Contains(records, a => a.Employee != null && a.Employee.Id == cook.Id);
		}
	
		[Fact]
		public void CertificateReportShowsTheCertificatesValidInThePeriod()
		{
			var product = new Product(Guid.NewGuid()) { Name = "Milk" };
			product.Images = new System.Collections.Generic.List<ProductImage>
			{
				new CertificateOfQuality { Number = "R-1", DateStart = DateTime.Today.AddDays(-3), DateEnd = DateTime.Today.AddDays(3) },
				new CertificateOfQuality { Number = "R-old", DateStart = DateTime.Today.AddYears(-2), DateEnd = DateTime.Today.AddYears(-1) }
			};
			client.Save(product);

			var records = ConnectedClient.Open(new SertificateReportTabPage("Certificates report")).Records;

			Assert.Contains(records, r => r.Sertificate == "R-1" && r.Product == "Milk");
			Assert.DoesNotContain(records, r => r.Sertificate == "R-old");
		}
	}
}
