using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Office;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Managers;
using Brarovo.UI.Egais;
using Xunit;

namespace Egais.Tests
{
	/// <summary>A stored EGAIS document chosen in the documents list opens in its editor ("Open" of the row menu).</summary>
	[Collection("server")]
	public class EgaisOpenDocumentsTests
	{
		public EgaisOpenDocumentsTests()
		{
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
			Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
			CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid())
			{
				NameLocal = "Bar",
				EgaisConnectionsSettings = new EgaisConnectionsSettings
				{
					Connections = new List<EgaisConnectionSettings> { new EgaisConnectionSettings { FsRarId = "030000888888", Name = "UTM" } }
				}
			};
			EgaisDocumentHelper.ResetEgaisEntities();
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
		}

		private static EgaisAbstractDocument Document(string kind, string number)
		{
			switch (kind)
			{
				case "incoming":
					return new EgaisIncomingInvoice { Id = Guid.NewGuid(), DocumentNumber = number, WbNumber = number, WbDate = DateTime.Today, DateIncoming = DateTime.Today, Status = EgaisIncomingInvoiceStatus.NO_ACK };
				case "transfer":
					return new EgaisShopTransfer(Guid.NewGuid(), null, number, EgaisInternalDocumentStatus.NO_ACK) { DateIncoming = DateTime.Today, Direction = EgaisShopTransferDirection.TO_SHOP };
				case "sales":
					return new EgaisSalesDocument(Guid.NewGuid(), null, number, EgaisInternalDocumentStatus.NO_ACK) { DateIncoming = DateTime.Today };
				default:
					return new EgaisMarkConfirm { Id = Guid.NewGuid(), DocumentNumber = number, DateIncoming = DateTime.Today };
			}
		}

		[Theory]
		[InlineData("incoming", "Brarovo.UI.Egais.Invoices.EgaisIncomingInvoiceForm")]
		[InlineData("transfer", "Brarovo.UI.Egais.InternalDocuments.EgaisShopTransferForm")]
		[InlineData("sales", "Brarovo.UI.EGAIS.InternalDocuments.Sales.EgaisSalesDocumentForm")]
		[InlineData("confirm", "Brarovo.UI.Egais.InternalDocuments.EgaisMarkConfirmForm")]
		public void AStoredDocumentOpensFromTheListInItsEditor(string kind, string editor)
		{
			var number = "OPEN-" + kind;
			var document = Document(kind, number);
			var store = new RemoteMethodCaller("egaisTest", "store" + document.GetType().Name);
			store.AddArg("value", document.GetType());
			store.CreateCall<object>(document).CallSync();
			var tab = new EgaisDocumentsTabPage("EGAIS documents");
			var grid = tab.CreateControl();
			using (var window = new Form())
			{
				grid.Dock = DockStyle.Fill;
				window.Controls.Add(grid);
				window.Show();
				Assert.True(tab.LoadData(grid));
				var view = ConnectedClient.GridViewOf(grid);
				view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "DocumentNumber") == number);

				grid.GetType().GetMethod("barButtonItemOpen_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { null, null });
			}

			var type = typeof(EgaisDocumentHelper).Assembly.GetType(editor, true);
			var tabs = (IEnumerable<object>)TabManager.INSTANCE.GetType().GetMethod("GetTabsIdByControlType").MakeGenericMethod(type).Invoke(TabManager.INSTANCE, null);
			Assert.Single(tabs);
		}
	}
}
