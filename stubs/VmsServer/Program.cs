// Stand-in for the video-management server: its start. VmsServer.exe Host=127.0.0.1 Port=60000 [Site=site.json]
// listens on the host and port the client is given; the site file (beside the program by default) holds the
// installation and keeps the events the clients send.
namespace VmsServer
{
    using System;
    using System.IO;
    using System.Linq;

    public static class Program
    {
        public static void Main(string[] args)
        {
            string host = Argument(args, "Host") ?? "127.0.0.1";
            int port = int.Parse(Argument(args, "Port") ?? "60000");
            string site = Argument(args, "Site") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.json");
            Server.Load(site).Listen(host, port);
        }

        private static string Argument(string[] args, string name)
        {
            string arg = args.FirstOrDefault(a => a.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase));
            return arg == null ? null : arg.Substring(name.Length + 1);
        }
    }
}
