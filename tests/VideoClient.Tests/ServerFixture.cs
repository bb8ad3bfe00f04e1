using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VideoClient.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using Newtonsoft.Json.Linq;
    using SolneDor.Base;
    using SolneDor.Base.Configuration;
    using SolneDor.Base.Protocol;
    using SolneDor.BusinessLogic;
    using Xunit;

    /// <summary>
    /// Starts the server stand-in (stubs/VmsServer) as a program of its own on a free loopback
    /// port with a copy of its shipped site, which a test may change before it logs in; logs off
    /// all installations and stops the server afterwards. The shipped site: the root "Installation"
    /// with the folder "Building A" (cameras Entrance, Parking) and the camera Lobby; user admin/admin.
    /// </summary>
    public abstract class ServerTest : IDisposable
    {
        protected const string Host = "127.0.0.1";
        private static readonly string ServerFolder = Path.Combine(RepositoryRoot(), "stubs", "VmsServer", "bin", "Debug", "net48");
        private Process _server;

        protected ServerTest()
        {
            ConfigurationManager.Conf = new Configuration();
            Site = JObject.Parse(File.ReadAllText(Path.Combine(ServerFolder, "site.json")));
            SiteFile = Path.Combine(Path.GetTempPath(), "vms-site-" + Guid.NewGuid().ToString("N") + ".json");
        }

        /// <summary>
        /// The site the server starts with; the running server keeps it in SiteFile.
        /// </summary>
        protected JObject Site { get; private set; }

        protected string SiteFile { get; private set; }

        protected int Port { get; private set; }

        protected JObject Entity(string name)
        {
            return (JObject)Site["Entities"].Single(e => (string)e["Name"] == name);
        }

        /// <summary>
        /// The address of the server (started now if it is not yet) with the credentials.
        /// </summary>
        protected ClientLoginInfo LoginInfo(string user, string password)
        {
            if (_server == null)
            {
                StartServer();
            }
            return new ClientLoginInfo { Host = Host, Port = Port, User = user, Password = password };
        }

        /// <summary>
        /// Logs in with the shipped user. The stand-in refuses the licence, so the login fails and
        /// the connected installation waits in InstallationsWithLicenseProblems.
        /// </summary>
        protected InstallationFacade Connect()
        {
            MethodResult<Guid> result = InstallationManager.GetInstance().Init(LoginInfo("admin", "admin"));
            Assert.NotEqual(Error.OK, result.Result);
            return InstallationManager.GetInstance().InstallationsWithLicenseProblems[0].Item1;
        }

        protected static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            InstallationManager.GetInstance().InstallationsWithLicenseProblems.Clear();
            foreach (Guid id in InstallationManager.GetInstance().GetInstallationIDs())
            {
                InstallationManager.GetInstance().Disconnect(id);
            }
            if (_server != null)
            {
                _server.Kill();
                _server.WaitForExit(5000);
                _server.Dispose();
            }
            File.Delete(SiteFile);
        }

        /// <summary>
        /// VmsServer.exe Host=127.0.0.1 Port=N Site=FILE, as README starts it (with mono here);
        /// it prints its address once it listens.
        /// </summary>
        private void StartServer()
        {
            File.WriteAllText(SiteFile, Site.ToString());
            Port = FreePort();
            string exe = Path.Combine(ServerFolder, "VmsServer.exe");
            string arguments = "Host=" + Host + " Port=" + Port + " \"Site=" + SiteFile + "\"";
            bool onMono = Type.GetType("Mono.Runtime") != null;
            _server = Process.Start(new ProcessStartInfo(onMono ? "mono" : exe, onMono ? "\"" + exe + "\" " + arguments : arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            });
            string line = _server.StandardOutput.ReadLine();
            Assert.StartsWith("Listening", line);
        }

        private static string RepositoryRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Brarovo.sln")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }
    }
}
