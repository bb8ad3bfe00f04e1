// Stand-in for the video-management server the client logs into. It runs in the client's process
// and is found by its host and port (a loopback address). It keeps users, entities and branch
// groups, checks user name and password, and refuses every licence.
namespace VmsServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Server : IDisposable
    {
        /// <summary>
        /// Licence errors of the server: no licence installed, licence key refused.
        /// </summary>
        public const int LicenseNotInstalled = -20901;
        public const int LicenseRefused = -20902;

        private static readonly Dictionary<string, Server> Running = new Dictionary<string, Server>(StringComparer.OrdinalIgnoreCase);
        private long _nextId = 1000;

        public Server(string host, int port)
        {
            Host = host;
            Port = port;
            InstallationID = Guid.NewGuid();
            Version = "4.2.0";
            ProductID = "VMS-" + InstallationID.ToString("N").Substring(0, 12).ToUpperInvariant();
        }

        public string Host { get; private set; }
        public int Port { get; private set; }
        public Guid InstallationID { get; private set; }
        public string ProductID { get; private set; }
        public string Version { get; set; }

        /// <summary>
        /// Added to this machine's clock when the client asks for the server time.
        /// </summary>
        public TimeSpan ClockOffset { get; set; }

        public List<ServerUser> Users { get; } = new List<ServerUser>();
        public List<ServerEntity> Entities { get; } = new List<ServerEntity>();
        public List<BranchGroupRecord> BranchGroups { get; } = new List<BranchGroupRecord>();

        /// <summary>
        /// Licence keys sent to this server (all refused).
        /// </summary>
        public int RefusedLicenseUploads { get; private set; }

        public DateTime Now
        {
            get { return DateTime.Now + ClockOffset; }
        }

        /// <summary>
        /// A server with the first user (admin/admin) and a small site: the installation root, a
        /// folder with two cameras and a camera at the root.
        /// </summary>
        public static Server CreateDefault(string host, int port)
        {
            var server = new Server(host, port);
            server.Users.Add(new ServerUser { Name = "admin", Password = "admin" });
            ServerEntity root = server.AddEntity("Installation", 1, 0);
            ServerEntity folder = server.AddEntity("Building A", 2, root.ID);
            server.AddEntity("Entrance", 11, folder.ID);
            server.AddEntity("Parking", 11, folder.ID);
            server.AddEntity("Lobby", 11, root.ID);
            return server;
        }

        /// <summary>
        /// Finds the server started at this host and port, or null.
        /// </summary>
        public static Server Find(string host, int port)
        {
            lock (Running)
            {
                Server server;
                return Running.TryGetValue(host + ":" + port, out server) ? server : null;
            }
        }

        public void Start()
        {
            lock (Running)
            {
                Running[Host + ":" + Port] = this;
            }
        }

        public void Dispose()
        {
            lock (Running)
            {
                Server server;
                if (Running.TryGetValue(Host + ":" + Port, out server) && server == this)
                {
                    Running.Remove(Host + ":" + Port);
                }
            }
        }

        public ServerEntity AddEntity(string name, long type, long parentId)
        {
            var entity = new ServerEntity { ID = _nextId++, Name = name, Type = type, ParentID = parentId, MediaID = type };
            Entities.Add(entity);
            return entity;
        }

        public ServerEntity Root
        {
            get { return Entities.First(e => e.ParentID == 0); }
        }

        public ServerEntity GetEntity(long id)
        {
            return Entities.FirstOrDefault(e => e.ID == id);
        }

        public List<ServerEntity> GetChildren(long id)
        {
            return Entities.Where(e => e.ParentID == id).ToList();
        }

        /// <summary>
        /// The user with this name and password, or null.
        /// </summary>
        public ServerUser Authenticate(string user, string password)
        {
            return Users.FirstOrDefault(u => u.Name == user && u.Password == password);
        }

        /// <summary>
        /// The licence of this installation: there is none.
        /// </summary>
        public LicenseAnswer CheckLicense()
        {
            return new LicenseAnswer { Accepted = false, ErrorNumber = LicenseNotInstalled, Message = "No licence is installed.", ProductID = ProductID };
        }

        /// <summary>
        /// Takes a licence key file: every key is refused.
        /// </summary>
        public LicenseAnswer UploadLicense(Guid installationId, byte[] key)
        {
            RefusedLicenseUploads++;
            return new LicenseAnswer { Accepted = false, ErrorNumber = LicenseRefused, Message = "The licence key was refused.", ProductID = ProductID };
        }
    }
}
