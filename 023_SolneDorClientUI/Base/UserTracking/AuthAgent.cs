namespace SolneDor.Base.UserTracking
{
    using System;
    using SolneDor.BusinessLogic;

    /// <summary>
    /// The logged-in user of an installation.
    /// </summary>
    public class AuthAgent
    {
        private readonly ServerConnection _connection;
        private readonly string _userName;

        public AuthAgent(ServerConnection connection, string userName)
        {
            _connection = connection;
            _userName = userName;
        }

        public long CurrentUserID
        {
            get { return Math.Abs((long)_userName.GetHashCode()); }
        }

        public string CurrentUserActiveDirectoryName
        {
            get { return string.Empty; }
        }

        public string GetCurrentUserName()
        {
            return _userName;
        }

        /// <summary>
        /// Asks the server whether this is the user's password.
        /// </summary>
        public bool IsCurrentUserPassword(string password)
        {
            return ServerConnection.ErrorOf(_connection.Call("CheckPassword", new { Password = password })) == Error.OK;
        }
    }
}
