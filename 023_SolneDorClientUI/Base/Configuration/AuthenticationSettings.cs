namespace SolneDor.Base.Configuration
{
    /// <summary>
    /// Saved credentials of an installation. The transient values hold what was used in this run.
    /// </summary>
    public class AuthenticationSettings
    {
        public string Username { get; set; }
        public string TransientUsername { get; set; }
        public string Pass { get; set; }
        public string TransientPass { get; set; }
        public string Pass2 { get; set; }
        public string TransientPass2 { get; set; }
        public bool AutoLogin { get; set; }
        public bool UseAdLogin { get; set; }
        public string ActiveDirectoryServer { get; set; }
    }
}
