using Brarovo.Common.Services;
using Xunit;

namespace StartParts.Tests
{
    /// <summary>
    /// The checks the login form makes before it connects (AuthDataValidationService): what a login
    /// and a password may hold, and which passwords make the user change theirs after the login.
    /// </summary>
    public class LoginCheckTests
    {
        [Theory]
        [InlineData("admin", true, false)]
        [InlineData("", true, true)]
        [InlineData("ad min", true, true)]
        [InlineData("админ", true, true)]
        [InlineData("admin!", true, true)]
        [InlineData("", false, false)]
        [InlineData("p@ss-word!", false, false)]
        [InlineData("пароль", false, true)]
        public void LoginFormRefusesWhatTheLoginOrPasswordMayNotHold(string text, bool isLogin, bool refused)
        {
            // The form checks the login as it is and lets the password be empty.
            Assert.Equal(refused, AuthDataValidationService.IsInvalidAuthDataString(text, isLogin, !isLogin));
        }

        [Theory]
        [InlineData("admin", true)]
        [InlineData("", true)]
        [InlineData("12345", true)]
        [InlineData("Kx7#pq9", false)]
        public void WellKnownPasswordsAreCompromised(string password, bool compromised)
        {
            Assert.Equal(compromised, AuthDataValidationService.CheckCompromisedPassword(password));
        }
    }
}
