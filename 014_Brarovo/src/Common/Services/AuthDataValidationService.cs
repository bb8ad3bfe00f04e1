using System;
using System.Linq;

namespace Brarovo.Common.Services
{
    /// <summary>
    /// Checks of the login and password the user types: a login holds English letters and digits only,
    /// a password English letters, digits and symbols (printable ASCII without spaces).
    /// </summary>
    public static class AuthDataValidationService
    {
        /// <summary>
        /// Passwords that are tried first when a password is guessed.
        /// </summary>
        private static readonly string[] CompromisedPasswords =
        {
            "1", "12", "123", "1234", "12345", "123456", "1234567", "12345678", "123456789", "1234567890",
            "111111", "000000", "password", "qwerty", "admin", "user", "test"
        };

        /// <summary>
        /// True when the text may not be sent: empty (unless <paramref name="allowEmpty"/>) or holding a
        /// character the login or password may not have.
        /// </summary>
        public static bool IsInvalidAuthDataString(string text, bool isLogin, bool allowEmpty = false)
        {
            if (string.IsNullOrEmpty(text))
            {
                return !allowEmpty;
            }
            return !text.All(isLogin ? (Func<char, bool>)IsLoginChar : IsPasswordChar);
        }

        /// <summary>
        /// True when the text is a valid login (not empty) or password (may be empty).
        /// </summary>
        public static bool IsValidAuthString(string text, bool isLogin)
        {
            return !IsInvalidAuthDataString(text, isLogin, !isLogin);
        }

        /// <summary>
        /// True when the password is empty or one of the well-known passwords (compared without case).
        /// </summary>
        public static bool CheckCompromisedPassword(string password)
        {
            return string.IsNullOrEmpty(password)
                || CompromisedPasswords.Any(known => string.Equals(known, password, StringComparison.OrdinalIgnoreCase));
        }

        private static bool IsLoginChar(char c)
        {
            return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9');
        }

        private static bool IsPasswordChar(char c)
        {
            return c > ' ' && c <= '~';
        }
    }
}
