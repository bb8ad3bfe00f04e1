// Stand-in for the client's own server: the HTTP side (sessions, entity sync, service calls).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrarovoServer
{
	/// <summary>
	/// Answers the client's transport: every request is a POST of JSON to http://localhost:PORT/brarovo/
	/// plus "session/connect", "session/disconnect", "serverInfo", "entities/updates",
	/// "entities/byIds" or "service/method"; every answer is {"result": ...} or {"error": ...}. Also
	/// the start page's news feed at "news".
	/// </summary>
	public class Server
	{
		private readonly TcpListener listener;

		private readonly UserStore users;

		private readonly string version;

		private readonly Store store = new Store();

		private readonly ServiceHandler services;

		private readonly BinaryStorageHandler binaryStorage = new BinaryStorageHandler();

		private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();

		public Server(int port, UserStore users, string version, string web = null)
		{
			this.users = users;
			// Without a version given, the version of its own build (as the client shows its own): the
			// stand-in and the client are built from one solution, which stamps the same version on both.
			this.version = version ?? typeof(Server).Assembly.GetName().Version.ToString(2);
			services = new ServiceHandler(store);
			Prefix = "http://localhost:" + port + "/brarovo/";
			listener = new TcpListener(IPAddress.Loopback, port);
			foreach (var user in users.All)
			{
				// The users are entities of the client too.
				store.Put(UserEntity(user));
			}
			// The office's web address, as the replication state the client reads it from.
			store.Put(new JObject
			{
				["$type"] = "UocReplicationState",
				["id"] = "3f0c9b52-7d1e-4a86-b2c4-5e9a0d6f1c27",
				["deleted"] = false,
				["braratroWebAddress"] = web ?? Prefix + "web"
			});
			// What every server holds from its installation: the entities of database.json beside the users file.
			foreach (var entity in Database(Path.Combine(users.Folder, "database.json")))
			{
				store.Put(entity);
			}
		}

		/// <summary>
		/// The entities of the data file, a JSON array of them as the client sends them (none without
		/// the file). Each is written once: where another entity holds it, it stands as its "$type" and
		/// "id" alone, and is filled in here.
		/// </summary>
		private static IEnumerable<JObject> Database(string file)
		{
			if (!File.Exists(file))
			{
				return Enumerable.Empty<JObject>();
			}
			using (var reader = new JsonTextReader(File.OpenText(file)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
			{
				var entities = JArray.Load(reader).OfType<JObject>().ToList();
				return entities.Select(entity => Filled(entity, entities)).ToList();
			}
		}

		private static JObject Filled(JObject entity, List<JObject> entities)
		{
			var copy = (JObject)entity.DeepClone();
			foreach (var reference in copy.Descendants().OfType<JObject>().Where(o => o.Count == 2 && o["$type"] != null && o["id"] != null).ToList())
			{
				var held = entities.FirstOrDefault(e => e != entity && (string)e["$type"] == (string)reference["$type"] && (string)e["id"] == (string)reference["id"]);
				if (held != null)
				{
					reference.Replace(Filled(held, entities));
				}
			}
			return copy;
		}

		public string Prefix { get; private set; }

		public void Start()
		{
			listener.Start();
			new Thread(Listen) { IsBackground = true, Name = "http" }.Start();
		}

		private void Listen()
		{
			while (true)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (SocketException)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => Handle(client));
			}
		}

		/// <summary>
		/// One request of a connection, answered and closed: the request line, the headers up to an
		/// empty line and the body of their Content-Length; a request with none has an empty body, which
		/// is a call with no arguments. The news feed is answered as RSS, a path outside /brarovo/ is
		/// not found, the rest as JSON.
		/// </summary>
		private void Handle(TcpClient client)
		{
			try
			{
				using (client)
				using (var stream = client.GetStream())
				{
					client.ReceiveTimeout = 60000;
					var head = new List<string>();
					for (var line = ReadLine(stream); !string.IsNullOrEmpty(line); line = ReadLine(stream))
					{
						head.Add(line);
					}
					if (head.Count == 0)
					{
						return;
					}
					var headers = new NameValueCollection();
					foreach (var line in head.Skip(1).Where(l => l.IndexOf(':') > 0))
					{
						headers[line.Substring(0, line.IndexOf(':')).Trim()] = line.Substring(line.IndexOf(':') + 1).Trim();
					}
					if (string.Equals(headers["Expect"], "100-continue", StringComparison.OrdinalIgnoreCase))
					{
						Write(stream, "HTTP/1.1 100 Continue\r\n\r\n", new byte[0]);
					}
					var body = new byte[int.Parse(headers["Content-Length"] ?? "0")];
					for (int read = 0, count; read < body.Length; read += count)
					{
						if ((count = stream.Read(body, read, body.Length - read)) == 0)
						{
							return;
						}
					}
					var target = head[0].Split(' ');
					var path = Uri.UnescapeDataString((target.Length > 1 ? target[1] : "/").Split('?')[0]);
					if (!path.StartsWith("/brarovo/"))
					{
						Write(stream, "HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n", new byte[0]);
						return;
					}
					path = path.Substring("/brarovo/".Length).Trim('/');
					var news = path == "news";
					var answer = Encoding.UTF8.GetBytes(news ? News() : Answer(path, Encoding.UTF8.GetString(body), headers).ToString(Formatting.None));
					Write(stream, "HTTP/1.1 200 OK\r\nContent-Type: " + (news ? "application/rss+xml" : "application/json") + "; charset=utf-8\r\nContent-Length: "
						+ answer.Length + "\r\nConnection: close\r\n\r\n", answer);
				}
			}
			catch (Exception e)
			{
				// A caller gone or a request that is no HTTP: the connection ends, the server runs on.
				Console.Error.WriteLine("Request not answered: " + e.Message);
			}
		}

		/// <summary>
		/// A line of the request's head (up to CR LF), read byte by byte so that the body stays in the
		/// stream. A control byte (as a TLS hello opens with) is no HTTP and throws.
		/// </summary>
		private static string ReadLine(Stream stream)
		{
			var line = new StringBuilder();
			for (var b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
			{
				if (b < ' ' && b != '\r' && b != '\t')
					throw new InvalidDataException("No HTTP request");
				line.Append((char)b);
			}
			return line.ToString().TrimEnd('\r');
		}

		private static void Write(Stream stream, string head, byte[] body)
		{
			var bytes = Encoding.ASCII.GetBytes(head);
			stream.Write(bytes, 0, bytes.Length);
			stream.Write(body, 0, body.Length);
		}

		/// <summary>The start page's news feed: the RSS of news.xml beside the users file, an empty feed without one.</summary>
		private string News()
		{
			var file = Path.Combine(users.Folder, "news.xml");
			return File.Exists(file) ? File.ReadAllText(file) : "<rss><channel></channel></rss>";
		}

		/// <summary>The answer to a request's JSON body (an empty body is an empty request).</summary>
		private JObject Answer(string path, string text, NameValueCollection headers)
		{
			try
			{
				return Answer(path, string.IsNullOrWhiteSpace(text) ? new JObject() : Parse(text), headers);
			}
			catch (Exception e)
			{
				return new JObject { ["error"] = e.Message, ["internal"] = true };
			}
		}

		private JObject Answer(string path, JObject body, NameValueCollection headers)
		{
			switch (path)
			{
				case "serverInfo":
					return new JObject
					{
						["serverName"] = "Brarovo server stand-in",
						["computerName"] = Environment.MachineName,
						["edition"] = "default",
						["version"] = version,
						["serverState"] = "STARTED_SUCCESSFULLY"
					};
				case "session/connect":
					return Connect((string)body["login"], (string)body["password"]);
				case "web/api/backoffice/auth":
					return WebLogin((string)body["login"], (string)body["password"]);
			}
			var token = headers["X-Session"];
			string login;
			lock (sessions)
			{
				if (token == null || !sessions.TryGetValue(token, out login))
				{
					return new JObject { ["error"] = "No session", ["connection"] = "ConnectionFail" };
				}
				if (path == "session/disconnect")
				{
					sessions.Remove(token);
					return new JObject { ["result"] = null };
				}
			}
			switch (path)
			{
				case "entities/updates":
					var since = (long?)body["revision"] ?? 0;
					var revision = store.Revision;
					return new JObject
					{
						["result"] = new JArray(store.ChangedSince(since).Where(i => i.Revision <= revision).Select(i => i.Value)),
						["revision"] = revision
					};
				case "entities/byIds":
					var ids = ((body["ids"] as JArray) ?? new JArray()).Select(t => Guid.Parse((string)t)).ToList();
					return new JObject { ["result"] = new JArray(store.WithIds(ids).Select(i => i.Value)), ["revision"] = store.Revision };
			}
			var slash = path.IndexOf('/');
			if (slash < 0)
			{
				return new JObject { ["error"] = "Unknown request " + path };
			}
			var service = path.Substring(0, slash);
			var method = path.Substring(slash + 1);
			var args = (body["args"] as JArray) ?? new JArray();
			if (service == "license")
			{
				return LicenseHandler.Answer(method);
			}
			if (service == "binaryStorage")
			{
				return binaryStorage.Answer(method, args, headers["X-Result-Types"]);
			}
			// The session's user, with whom what it stores is stamped.
			var user = users.All.Where(u => string.Equals((string)u.Attribute("login"), login, StringComparison.OrdinalIgnoreCase))
				.SelectMany(u => store.WithIds(new[] { Guid.Parse((string)u.Attribute("id")) })).Select(i => i.Value).FirstOrDefault();
			var before = store.Revision;
			var answer = new JObject { ["result"] = services.Answer(method, args, headers["X-Result-Kind"], headers["X-Result-Types"], headers["X-Result-Entity"] == "true", user) };
			// A call that changed what is stored tells the revision it left, so that the client takes the changes in before it goes on.
			if (store.Revision != before)
			{
				answer["revision"] = store.Revision;
			}
			return answer;
		}

		private JObject Connect(string login, string password)
		{
			var user = CheckPassword(login, password);
			if (user == null)
			{
				return new JObject { ["result"] = "LoginFail" };
			}
			var token = Guid.NewGuid().ToString();
			lock (sessions)
			{
				sessions[token] = login;
			}
			var id = Guid.Parse((string)user.Attribute("id"));
			var stored = store.WithIds(new[] { id }).Select(i => i.Value).FirstOrDefault();
			return new JObject { ["result"] = "NoError", ["session"] = token, ["user"] = stored ?? UserEntity(user) };
		}

		/// <summary>
		/// The user of the file with this login whose password is the one given: the password hash
		/// of the stored user (a changed password is saved there) decides, else the file's password.
		/// </summary>
		private System.Xml.Linq.XElement CheckPassword(string login, string password)
		{
			var user = users.All.FirstOrDefault(u => string.Equals((string)u.Attribute("login"), login, StringComparison.OrdinalIgnoreCase));
			if (user == null)
			{
				return null;
			}
			var stored = store.WithIds(new[] { Guid.Parse((string)user.Attribute("id")) }).Select(i => i.Value).FirstOrDefault();
			var hash = stored == null ? null : (string)stored["<PasswordHash>k__BackingField"];
			if (string.IsNullOrEmpty(hash))
			{
				return users.Check(login, password);
			}
			return Sha1(password) == hash ? user : null;
		}

		/// <summary>The SHA-1 of the text's UTF-8 bytes in lower-case hex, as the client hashes passwords.</summary>
		private static string Sha1(string text)
		{
			using (var sha1 = System.Security.Cryptography.SHA1.Create())
			{
				return string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)).Select(b => b.ToString("x2")));
			}
		}

		/// <summary>
		/// The web office's login for a page link, whose password is the user's password hash (as
		/// the client holds it): a user of the file with that hash gets a new token, any other login
		/// or password the web office's error reply.
		/// </summary>
		private JObject WebLogin(string login, string password)
		{
			var user = users.All.FirstOrDefault(u => (string)u.Attribute("login") == login);
			if (user == null)
			{
				return new JObject { ["Error"] = true, ["ErrorMessage"] = "Unknown user " + login };
			}
			var stored = store.WithIds(new[] { Guid.Parse((string)user.Attribute("id")) }).Select(i => i.Value).FirstOrDefault();
			var hash = stored == null ? null : (string)stored["<PasswordHash>k__BackingField"];
			if ((string.IsNullOrEmpty(hash) ? Sha1((string)user.Attribute("password")) : hash) != password)
			{
				return new JObject { ["Error"] = true, ["ErrorMessage"] = "Wrong password of " + login };
			}
			return new JObject { ["Error"] = false, ["Token"] = Guid.NewGuid().ToString("N") };
		}

		/// <summary>A user of the file as the client's User entity.</summary>
		private static JObject UserEntity(System.Xml.Linq.XElement user)
		{
			return new JObject
			{
				["$type"] = "User",
				["id"] = (string)user.Attribute("id"),
				["deleted"] = false,
				["login"] = (string)user.Attribute("login"),
				// The client's User keeps the login in the field behind its LoginName.
				["<LoginName>k__BackingField"] = (string)user.Attribute("login"),
				// The client checks an old password against the hash it holds.
				["<PasswordHash>k__BackingField"] = Sha1((string)user.Attribute("password")),
				["name"] = (string)user.Attribute("name")
			};
		}

		private static JObject Parse(string text)
		{
			using (var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
			{
				return JObject.Load(reader);
			}
		}
	}
}
