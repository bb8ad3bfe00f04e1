using Brarovo.Common;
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
