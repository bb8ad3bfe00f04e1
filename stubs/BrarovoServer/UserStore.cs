// Stand-in for the client's own server: the users that may log in, from a plain XML file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace BrarovoServer
{
	/// <summary>
	/// The users of data/users.xml: &lt;user id="GUID" login="..." password="..." name="..."/&gt;.
	/// </summary>
	public class UserStore
	{
		private readonly List<XElement> users;

		private UserStore(List<XElement> users, string folder)
		{
			this.users = users;
			Folder = folder;
		}

		public static UserStore Load(string path)
		{
			return new UserStore(XDocument.Load(path).Root.Elements("user").ToList(), Path.GetDirectoryName(Path.GetFullPath(path)));
		}

		/// <summary>The folder of the users file, which holds the server's other data files.</summary>
		public string Folder { get; private set; }

		public IEnumerable<XElement> All
		{
			get { return users; }
		}

		/// <summary>The user with this login and password, or null.</summary>
		public XElement Check(string login, string password)
		{
			return users.FirstOrDefault(u => string.Equals((string)u.Attribute("login"), login, StringComparison.OrdinalIgnoreCase)
				&& (string)u.Attribute("password") == password);
		}
	}
}
