namespace SolneDor.Base.Protocol
{
    using System;
    using System.Collections.Generic;
    using SolneDor.BusinessLogic;

    /// <summary>
    /// What a login needs: the server address, the credentials and the callbacks that ask the user
    /// (password change, profile choice).
    /// </summary>
    public class ClientLoginInfo
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Password2 { get; set; }
        public string Comment { get; set; }
        public bool UseActiveDirectory { get; set; }
        public string ActiveDirectoryServer { get; set; }
        public bool UseNat { get; set; }
        public long? PreferredCoreID { get; set; }
        public string PreferredCoreHost { get; set; }

        /// <summary>
        /// Set by the login once the server has answered.
        /// </summary>
        public Guid InstallationID { get; set; }

        public Func<bool> ChangePassword { get; set; }
        public Func<List<Profile>, Profile> GetProfile { get; set; }
    }
}
