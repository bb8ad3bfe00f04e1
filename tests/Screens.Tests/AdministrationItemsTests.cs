using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI;
using Brarovo.UI.CorporateNews;
using Brarovo.UI.StartPage;
using DevExpress.XtraEditors;
using Xunit;

namespace Screens.Tests
{
	/// <summary>
	/// The administration items of the menu (announcements, permissions, change password), taken
	/// from the navigation panel's own items and run against the server stand-in.
	/// </summary>
	[Collection("Connected client")]
	public class AdministrationItemsTests
	{
		private readonly ConnectedClient client;

		public AdministrationItemsTests(ConnectedClient client)
		{
			this.client = client;
			// The dialogs' message boxes are owned by the main form.
			MainFormInstance.MainForm = MainFormInstance.MainForm ?? new Form();
		}

		[Fact]
		public void AnnouncementsItemShowsTheSavedAnnouncements()
		{
			var announcement = new AnnouncementModel { DateFrom = DateTime.Today, RtfText = @"{\rtf1\ansi Staff meeting at noon\par}" };
			Assert.True(new AnnouncementsRepository().SaveAnnouncements(new[] { announcement }));

			var tab = (BaseTabPage)MenuItemTag("Announcements");
			var block = (StartPageRichTextBlock)tab.CreateControl();
			using (var form = new Form())
			{
				form.Controls.Add(block);
				form.Show();
				Assert.True(tab.LoadData(block));
				var deadline = DateTime.UtcNow.AddSeconds(20);
				while (!block.RichEdit.Document.Text.Contains("Staff meeting at noon") && DateTime.UtcNow < deadline)
				{
					Application.DoEvents();
					Thread.Sleep(50);
				}
				Assert.Contains("Staff meeting at noon", block.RichEdit.Document.Text);
			}
		}

		[Fact]
		public void PermissionsItemListsTheEmployeesWithTheirAdministratorMark()
		{
			var manager = client.Save(new User(Guid.NewGuid()) { Name = "Shift manager", Employee = true, IsAdministrator = true });
			var guest = client.Save(new User(Guid.NewGuid()) { Name = "Guest of permissions test", Client = true });

			var records = ConnectedClient.Open((EntityListTab<User>)MenuItemTag("AdministrationPersonnelPermission")).Records;

			Assert.True(records.Single(u => u.Id == manager.Id).IsAdministrator);
			Assert.DoesNotContain(records, u => u.Id == guest.Id);
		}

		[Fact]
		public void ChangedPasswordReachesTheServerAndLogsIn()
		{
			var url = ServerSession.CurrentSession.ServerUrl.Substring("http".Length);
			Assert.True(ChangePassword("admin", "s3cret"));

			ServerSession.Disconnect();
			try
			{
				Assert.Equal(ConnectionResult.LoginFail, Connect(url, "admin"));
				Assert.Equal(ConnectionResult.NoError, Connect(url, "s3cret"));
				// A wrong old password is refused by the form and changes nothing.
				Assert.False(ChangePassword("wrong", "other"));
				Assert.Equal("s3cret".HexSHA1(), ServerSession.CurrentSession.GetCurrentUser().PasswordHash);
			}
			finally
			{
				// The shipped password again, for the other tests.
				if (!ServerSession.IsConnected)
					Connect(url, "s3cret");
				var user = ServerSession.CurrentSession.GetCurrentUser();
				user.PasswordHash = "admin".HexSHA1();
				ServiceClientFactory.UsersService.UpdateUser(new ByValue<User>(user)).CallSync();
				ServerSession.Disconnect();
				Assert.Equal(ConnectionResult.NoError, Connect(url, "admin"));
				UpdateManager.INSTANCE.BeginListen();
			}
		}

		/// <summary>The navigation panel's items (an internal class of the client).</summary>
		private static readonly Type Helper = typeof(MainForm).Assembly.GetType("Brarovo.UI.Editions.NavigationPanelFullHelper", true);

		private static object MenuItemTag(string item)
		{
			return ((Brarovo.BackApi.Core.MenuItem)Helper.GetProperty(item, BindingFlags.Static | BindingFlags.Public).GetValue(null)).Tag;
		}

		private static ConnectionResult Connect(string url, string password)
		{
			return ServerSession.Connect("BACK", new[] { "http" }, url, "admin", password, null, CancellationToken.None).Second;
		}

		/// <summary>
		/// Runs the menu's change-password command; the dialog is filled and confirmed with OK.
		/// True when it closed (the password was saved); a refused one is cancelled.
		/// </summary>
		private static bool ChangePassword(string oldPassword, string newPassword)
		{
			var saved = false;
			var attempted = false;
			using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += (sender, args) =>
				{
					var form = Application.OpenForms.OfType<ChangePasswordForm>().FirstOrDefault();
					if (form == null || !form.Visible)
						return;
					if (attempted)
					{
						// Still open: the form refused the password.
						form.DialogResult = DialogResult.Cancel;
						return;
					}
					attempted = true;
					form.FormClosed += (closed, e) => saved = form.DialogResult == DialogResult.OK;
					Text(form, "textOldPassword").Text = oldPassword;
					Text(form, "textNewPassword").Text = newPassword;
					Text(form, "textConfirmPassword").Text = newPassword;
					form.DialogResult = DialogResult.OK;
				};
				timer.Start();
				Helper.GetMethod("OnChangePasswordClick").Invoke(null, null);
			}
			return saved;
		}

		private static TextEdit Text(Form form, string name)
		{
			return (TextEdit)typeof(ChangePasswordForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}
	}
}
