using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Data;
using Brarovo.UI;
using Xunit;

namespace Start.Tests
{
    public class LoginTests : StartTest
    {
        [Fact]
        public void ShippedUserIsTurnedBackByTheRefusedLicenceSeat()
        {
            // The user logs in with admin/admin; after the refusal the login comes back and is cancelled.
            var logins = 0;
            var messages = RunProgram(login =>
            {
                if (++logins == 1)
                {
                    var fields = BindingFlags.Instance | BindingFlags.NonPublic;
                    ((Control)typeof(LoginForm).GetField("textLogin", fields).GetValue(login)).Text = "admin";
                    ((Control)typeof(LoginForm).GetField("textPassword", fields).GetValue(login)).Text = "admin";
                    typeof(LoginForm).GetMethod("TryToLogin", fields).Invoke(login, null);
                }
                else
                    login.DialogResult = DialogResult.Cancel;
            });

            // MainControl.ShowLogin asks for the RMS seat (module 200) right after the login.
            var refusal = string.Format(ClientResource("Brarovo.Licensing.Core.Properties.Resources", "RestrictionCannotGetConnection"), Brarovo.Licensing.Core.ModuleId.GetName(200));
            Assert.Equal(new[] { refusal }, messages);
            Assert.Equal(2, logins);
            Assert.False(ServerSession.IsConnected);
        }

        [Fact]
        public void CancellingTheLoginEndsTheProgram()
        {
            Assert.Empty(RunProgram(login => login.DialogResult = DialogResult.Cancel));
        }

        /// <summary>
        /// Runs Program.Main until it returns; each login form that comes up is handed to
        /// <paramref name="onLogin"/> once, and every message box is closed. Gives the messages' texts.
        /// </summary>
        private static string[] RunProgram(Action<LoginForm> onLogin)
        {
            // The program starts without a session.
            if (ServerSession.IsConnected)
                ServerSession.Disconnect();
            var mainForm = MainFormInstance.MainForm;
            var messages = new System.Collections.Generic.List<string>();
            Exception failure = null;
            var program = new Thread(() =>
            {
                var handled = new System.Collections.Generic.HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (sender, args) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form is DevExpress.XtraEditors.XtraMessageBoxForm box)
                        {
                            messages.Add(((DevExpress.XtraEditors.XtraMessageBoxArgs)box.Tag).Text);
                            box.DialogResult = DialogResult.OK;
                        }
                        else if (form is LoginForm login && login.Visible && handled.Add(login))
                            onLogin(login);
                    }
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
            return messages.ToArray();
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
