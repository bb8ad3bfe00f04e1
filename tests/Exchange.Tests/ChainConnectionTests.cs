using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using DevExpress.XtraEditors;
using Server.Tests;
using TelteBex;
using Xunit;

namespace Exchange.Tests
{
	/// <summary>
	/// The department server's link to the chain's master server: the connection dialog registers
	/// and unregisters it on the server stand-in, and the manual data transfer runs a replication.
	/// </summary>
	[Collection("Exchange server")]
	public class ChainConnectionTests : IDisposable
	{
		private readonly ServerStandIn server = new ServerStandIn();
		private readonly List<string> messages = new List<string>();
		private readonly Form mainForm = Brarovo.Framework.Common.MainFormInstance.MainForm;

		public ChainConnectionTests()
		{
			var result = ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second;
			Assert.Equal(ConnectionResult.NoError, result);
			Brarovo.Framework.Common.MainFormInstance.MainForm = new Form();
			// The user confirms every question; the texts shown are kept.
			XtraMessageBoxForm.Answer = args =>
			{
				messages.Add(args.Text);
				return DialogResult.Yes;
			};
		}

		public void Dispose()
		{
			XtraMessageBoxForm.Answer = UnansweredMessageBoxes.Answer;
			Brarovo.Framework.Common.MainFormInstance.MainForm.Dispose();
			Brarovo.Framework.Common.MainFormInstance.MainForm = mainForm;
			ServerSession.Disconnect();
			server.Dispose();
		}

		private static string Text(string name)
		{
			return (string)typeof(ManualDataTransfer).Assembly.GetType("TelteBex.Properties.Resources")
				.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
		}

		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>Opens the dialog as the menu item does (its Shown handler reads the server's settings) and presses its connect button.</summary>
		private static DialogResult ShowAndPressConnect(Action<MasterServerConnection> fill)
		{
			using (var form = new MasterServerConnection())
			{
				form.Show();
				Application.DoEvents();
				fill(form);
				typeof(MasterServerConnection).GetMethod("simpleConnection_Click", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(form, new object[] { null, EventArgs.Empty });
				return form.DialogResult;
			}
		}

		[Fact]
		public void TheDialogRegistersTheServerAndUnregistersItOnTheSecondOpening()
		{
			var result = ShowAndPressConnect(form =>
			{
				Field<TextEdit>(form, "brarovoTextUrl").Text = "http://127.0.0.1:9080/brarovo";
				Field<TextEdit>(form, "brarovoTextLogin").Text = "chain";
				Field<TextEdit>(form, "brarovoTextPassword").Text = "secret";
				Field<TextEdit>(form, "brarovoTextDepartmentId").Text = "12";
			});

			Assert.Equal(DialogResult.Yes, result);
			var status = ServiceClientFactory.ReplicationSlaveServerService.GetRemoteServerSettings().CallSync();
			Assert.True(status.IsRegistered);
			Assert.Equal("chain", status.RemoteServerSettings.LoginName);

			string shownUrl = null;
			// Registered: the dialog shows the server's settings and its button disconnects.
			result = ShowAndPressConnect(form => shownUrl = Field<TextEdit>(form, "brarovoTextUrl").Text);

			Assert.Equal("http://127.0.0.1:9080/brarovo", shownUrl);
			Assert.Equal(DialogResult.Yes, result);
			Assert.False(ServiceClientFactory.ReplicationSlaveServerService.GetRemoteServerSettings().CallSync().IsRegistered);
		}

		[Fact]
		public void RegistrationNeedsEveryField()
		{
			var result = ShowAndPressConnect(form => Field<TextEdit>(form, "brarovoTextLogin").Text = "");

			Assert.NotEqual(DialogResult.Yes, result);
			Assert.Contains(Text("MasterServerConnectionRegisterServerWarning"), messages);
			Assert.False(ServiceClientFactory.ReplicationSlaveServerService.GetRemoteServerSettings().CallSync().IsRegistered);
		}

		[Fact]
		public void AfterTheNextLoginARegisteredServerKeepsTheChainsScheduleLocked()
		{
			ServiceClientFactory.ReplicationSlaveServerService.ConnectToMasterServer(new RemoteServerSettings("http://127.0.0.1:9080/brarovo", "chain", "secret"), "12").CallSync();
			ServerSession.Disconnect();
			try
			{
				Assert.Equal(ConnectionResult.NoError, ServerSession.Connect("BACK", new[] { "http" }, server.Url, "admin", "admin", null, CancellationToken.None).Second);
				using (var schedule = new Brarovo.UI.Common.DepartmentSchedule.DepartmentScheduleControl())
				{
					schedule.UpdateUiByModel(null, null);
					Assert.False(schedule.Enabled);
				}
			}
			finally
			{
				Brarovo.Common.CompanySetup.IsReplicationConfigured = false;
			}
		}

		[Fact]
		public void ManualTransferReplicatesARegisteredServer()
		{
			ServiceClientFactory.ReplicationSlaveServerService.ConnectToMasterServer(new RemoteServerSettings("http://127.0.0.1:9080/brarovo", "chain", "secret"), "12").CallSync();

			ManualDataTransfer.RunDataTransfer();

			Assert.Equal(new[] { Text("ManualDataTransferLaunchDataTransfer"), Text("ManualDataTransferSuccessful") }, messages);
		}

		[Fact]
		public void ManualTransferOfAnUnregisteredServerSaysSo()
		{
			ManualDataTransfer.RunDataTransfer();

			Assert.Equal(Text("ManualDataTransferDepartmentIsNotRegistered"), messages[messages.Count - 1]);
		}
	}
}
