namespace SolneDor.BusinessLogic
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json.Linq;
    using SolneDor.Base;
    using SolneDor.Base.Protocol;

    /// <summary>
    /// The installations the client is logged into. Login connects to the server at the given host
    /// and port, logs in with the credentials, lets the user pick a profile and checks the server's licence.
    /// An installation without a valid licence is kept in InstallationsWithLicenseProblems (with its
    /// product id) and the login fails with the licence error.
    /// </summary>
    public class InstallationManager
    {
        private static readonly ILogger Log = LoggerFactory.GetLogger(typeof(InstallationManager));
        private static readonly InstallationManager Instance = new InstallationManager();
        private readonly Dictionary<Guid, InstallationFacade> _installations = new Dictionary<Guid, InstallationFacade>();
        private long _nextId;

        private InstallationManager()
        {
            InstallationsWithLicenseProblems = new List<Tuple<InstallationFacade, string>>();
        }

        public event Action<Guid, ConnectionState> ConnectionStateChanged;

        /// <summary>
        /// Installations whose server refused the licence, with the product id to activate.
        /// </summary>
        public List<Tuple<InstallationFacade, string>> InstallationsWithLicenseProblems { get; private set; }

        public static InstallationManager GetInstance()
        {
            return Instance;
        }

        public static void StartSystemLogging()
        {
            Log.Info("StartSystemLogging", "Client started, version " + string.Join(".", ProductInfo.GetCurrentProductVersion()));
        }

        public MethodResult<Guid> Init(ClientLoginInfo loginInfo)
        {
            ServerConnection connection = ServerConnection.Open(loginInfo.Host, loginInfo.Port);
            if (connection == null)
            {
                return new MethodResult<Guid>(new Error(ErrorCode.Troubled_Connection_Auth, "No server at " + loginInfo.Host + ":" + loginInfo.Port));
            }

            JObject login = connection.Call("Login", new { loginInfo.User, loginInfo.Password });
            Error loginError = ServerConnection.ErrorOf(login);
            if (loginError != Error.OK)
            {
                connection.Dispose();
                return new MethodResult<Guid>(loginError);
            }

            loginInfo.InstallationID = (Guid)login["InstallationID"];
            List<Profile> profiles = login["Profiles"].ToObject<List<Profile>>();
            Profile profile = loginInfo.GetProfile != null ? loginInfo.GetProfile(profiles) : profiles[0];
            if (profile == null)
            {
                connection.Dispose();
                return new MethodResult<Guid>(new Error(ErrorCode.Login_Canceled));
            }

            var installation = new InstallationFacade(connection, login, profile);
            lock (_installations)
            {
                _installations[installation.InstallationID] = installation;
            }

            string productID;
            Error license = installation.LicenseAgent.CheckLicense(out productID);
            if (license != Error.OK)
            {
                Log.Warn("Init", "Licence of " + loginInfo.Host + ": " + license);
                InstallationsWithLicenseProblems.Add(new Tuple<InstallationFacade, string>(installation, productID));
                return new MethodResult<Guid>(license);
            }

            ConnectionStateChanged?.Invoke(installation.InstallationID, ConnectionState.Connected);
            return new MethodResult<Guid>(installation.InstallationID);
        }

        /// <summary>
        /// The installation with this id, or null.
        /// </summary>
        public InstallationFacade GetInstallation(Guid installationID)
        {
            lock (_installations)
            {
                InstallationFacade installation;
                return _installations.TryGetValue(installationID, out installation) ? installation : null;
            }
        }

        public List<Guid> GetInstallationIDs()
        {
            lock (_installations)
            {
                return _installations.Keys.ToList();
            }
        }

        public void Disconnect(Guid installationID)
        {
            InstallationFacade installation = GetInstallation(installationID);
            if (installation != null)
            {
                installation.Dispose();
            }
        }

        internal void Remove(InstallationFacade installation)
        {
            bool removed;
            lock (_installations)
            {
                removed = _installations.Remove(installation.InstallationID);
            }
            if (removed)
            {
                ConnectionStateChanged?.Invoke(installation.InstallationID, ConnectionState.Disconnected);
            }
        }

        public static LightweightEntity GetLightweightEntity(Guid installationID, long entityID)
        {
            InstallationFacade installation = Instance.GetInstallation(installationID);
            return installation == null ? null : installation.EntityAgent.GetLightweightEntity(entityID);
        }

        /// <summary>
        /// The entities of this type in all installations.
        /// </summary>
        public static List<LightweightEntity> GetLightweightEntitiesByType(EntityType type)
        {
            return Instance.GetInstallationIDs().SelectMany(id => Instance.GetInstallation(id).EntityAgent.GetLightweightEntitiesByType(type)).ToList();
        }

        /// <summary>
        /// A new event id for the installation.
        /// </summary>
        public static long GetNextId(Guid installationID)
        {
            lock (Instance._installations)
            {
                return ++Instance._nextId;
            }
        }

        /// <summary>
        /// Name of the installation's root with its server address.
        /// </summary>
        public static string GetLongInstallationName(Guid installationID)
        {
            InstallationFacade installation = Instance.GetInstallation(installationID);
            if (installation == null)
            {
                return installationID.ToString();
            }
            return installation.EntityAgent.GetRootEntity().Name + " (" + installation.EntityAgent.CoreServiceAddress.Host + ")";
        }
    }
}
