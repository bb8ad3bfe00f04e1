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
using Brarovo.UI.Egais.UtmReference;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Egais.Tests
{
	/// <summary>The UTM reference's "change waybill format" command: its dialog proposes a newer format and sends the request.</summary>
	[Collection("server")]
	public class EgaisUtmReferenceCommandsTests : IDisposable
	{
		private const string FsRarId = "030000999999";

		public EgaisUtmReferenceCommandsTests()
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
			TabManager.TabManagerFactory = new RMSTabManagerFactory();
			TabManager.SetInstance(new DevExpress.XtraTab.XtraTabControl());
		}

		public void Dispose()
		{
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
		}

		[Fact]
		public void ChangingTheWaybillFormatSendsTheProposedVersionAndTellsTheUser()
		{
			var store = new RemoteMethodCaller("egaisTest", "storeEgaisEntitiesUpdate");
			store.AddArg("value", typeof(EgaisEntitiesUpdate));
			store.CreateCall<object>(new EgaisEntitiesUpdate
			{
				Organizations = new List<EgaisOrganizationEntity> { new EgaisOrganizationEntity { Id = Guid.NewGuid(), ClientRegId = FsRarId, FullName = "Wine bar", VersionWb = "WayBill_v3", OrgInfoV2 = new EgaisOrganizationInfo { ClientRegId = FsRarId, Inn = "7701000002" } } },
				Products = new List<EgaisProductEntity>(),
				ReplyFormAs = new List<EgaisReplyFormA>()
			}).CallSync();
			EgaisDocumentHelper.ResetEgaisEntities();
			var messages = new List<string>();
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Icon == System.Drawing.SystemIcons.Information ? "information" : args.Text); return DialogResult.OK; };
			string proposed = null;
			var tab = new EgaisUtmReferenceTabPage("UTM");
			var control = tab.CreateControl();
			using (var window = new Form())
			using (var timer = new Timer { Interval = 100 })
			{
				control.Dock = DockStyle.Fill;
				window.Controls.Add(control);
				window.Show();
				Assert.True(tab.LoadData(control));
				var view = ConnectedClient.GridViewOf(control);
				view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "RarId") == FsRarId);
				// The user accepts the proposed format; a dialog that stays open is closed.
				timer.Tick += (sender, args) =>
				{
					var dialog = Application.OpenForms.OfType<EgaisChangeTtnFormatVersionDialog>().FirstOrDefault(f => f.Visible);
					if (dialog == null)
					{
						return;
					}
					var combo = (Control)typeof(EgaisChangeTtnFormatVersionDialog).GetField("comboBoxRequestedVersion", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
					proposed = combo.GetType().GetProperty("EditValue").GetValue(combo)?.ToString();
					typeof(EgaisChangeTtnFormatVersionDialog).GetMethod("buttonOk_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
					dialog.Close();
				};
				timer.Start();

				control.GetType().GetMethod("buttonChangeTtnFormat_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null, null });
			}

			Assert.Equal("WayBill_v4", proposed);
			Assert.Equal(new[] { "information" }, messages);
		}

		[Fact]
		public void CheckingTheWaybillFormatAsksTheRegistryAboutTheConnectionsOrganization()
		{
			var store = new RemoteMethodCaller("egaisTest", "storeEgaisEntitiesUpdate");
			store.AddArg("value", typeof(EgaisEntitiesUpdate));
			store.CreateCall<object>(new EgaisEntitiesUpdate
			{
				Organizations = new List<EgaisOrganizationEntity> { new EgaisOrganizationEntity { Id = Guid.NewGuid(), ClientRegId = FsRarId, FullName = "Wine bar", OrgInfoV2 = new EgaisOrganizationInfo { ClientRegId = FsRarId, Inn = "7701000002" } } },
				Products = new List<EgaisProductEntity>(),
				ReplyFormAs = new List<EgaisReplyFormA>()
			}).CallSync();
			EgaisDocumentHelper.ResetEgaisEntities();
			var messages = new List<string>();
			DevExpress.XtraEditors.XtraMessageBoxForm.Answer = args => { messages.Add(args.Icon == System.Drawing.SystemIcons.Information ? "information" : args.Text); return DialogResult.OK; };
			var tab = new EgaisUtmReferenceTabPage("UTM");
			var control = tab.CreateControl();
			using (var window = new Form())
			{
				control.Dock = DockStyle.Fill;
				window.Controls.Add(control);
				window.Show();
				Assert.True(tab.LoadData(control));
				var view = ConnectedClient.GridViewOf(control);
				view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "RarId") == FsRarId);

				control.GetType().GetMethod("buttonCheckTtnFormat_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null, null });
			}

			// The request went to the server and the user is told it was sent.
			Assert.Equal(new[] { "information" }, messages);
		}
	}
}
