namespace SolneDor.Controls
{
    using System;
    using System.Windows;
    using SolneDor.Base.Configuration;

    /// <summary>
    /// One server entry of the login window: address, credentials and what to save.
    /// </summary>
    public class LoginEntryViewModel : DependencyObject
    {
        public static readonly DependencyProperty HostProperty = DependencyProperty.Register("Host", typeof(string), typeof(LoginEntryViewModel), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty UserProperty = DependencyProperty.Register("User", typeof(string), typeof(LoginEntryViewModel), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty PassProperty = DependencyProperty.Register("Pass", typeof(string), typeof(LoginEntryViewModel), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty Pass2Property = DependencyProperty.Register("Pass2", typeof(string), typeof(LoginEntryViewModel), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty SavePasswordProperty = DependencyProperty.Register("SavePassword", typeof(bool), typeof(LoginEntryViewModel), new PropertyMetadata(false));
        public static readonly DependencyProperty SaveUsernameProperty = DependencyProperty.Register("SaveUsername", typeof(bool), typeof(LoginEntryViewModel), new PropertyMetadata(false));

        public LoginEntryViewModel()
        {
            Port = new EntityManagerSettings().Port;
            AutoLogonEnabled = true;
            SavePasswordEnabled = true;
            SaveUsernameEnabled = true;
        }

        public string Host
        {
            get { return (string)GetValue(HostProperty); }
            set { SetValue(HostProperty, value); }
        }

        public string User
        {
            get { return (string)GetValue(UserProperty); }
            set { SetValue(UserProperty, value); }
        }

        public string Pass
        {
            get { return (string)GetValue(PassProperty); }
            set { SetValue(PassProperty, value); }
        }

        public string Pass2
        {
            get { return (string)GetValue(Pass2Property); }
            set { SetValue(Pass2Property, value); }
        }

        public bool SavePassword
        {
            get { return (bool)GetValue(SavePasswordProperty); }
            set { SetValue(SavePasswordProperty, value); }
        }

        public bool SaveUsername
        {
            get { return (bool)GetValue(SaveUsernameProperty); }
            set { SetValue(SaveUsernameProperty, value); }
        }

        public int Port { get; set; }
        public string Comment { get; set; }
        public bool AutoLogon { get; set; }
        public bool AutoLogonEnabled { get; set; }
        public bool SavePasswordEnabled { get; set; }
        public bool SaveUsernameEnabled { get; set; }
        public bool UseActiveDirectory { get; set; }
        public string ActiveDirectoryServer { get; set; }
        public bool UseNat { get; set; }
        public bool SpecifyPreferredCore { get; set; }
        public long? PreferredCoreID { get; set; }
        public string PreferredCoreHost { get; set; }
        public bool AutoConnectForMultiInstallation { get; set; }

        /// <summary>
        /// An entry from a saved installation: address, saved credentials and login options.
        /// </summary>
        public static LoginEntryViewModel CreateFromConfiguration(InstallationSettings settings)
        {
            var entry = new LoginEntryViewModel
            {
                Host = settings.EntityMgr.Host,
                Port = settings.EntityMgr.Port,
                User = settings.Authentication.Username ?? string.Empty,
                Pass = settings.Authentication.Pass ?? string.Empty,
                Pass2 = settings.Authentication.Pass2 ?? string.Empty,
                UseActiveDirectory = settings.Authentication.UseAdLogin,
                ActiveDirectoryServer = settings.Authentication.ActiveDirectoryServer,
                UseNat = settings.UseNatMapping
            };
            entry.SaveUsername = !string.IsNullOrEmpty(settings.Authentication.Username);
            entry.SavePassword = !string.IsNullOrEmpty(settings.Authentication.Pass);
            entry.AutoLogon = settings.Authentication.AutoLogin;
            return entry;
        }

        /// <summary>
        /// The entry offered when no installation is saved: this machine.
        /// </summary>
        public static LoginEntryViewModel CreateDefault()
        {
            return new LoginEntryViewModel { Host = "127.0.0.1" };
        }
    }
}
