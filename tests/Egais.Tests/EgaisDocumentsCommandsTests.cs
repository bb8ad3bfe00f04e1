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
	/// <summary>Commands of the EGAIS documents list: deleting and restoring a document, a new shop write-off.</summary>
	[Collection("server")]
	public class EgaisDocumentsCommandsTests : IDisposable
	{
		private const string FsRarId = "030000333333";

		public EgaisDocumentsCommandsTests()
		{
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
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
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
			// The user confirms what the list asks.
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => DialogResult.Yes;
		}

		public void Dispose()
		{
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
		}

		private static void Click(Control grid, string handler)
		{
			grid.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { null, null });
		}

		private static void Select(DevExpress.XtraGrid.Views.Base.ColumnView view, string number)
		{
			var row = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "DocumentNumber") == number);
			view.ClearSelection();
			view.FocusedRowHandle = row;
			view.SelectRow(row);
		}

		[Fact]
		public void DeletingADocumentMarksItDeletedOnTheServerAndRestoringClearsIt()
		{
			var writeoff = new EgaisShopWriteoff { Id = Guid.NewGuid(), DocumentNumber = "SW-4", DateIncoming = DateTime.Today, Status = EgaisInternalDocumentStatus.NO_ACK, IsDeleteable = true, EgaisWriteoffType = EgaisShopWriteoffType.SPOILAGE };
			var store = new RemoteMethodCaller("egaisTest", "storeEgaisShopWriteoff");
			store.AddArg("value", typeof(EgaisShopWriteoff));
			store.CreateCall<object>(writeoff).CallSync();
			var tab = new EgaisDocumentsTabPage("EGAIS documents");
			var grid = tab.CreateControl();
			using (var window = new Form())
			{
				grid.Dock = DockStyle.Fill;
				window.Controls.Add(grid);
				window.Show();
				Assert.True(tab.LoadData(grid));
				var view = ConnectedClient.GridViewOf(grid);
				Func<bool> deleted = () => ServiceClientFactory.EgaisDocumentsService.GetEgaisDocument(EgaisDocumentTypes.EGAIS_SHOP_WRITEOFF, writeoff.Id).CallSync().Deleted;

				Select(view, "SW-4");
				Click(grid, "barButtonItemRemove_ItemClick");
				Assert.True(deleted());

				Select(view, "SW-4");
				Click(grid, "barButtonItemRestore_ItemClick");
				Assert.False(deleted());
			}
		}

		[Fact]
		public void ANewShopWriteoffOpensInItsEditor()
		{
			var grid = new EgaisDocumentsTabPage("EGAIS documents").CreateControl();

			Click(grid, "barButtonItemNewShopWriteoff_ItemClick");

			var tabs = TabManager.INSTANCE;
			Assert.Single(tabs.GetTabsIdByControlType<Brarovo.UI.Egais.InternalDocuments.EgaisShopWriteoffForm>());
		}
	}
}
