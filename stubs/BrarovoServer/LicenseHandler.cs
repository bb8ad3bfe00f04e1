// Stand-in for the client's own server: its licence service, which refuses everything.
using Newtonsoft.Json.Linq;

namespace BrarovoServer
{
	/// <summary>
	/// The licence answers: no licence is installed, no seat (connection) is given for any module,
	/// a licence fetch is refused.
	/// </summary>
	public static class LicenseHandler
	{
		public static JObject Answer(string method)
		{
			switch (method)
			{
				case "getLicenseInfo":
				case "getCurrentLicenseId":
				case "obtainConnection":
				case "releaseConnections":
					return new JObject { ["result"] = null };
				case "getForceDeveloperSandboxModeInfo":
					return new JObject { ["result"] = false };
				default:
					return new JObject { ["error"] = "No licence is installed on this server; " + method + " is refused" };
			}
		}
	}
}
