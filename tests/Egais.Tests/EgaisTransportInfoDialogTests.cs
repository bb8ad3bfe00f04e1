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
using Brarovo.UI.Egais.Invoices;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Egais.Tests
{
	/// <summary>The transport info of a new outgoing EGAIS waybill, edited in its dialog from the waybill editor, is saved with the waybill.</summary>
	[Collection("server")]
	public class EgaisTransportInfoDialogTests
	{
		private const string FsRarId = "030000666666";

		[Fact]
		public void TheTransportInfoEditedFromTheWaybillIsSavedWithIt()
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
			var recipient = new EgaisOrganizationEntity { Id = Guid.NewGuid(), ClientRegId = "030000777778", FullName = "Buyer Ltd", OrgInfoV2 = new EgaisOrganizationInfo { ClientRegId = "030000777778", ShortName = "Buyer" } };
			var store = new RemoteMethodCaller("egaisTest", "storeEgaisEntitiesUpdate");
			store.AddArg("value", typeof(EgaisEntitiesUpdate));
			store.CreateCall<object>(new EgaisEntitiesUpdate
			{
				Organizations = new List<EgaisOrganizationEntity>
				{
					new EgaisOrganizationEntity { Id = Guid.NewGuid(), ClientRegId = FsRarId, FullName = "Our bar", OrgInfoV2 = new EgaisOrganizationInfo { ClientRegId = FsRarId, ShortName = "Bar" } },
					recipient
				},
				Products = new List<EgaisProductEntity>(),
				ReplyFormAs = new List<EgaisReplyFormA>()
			}).CallSync();
			EgaisDocumentHelper.ResetEgaisEntities();
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			var tabControl = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
			TabManager.SetInstance(tabControl);
			using (var window = new Form())
			{
				window.Controls.Add(tabControl);
				window.Show();
				var grid = new EgaisDocumentsTabPage("EGAIS documents").CreateControl();
				grid.GetType().GetMethod("barButtontemNewOutgoingInvoice_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { null, null });
				var form = (EgaisOutgoingInvoiceForm)TabManager.INSTANCE.GetControlById(TabManager.INSTANCE.GetTabsIdByControlType<EgaisOutgoingInvoiceForm>().Single());
				// The editor is shown in the window as its tab shows it.
				window.Controls.Add(form);
				Application.DoEvents();

				form.DocumentNumber = "OUT-8";
				var completion = (Control)typeof(EgaisOutgoingInvoiceForm).GetField("completionRecipient", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				completion.GetType().GetProperty("EditValue").SetValue(completion, EgaisDocumentHelper.GetOrganizations().Single(o => o.ClientRegId == recipient.ClientRegId));
				// The user opens the transport info from the waybill's bar and names the driver.
				using (var timer = new Timer { Interval = 100 })
				{
					timer.Tick += (sender, args) =>
					{
						var dialog = Application.OpenForms.OfType<EgaisAdditionalInformationDialog>().FirstOrDefault(f => f.Visible);
						if (dialog == null)
							return;
						timer.Stop();
						((Control)typeof(EgaisAdditionalInformationDialog).GetField("textEditDriver", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = " Ivanov ";
						((DevExpress.XtraEditors.SimpleButton)typeof(EgaisAdditionalInformationDialog).GetField("buttonSave", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
					};
					timer.Start();
					form.GetType().GetMethod("barButtonEgaisTransportInfo_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
				}
				form.GetType().GetMethod("buttonsPanelControl_ClickSave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

				var invoiceId = ((EgaisAbstractDocument)typeof(EgaisBaseDocumentForm).GetField("openedDocument", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form)).Id;
				var stored = (EgaisOutgoingInvoice)ServiceClientFactory.EgaisDocumentsService.GetEgaisDocument(EgaisDocumentTypes.EGAIS_OUTGOING_INVOICE, invoiceId).CallSync();
				Assert.Equal("OUT-8", stored.WbNumber);
				Assert.Equal(FsRarId, stored.SenderRarId);
				Assert.Equal("Ivanov", stored.TransportInfo.Driver);
			}
		}
	}
}
