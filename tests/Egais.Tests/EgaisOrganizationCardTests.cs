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
using Brarovo.UI.Egais.OrganizationReference;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Egais.Tests
{
	/// <summary>The organization card of the EGAIS organizations reference: the licence text entered is saved on the server.</summary>
	[Collection("server")]
	public class EgaisOrganizationCardTests
	{
		private const string FsRarId = "030000121212";

		[Fact]
		public void TheLicenceTextEnteredInTheCardIsSavedForTheOrganization()
		{
			LayoutSaveHelperBuilder.Factory = new RMSLayoutSaveHelperFactory();
			Edition.CurrentEdition = BackVisualizationMode.BACK_OFFICE;
			CompanySetup.INSTANCE.Department = new DepartmentEntity(Guid.NewGuid())
			{
				NameLocal = "Bar",
				EgaisConnectionsSettings = new EgaisConnectionsSettings { Connections = new List<EgaisConnectionSettings> { new EgaisConnectionSettings { FsRarId = FsRarId, Name = "UTM" } } }
			};
			var organization = new EgaisOrganizationEntity { Id = Guid.NewGuid(), ClientRegId = FsRarId, FullName = "Cellar Ltd", OrgInfoV2 = new EgaisOrganizationInfo { ClientRegId = FsRarId, ShortName = "Cellar", Inn = "7701000003" } };
			var store = new RemoteMethodCaller("egaisTest", "storeEgaisEntitiesUpdate");
			store.AddArg("value", typeof(EgaisEntitiesUpdate));
			store.CreateCall<object>(new EgaisEntitiesUpdate { Organizations = new List<EgaisOrganizationEntity> { organization }, Products = new List<EgaisProductEntity>(), ReplyFormAs = new List<EgaisReplyFormA>() }).CallSync();
			EgaisDocumentHelper.ResetEgaisEntities();
			var tab = new EgaisOrganizationReferenceTabPage("Organizations");
			var control = tab.CreateControl();
			using (var window = new Form())
			using (var timer = new Timer { Interval = 100 })
			{
				control.Dock = DockStyle.Fill;
				window.Controls.Add(control);
				window.Show();
				Assert.True(tab.LoadData(control));
				var view = ConnectedClient.GridViewOf(control);
				view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => (string)view.GetRowCellValue(i, "RarId") == FsRarId);
				// The user types the licence and confirms the card.
				timer.Tick += (sender, args) =>
				{
					var card = Application.OpenForms.OfType<EgaisOrganizationCardView>().FirstOrDefault(f => f.Visible);
					if (card == null)
						return;
					timer.Stop();
					((Control)typeof(EgaisOrganizationCardView).GetField("memoEditLicense", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(card)).Text = " Licence 77 ";
					typeof(EgaisOrganizationCardView).GetMethod("buttonOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(card, new object[] { null, EventArgs.Empty });
					card.Close();
				};
				timer.Start();

				control.GetType().GetMethod("barButtonItemOrganizationCard_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null, null });
			}

			var read = new RemoteMethodCaller("egaisEntities", "getEgaisOrganizationEntity");
			read.AddArg("id", typeof(Guid));
			var stored = read.CreateCall<EgaisOrganizationEntity>(organization.Id).CallSync();
			Assert.Equal("Licence 77", stored.LicenseNumberPrintText);
		}
	}
}
