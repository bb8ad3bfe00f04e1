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
using Brarovo.UI.Egais.InternalDocuments;
using Brarovo.UI.Egais.Queries;
using Xunit;

namespace Egais.Tests
{
	/// <summary>The EGAIS internal document editors: a filled document is saved on the server and reads back.</summary>
	[Collection("server")]
	public class EgaisInternalDocumentEditorsTests
	{
		private const string FsRarId = "030000555555";

		public EgaisInternalDocumentEditorsTests()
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
		}

		private static void Set(object form, string property, object value)
		{
			form.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(form, value);
		}

		private static void Click(object form, string handler)
		{
			form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		[Fact]
		public void AProductQueryByAlcoholCodeIsSavedForTheConnectionAndReadsBack()
		{
			var query = new EgaisQueryProduct { Id = Guid.NewGuid(), Status = EgaisInternalDocumentStatus.NO_ACK };
			using (var form = new EgaisQueryProductForm())
			{
				Assert.True(form.SetData(query, true));
				Set(form, "EgaisAlcCode", "0000000000077777");

				Click(form, "buttonsPanelControl_ClickSave");
			}

			var stored = (EgaisQueryProduct)ServiceClientFactory.EgaisDocumentsService.GetEgaisDocument(EgaisDocumentTypes.EGAIS_QUERY_PRODUCT, query.Id).CallSync();
			Assert.Equal(FsRarId, stored.SourceRarId);
			Assert.Equal("0000000000077777", stored.Parameters[EgaisQueryParameter.BY_CODE.Code]);
		}

		[Fact]
		public void AStoredTransferFromTheShopIsRenumberedInItsEditorAndSavedWithItsLine()
		{
			var transfer = new EgaisShopTransfer(Guid.NewGuid(), CompanySetup.INSTANCE.Department.Id, "TR-1", EgaisInternalDocumentStatus.NO_ACK) { DateIncoming = DateTime.Today, Direction = EgaisShopTransferDirection.FROM_SHOP, DocumentRegId = FsRarId };
			transfer.Items.Add(new EgaisShopTransferItem { IsCorrect = true, BRegId = "FB-000000000000001" });
			var store = new RemoteMethodCaller("egaisTest", "storeEgaisShopTransfer");
			store.AddArg("value", typeof(EgaisShopTransfer));
			store.CreateCall<object>(transfer).CallSync();
			EgaisDocumentHelper.OpenDocument(EgaisDocumentHelper.GetDocumentFromServer(EgaisDocumentTypes.EGAIS_SHOP_TRANSFER, transfer.Id));
			var form = (EgaisShopTransferForm)TabManager.INSTANCE.GetControlById(transfer.Id.ToString());
			form.DocumentNumber = "TR-2";

			Click(form, "buttonsPanelControl_ClickSave");

			var stored = (EgaisShopTransfer)ServiceClientFactory.EgaisDocumentsService.GetEgaisDocument(EgaisDocumentTypes.EGAIS_SHOP_TRANSFER, transfer.Id).CallSync();
			Assert.Equal("TR-2", stored.DocumentNumber);
			Assert.Equal(EgaisShopTransferDirection.FROM_SHOP, stored.Direction);
			Assert.Equal(FsRarId, stored.SourceRarId);
			Assert.Equal("FB-000000000000001", ((EgaisShopTransferItem)stored.Items.Single()).BRegId);
		}

		[Fact]
		public void ATransferDateChangedInItsEditorIsSaved()
		{
			var transfer = new EgaisShopTransfer(Guid.NewGuid(), CompanySetup.INSTANCE.Department.Id, "TR-3", EgaisInternalDocumentStatus.NO_ACK) { DateIncoming = DateTime.Today, Direction = EgaisShopTransferDirection.TO_SHOP, DocumentRegId = FsRarId };
			transfer.Items.Add(new EgaisShopTransferItem { IsCorrect = true, BRegId = "FB-000000000000002" });
			var store = new RemoteMethodCaller("egaisTest", "storeEgaisShopTransfer");
			store.AddArg("value", typeof(EgaisShopTransfer));
			store.CreateCall<object>(transfer).CallSync();
			EgaisDocumentHelper.OpenDocument(EgaisDocumentHelper.GetDocumentFromServer(EgaisDocumentTypes.EGAIS_SHOP_TRANSFER, transfer.Id));
			var form = (EgaisShopTransferForm)TabManager.INSTANCE.GetControlById(transfer.Id.ToString());
			Set(form, "DocumentDate", DateTime.Today.AddDays(-2));

			Click(form, "buttonsPanelControl_ClickSave");

			var stored = ServiceClientFactory.EgaisDocumentsService.GetEgaisDocument(EgaisDocumentTypes.EGAIS_SHOP_TRANSFER, transfer.Id).CallSync();
			Assert.Equal(DateTime.Today.AddDays(-2), stored.DateIncoming);
		}
	}
}
