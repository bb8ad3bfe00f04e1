using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.EGAIS.ProductReference;
using Brarovo.UI.Egais;
using Brarovo.UI.Egais.OrganizationReference;
using Brarovo.UI.Egais.Unseal;
using Brarovo.UI.Egais.UtmReference;
using Brarovo.UI.Egais.Balances;
using Brarovo.UI.EGAIS.SalesReport;
using DevExpress.XtraTreeList;
using Xunit;

namespace Egais.Tests
{
	/// <summary>
	/// The EGAIS tabs of the menu (part 003), opened as the tab manager opens them in a
	/// restaurant's back office whose department has one EGAIS connection, show what the server
	/// holds: the registry's organizations and products, the connections with their
	/// organizations, the unseal and sale events, the balances of the registers.
	/// </summary>
	[Collection("server")]
	public class EgaisTabsTests
	{
		private const string FsRarId = "030000111111";

		public EgaisTabsTests()
		{
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
			CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid())
			{
				NameLocal = "Bar",
				EgaisConnectionsSettings = new EgaisConnectionsSettings
				{
					Connections = new List<EgaisConnectionSettings> { new EgaisConnectionSettings { FsRarId = FsRarId, Name = "UTM" } }
				}
			};
			EgaisDocumentHelper.ResetEgaisEntities();
		}

		/// <summary>Stores the value on the server stand-in, as the real server keeps what it was given.</summary>
		private static void Store(object value)
		{
			var store = new RemoteMethodCaller("egaisTest", "store" + value.GetType().Name);
			store.AddArg("value", value.GetType());
			store.CreateCall<object>(value).CallSync();
		}

		/// <summary>The registry as the server gives it to the client: one organization, one product.</summary>
		private static void StoreRegistry()
		{
			Store(new EgaisEntitiesUpdate
			{
				Organizations = new List<EgaisOrganizationEntity>
				{
					new EgaisOrganizationEntity
					{
						Id = Guid.NewGuid(), ClientRegId = FsRarId, FullName = "Vintner Ltd",
						OrgInfoV2 = new EgaisOrganizationInfo { ClientRegId = FsRarId, ShortName = "Vintner", FullName = "Vintner Ltd", Inn = "7701000001" }
					}
				},
				Products = new List<EgaisProductEntity>
				{
					new EgaisProductEntity
					{
						Id = Guid.NewGuid(), AlcCode = "0000000000012345", FullName = "Red wine 0.75",
						ProductInfoV2 = new EgaisProductInfo { AlcCode = "0000000000012345", FullName = "Red wine 0.75", Capacity = 0.75m, Packed = true }
					}
				},
				ReplyFormAs = new List<EgaisReplyFormA>()
			});
		}

		/// <summary>Opens the tab in a window and gives the values of the column its grid shows.</summary>
		private static List<object> ColumnValues(BaseTabPage tab, string column)
		{
			var control = tab.CreateControl();
			var window = new Form();
			control.Dock = DockStyle.Fill;
			window.Controls.Add(control);
			window.Show();
			try
			{
				Assert.True(tab.LoadData(control));
				var view = ConnectedClient.GridViewOf(control);
				var deadline = DateTime.UtcNow.AddSeconds(20);
				while (view.RowCount == 0 && DateTime.UtcNow < deadline)
				{
					Application.DoEvents();
					Thread.Sleep(100);
				}
				return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, column)).ToList();
			}
			finally
			{
				window.Dispose();
			}
		}

		[Fact]
		public void DocumentsTabListsTheStoredEgaisInvoices()
		{
			Store(new EgaisIncomingInvoice { Id = Guid.NewGuid(), DocumentNumber = "WB-17", DateIncoming = DateTime.Today });

			Assert.Contains("WB-17", ColumnValues(new EgaisDocumentsTabPage("EGAIS documents"), "DocumentNumber"));
		}

		[Fact]
		public void OrganizationReferenceListsTheRegistryOrganizations()
		{
			StoreRegistry();
			Assert.Contains(FsRarId, ColumnValues(new EgaisOrganizationReferenceTabPage("Organizations"), "RarId"));
		}

		[Fact]
		public void ProductReferenceListsTheRegistryProducts()
		{
			StoreRegistry();
			Assert.Contains("Red wine 0.75", ColumnValues(new EgaisProductReferenceTabPage("Products"), "Name"));
		}

		[Fact]
		public void UtmReferenceListsTheConnectionWithItsOrganization()
		{
			StoreRegistry();
			Assert.Contains("Vintner Ltd", ColumnValues(new EgaisUtmReferenceTabPage("UTM"), "FullName"));
		}

		[Fact]
		public void UnsealReportListsTheUnsealEventsOfTheConnection()
		{
			StoreRegistry();
			Store(new EgaisUnsealEvent { Id = Guid.NewGuid(), Date = DateTime.Now, EgaisAlcCode = "0000000000012345", DocumentNumber = "U-1" });
			Assert.Contains("U-1", ColumnValues(new EgaisUnsealReportTabPage("Unseal"), "DocumentNumber"));
		}

		[Fact]
		public void SalesReportListsTheSaleEventsWithTheirItems()
		{
			StoreRegistry();
			var saleEvent = new EgaisSaleEvent { Id = Guid.NewGuid(), Date = DateTime.Now, DocumentNumber = "S-1", CashRegister = "1", Status = EgaisSaleEventStatus.PROCESSED };
			Store(saleEvent);
			Store(new EgaisSaleEventItem { Id = Guid.NewGuid(), SaleEventId = saleEvent.Id, EgaisAlcCode = "0000000000012345", Volume = 1, Status = EgaisSaleEventStatus.PROCESSED });

			var tab = new EgaisSalesReportTabPage("Sales");
			var control = tab.CreateControl();
			Assert.True(tab.LoadData(control));
			var treeList = control.Controls.Find("treeList", true).OfType<TreeList>().Single();
			var rows = ((System.Collections.IEnumerable)treeList.DataSource).Cast<EgaisSalesReportFormRecord>().ToList();

			Assert.Equal(new[] { "S-1", "S-1" }, rows.Select(r => r.DocumentNumber));
			Assert.Equal("Red wine 0.75", rows[1].EgaisProductName);
			control.Dispose();
		}

		[Fact]
		public void BalancesReportListsTheRegisterRemainsOfTheConnection()
		{
			StoreRegistry();
			var part = new EgaisTransactionPart
			{
				Key = new EgaisTransactionPartKey(FsRarId, "0000000000012345", "FA-1", "FB-1"),
				DateIncoming = DateTime.Today, ProductName = "Red wine 0.75", QuantityRemain = 6
			};
			Store(new EgaisInventoryReport
			{
				EgaisIncomesStoreRemain = new Dictionary<string, List<EgaisTransactionPart>> { { FsRarId, new List<EgaisTransactionPart> { part } } }
			});

			var control = (EgaisBalancesReportForm)new EgaisBalanceReportTabPage("Balances").CreateControl();
			Assert.True(control.SetData());
			var view = ConnectedClient.GridViewOf(control);

			Assert.Contains("0000000000012345", Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "EgaisAlcCode")));
			control.Dispose();
		}

		[Fact]
		public void ABalancesRowWithoutProductInfoShowsNoAlcoholClass()
		{
			var record = new EgaisBalancesReportRecord(null, 6m, null, null, null, null, null, false, true, null, string.Empty, null, null);

			Assert.Equal(string.Empty, record.AlcoholClassCode);
			Assert.Equal(string.Empty, record.AlcoholClassName);
		}
	}
}
