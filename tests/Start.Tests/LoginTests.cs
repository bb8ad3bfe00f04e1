using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Data;
using Brarovo.UI;
using Brarovo.UI.Common.Helpers;
using Xunit;

namespace Start.Tests
{
    public class LoginTests : StartTest
    {
        [Fact]
        public void ShippedUserIsTurnedBackByTheRefusedLicenceSeat()
        {
            Assert.Equal(ConnectionResult.NoError, Connect("admin", "admin"));

            // MainControl.ShowLogin asks for the RMS seat (module 200) right after the login.
            Assert.False(ConnectionCheckHelper.CheckExistingConnectionOrGetNew(200, false));
        }

        [Fact]
        public void CancellingTheLoginEndsTheProgram()
        {
            // The program starts without a session.
            if (ServerSession.IsConnected)
                ServerSession.Disconnect();
            var mainForm = MainFormInstance.MainForm;
            Exception failure = null;
            var program = new Thread(() =>
            {
                // Cancel is pressed on the login form as soon as it is up.
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (sender, args) =>
                {
                    var login = Application.OpenForms.OfType<LoginForm>().FirstOrDefault();
                    if (login != null)
                        login.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
                try
                {
                    typeof(MainForm).Assembly.GetType("Brarovo.UI.Program", true)
                        .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[0] });
                }
                catch (Exception e)
                {
                    failure = e;
                }
                timer.Dispose();
            });
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            var ended = program.Join(TimeSpan.FromSeconds(60));
            MainFormInstance.MainForm = mainForm;

            Assert.True(ended, "Main did not return after the login was cancelled");
            Assert.Null(failure);
        }

        [Fact]
        public void WrongPasswordGetsTheInvalidLoginMessage()
        {
            // Login and password filled in: the form logs in by itself when it is shown.
            Config.Login = "admin";
            StartupParams.Init(new[] { "password=wrong" });
            string[] messages;
            using (var loginForm = new LoginForm())
                messages = CloseMessageBoxes(() => loginForm.ShowDialog(), loginForm);

            Assert.Equal(new[] { ClientResource("Brarovo.UI.Properties.CommonBackOfficeResources", "LoginFormInvalidLoginOrPass") }, messages);
        }
    }
}
