// Stand-in for the video-management server the client logs into. It listens on a host and port and
// answers the client's calls, one JSON object a line each way: a request names its call ("Call") and
// an answer that fails carries the server's error number ("Error") and text ("Message"). It keeps
// the installation (users, entities, branch groups) and the events the clients send in its site
// file, checks user name and password, and refuses every licence.
namespace VmsServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public class Server
    {
        /// <summary>
        /// Errors of the server: no such call, not logged in, wrong user or password, no licence
        /// installed, licence key refused.
        /// </summary>
        public const int NotFound = -100;
        public const int NotAuthenticated = -200;
        public const int InvalidLoginCredentials = -201;
        public const int LicenseNotInstalled = -20901;
        public const int LicenseRefused = -20902;
        public const string Version = "4.2.0";

        private string _file;

        public Guid InstallationID { get; set; }
        public List<ServerUser> Users { get; } = new List<ServerUser>();
        public List<ServerEntity> Entities { get; } = new List<ServerEntity>();
        public List<BranchGroupRecord> BranchGroups { get; } = new List<BranchGroupRecord>();

        /// <summary>
        /// The events the clients sent, each with its type ("Type"), the user who sent it ("User")
        /// and the event's fields ("Event").
        /// </summary>
        public List<JObject> Events { get; } = new List<JObject>();

        /// <summary>
        /// The product id the user needs for an offline activation.
        /// </summary>
        [JsonIgnore]
        public string ProductID
        {
            get { return "VMS-" + InstallationID.ToString("N").Substring(0, 12).ToUpperInvariant(); }
        }

        public static Server Load(string file)
        {
            var server = JsonConvert.DeserializeObject<Server>(File.ReadAllText(file));
            server._file = file;
            return server;
        }

        /// <summary>
        /// Serves the clients that connect, each on a thread of its own; one call is answered at a time.
        /// </summary>
        public void Listen(string host, int port)
        {
            IPAddress address = Dns.GetHostAddresses(host).First(a => a.AddressFamily == AddressFamily.InterNetwork);
            var listener = new TcpListener(address, port);
            listener.Start();
            Console.WriteLine("Listening on " + host + ":" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var reader = new StreamReader(client.GetStream()))
            using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true })
            {
                ServerUser user = null;
                string line;
                while ((line = ReadLine(reader)) != null)
                {
                    JObject answer;
                    lock (this)
                    {
                        answer = Answer(JObject.Parse(line), ref user);
                    }
                    writer.WriteLine(answer.ToString(Formatting.None));
                }
            }
        }

        private static string ReadLine(StreamReader reader)
        {
            try
            {
                return reader.ReadLine();
            }
            catch (IOException)
            {
                return null;
            }
        }

        private JObject Answer(JObject request, ref ServerUser user)
        {
            string call = (string)request["Call"];
            if (call == "Login")
            {
                user = Users.FirstOrDefault(u => u.Name == (string)request["User"] && u.Password == (string)request["Password"]);
                return user == null
                    ? Fail(InvalidLoginCredentials, "Wrong user name or password.")
                    : JObject.FromObject(new { InstallationID, Version, user.Name, user.Profiles, user.ReadableEntities });
            }
            if (user == null)
            {
                return Fail(NotAuthenticated, "Not logged in.");
            }
            switch (call)
            {
                case "CheckPassword":
                    return user.Password == (string)request["Password"] ? new JObject() : Fail(InvalidLoginCredentials, "Wrong password.");
                case "Time":
                    return new JObject { ["Now"] = DateTime.Now };
                case "Entities":
                    return new JObject { ["Entities"] = JArray.FromObject(Entities) };
                case "BranchGroups":
                    return new JObject { ["BranchGroups"] = JArray.FromObject(BranchGroups) };
                case "License":
                    return Refuse(LicenseNotInstalled, "No licence is installed.");
                case "UploadLicense":
                    return Refuse(LicenseRefused, "The licence key was refused.");
                case "Event":
                    Events.Add(new JObject { ["Type"] = request["Type"], ["User"] = user.Name, ["Event"] = request["Event"] });
                    File.WriteAllText(_file, JsonConvert.SerializeObject(this, Formatting.Indented));
                    return new JObject();
                default:
                    return Fail(NotFound, "Unknown call " + call + ".");
            }
        }

        private static JObject Fail(int error, string message)
        {
            return new JObject { ["Error"] = error, ["Message"] = message };
        }

        /// <summary>
        /// A licence answer: refused, with the product id to activate.
        /// </summary>
        private JObject Refuse(int error, string message)
        {
            JObject answer = Fail(error, message);
            answer["ProductID"] = ProductID;
            return answer;
        }
    }
}
