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
            RunProgram(login =>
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

            // MainControl.ShowLogin asks for the RMS seat (module 200) right after the login; the
            // refusal logs the user out and shows the login again.
            Assert.Equal(2, logins);
            Assert.False(ServerSession.IsConnected);
        }

        [Fact]
        public void CancellingTheLoginEndsTheProgram()
        {
            RunProgram(login => login.DialogResult = DialogResult.Cancel);
        }

        /// <summary>
        /// Runs Program.Main until it returns; each login form that comes up is handed to
        /// <paramref name="onLogin"/> once.
        /// </summary>
        private static void RunProgram(Action<LoginForm> onLogin)
        {
            // The program starts without a session.
            if (ServerSession.IsConnected)
                ServerSession.Disconnect();
            var mainForm = MainFormInstance.MainForm;
            Exception failure = null;
            var program = new Thread(() =>
            {
                var handled = new System.Collections.Generic.HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (sender, args) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form is LoginForm login && login.Visible && handled.Add(login))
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
            // The ended program's closing mark goes with it: the next test starts a program afresh.
            MainFormInstance.IsClosing = false;

            Assert.True(ended, "Main did not return after the login was cancelled");
            Assert.Null(failure);
        }

        [Fact]
        public void LoginFormShowsItsFieldsAndButtonsEachAtItsOwnPlace()
        {
            // The form's places and sizes come from its .resx: the login and password fields and the
            // buttons stand inside the form, none over another, and Tab leads from login to password.
            var fields = BindingFlags.Instance | BindingFlags.NonPublic;
            using (var loginForm = new LoginForm())
            {
                loginForm.Show();
                Application.DoEvents();
                var shown = new[] { "textLogin", "textPassword", "buttonLogin", "buttonClose", "buttonDetails" }
                    .Select(name => (Control)typeof(LoginForm).GetField(name, fields).GetValue(loginForm)).ToArray();
                var client = loginForm.RectangleToScreen(loginForm.ClientRectangle);
                var places = shown.Select(c => c.RectangleToScreen(c.ClientRectangle)).ToArray();
                Assert.All(shown, c => Assert.True(c.Visible, c.Name));
                Assert.All(places, place => Assert.True(!place.IsEmpty && client.Contains(place), place + " in " + client));
                Assert.All(places, place => Assert.Single(places, other => other.IntersectsWith(place)));

                // The next control in tab order that takes the focus, outside the login field itself.
                var next = loginForm.GetNextControl(shown[0], true);
                while (next != null && (shown[0].Contains(next) || !next.CanSelect || !next.TabStop))
                    next = loginForm.GetNextControl(next, true);
                Assert.True(next == shown[1] || shown[1].Contains(next), next?.Name);
                loginForm.Close();
            }
        }

        [Fact]
        public void LoginFormKeepsItsSizeAcrossItsStates()
        {
            // Each login attempt shows the progress and then the credentials again; the form fits
            // the rows it shows, so it comes back to its size with its buttons inside it.
            var fields = BindingFlags.Instance | BindingFlags.NonPublic;
            using (var loginForm = new LoginForm())
            {
                loginForm.CurrentState = LoginForm.LoginFromState.Short;
                loginForm.Show();
                Application.DoEvents();
                var size = loginForm.ClientSize;
                for (var i = 0; i < 3; i++)
                {
                    loginForm.CurrentState = LoginForm.LoginFromState.Loading;
                    Application.DoEvents();
                    loginForm.CurrentState = LoginForm.LoginFromState.Short;
                    Application.DoEvents();
                }
                Assert.Equal(size, loginForm.ClientSize);
                var buttons = (Control)typeof(LoginForm).GetField("panelControlButtons", fields).GetValue(loginForm);
                Assert.True(loginForm.ClientRectangle.Contains(loginForm.RectangleToClient(buttons.RectangleToScreen(buttons.ClientRectangle))));
                // The hidden server chooser's row takes no room: the buttons follow the credentials.
                var credentials = (Control)typeof(LoginForm).GetField("panelControlAuthData", fields).GetValue(loginForm);
                Assert.True(buttons.Top - credentials.Bottom < buttons.Height, credentials.Bottom + " " + buttons.Top);
                loginForm.Close();
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAsAnInvalidLogin()
        {
            if (ServerSession.IsConnected)
                ServerSession.Disconnect();
            var fields = BindingFlags.Instance | BindingFlags.NonPublic;
            using (var loginForm = new LoginForm())
            {
                var password = (Control)typeof(LoginForm).GetField("textPassword", fields).GetValue(loginForm);
                var tried = false;
                var emptied = false;
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    timer.Tick += (sender, args) =>
                    {
                        if (!tried)
                        {
                            // The user types admin and a wrong password and presses Login.
                            ((Control)typeof(LoginForm).GetField("textLogin", fields).GetValue(loginForm)).Text = "admin";
                            password.Text = "wrong";
                            tried = true;
                            typeof(LoginForm).GetMethod("TryToLogin", fields).Invoke(loginForm, null);
                        }
                        else if (password.Text.Length == 0)
                        {
                            // The form stays open after the attempt; the test closes it.
                            emptied = true;
                            loginForm.DialogResult = DialogResult.Cancel;
                        }
                    };
                    timer.Start();
                    loginForm.ShowDialog();
                }

                // Only the server's LoginFail answer empties the password, before the invalid
                // login/password message.
                Assert.True(emptied);
                Assert.False(ServerSession.IsConnected);
            }
        }
    }
}
