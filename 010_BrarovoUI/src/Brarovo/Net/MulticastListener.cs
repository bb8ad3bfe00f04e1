using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using log4net;

namespace Brarovo.Net
{
    /// <summary>
    /// Listens for the servers of the local network announcing themselves by UDP multicast. An
    /// announcement is one datagram of text: protocol|address|sub-URL|port|description.
    /// </summary>
    public class MulticastListener
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MulticastListener));

        private static readonly IPAddress GroupAddress = IPAddress.Parse("239.255.42.99");
        private const int GroupPort = 8081;

        private UdpClient client;
        private Thread thread;

        public delegate void NewServerHandler(string protocol, string addr, string subUrl, int port, string desc);

        /// <summary>
        /// Raised on the listener's thread for each announcement received.
        /// </summary>
        public event NewServerHandler OnNewServer;

        public void StartListener()
        {
            if (thread != null)
                return;
            try
            {
                client = new UdpClient();
                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                client.Client.Bind(new IPEndPoint(IPAddress.Any, GroupPort));
                client.JoinMulticastGroup(GroupAddress);
            }
            catch (SocketException e)
            {
                Log.Info("Server announcements are not available", e);
                client?.Close();
                client = null;
                return;
            }
            thread = new Thread(Listen) { IsBackground = true, Name = "MulticastListener" };
            thread.Start(client);
        }

        /// <param name="wait">Whether to wait for the listening thread to end.</param>
        public void StopListener(bool wait)
        {
            var stopped = thread;
            thread = null;
            client?.Close();
            client = null;
            if (wait && stopped != null)
                stopped.Join();
        }

        private void Listen(object state)
        {
            var udpClient = (UdpClient)state;
            var from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] data;
                try
                {
                    data = udpClient.Receive(ref from);
                }
                catch (Exception)
                {
                    // Closed by StopListener.
                    return;
                }
                var parts = Encoding.UTF8.GetString(data).Split('|');
                int port;
                if (parts.Length == 5 && int.TryParse(parts[3], out port))
                    OnNewServer?.Invoke(parts[0], parts[1], parts[2], port, parts[4]);
            }
        }
    }
}
