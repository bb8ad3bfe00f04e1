namespace SolneDor.Base.UserTracking
{
    using System;

    /// <summary>
    /// The logged-in user of an installation.
    /// </summary>
    public class AuthAgent
    {
        private readonly VmsServer.ServerUser _user;

        public AuthAgent(VmsServer.ServerUser user)
        {
            _user = user;
        }

        public long CurrentUserID
        {
            get { return Math.Abs((long)_user.Name.GetHashCode()); }
        }

        public string CurrentUserActiveDirectoryName
        {
            get { return string.Empty; }
        }

        public string GetCurrentUserName()
        {
            return _user.Name;
        }

        public bool IsCurrentUserPassword(string password)
        {
            return _user.Password == password;
        }
    }
}
