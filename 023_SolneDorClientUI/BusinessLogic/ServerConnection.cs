namespace SolneDor.BusinessLogic
{
    using System;
    using System.IO;
    using System.Net.Sockets;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using SolneDor.Base;
    using SolneDor.Base.Configuration;

    /// <summary>
    /// The connection to the server of an installation: one JSON object a line each way. A request
    /// names its call ("Call"); an answer that fails carries the server's error number ("Error") and
    /// text ("Message"). Calls are answered one at a time.
    /// </summary>
    public class ServerConnection : IDisposable
    {
        private readonly TcpClient _client;
        private readonly StreamReader _reader;
        private readonly StreamWriter _writer;

        private ServerConnection(string host, int port)
        {
            Host = host;
            Port = port;
            _client = new TcpClient(host, port) { ReceiveTimeout = ConfigurationManager.Conf.Timeout };
            _reader = new StreamReader(_client.GetStream());
            _writer = new StreamWriter(_client.GetStream()) { AutoFlush = true };
        }

        public string Host { get; private set; }
        public int Port { get; private set; }

        /// <summary>
        /// The connection, or null when no server answers at the address.
        /// </summary>
        public static ServerConnection Open(string host, int port)
        {
            try
            {
                return new ServerConnection(host, port);
            }
            catch (SocketException)
            {
                return null;
            }
        }

        /// <summary>
        /// OK, or the error the answer carries.
        /// </summary>
        public static Error ErrorOf(JObject answer)
        {
            return answer["Error"] == null ? Error.OK : new Error((ErrorCode)(int)answer["Error"], (string)answer["Message"]);
        }

        /// <summary>
        /// Sends the call with the properties of arguments and returns the server's answer.
        /// </summary>
        public JObject Call(string call, object arguments = null)
        {
            JObject request = arguments == null ? new JObject() : JObject.FromObject(arguments);
            request["Call"] = call;
            string line;
            lock (_client)
            {
                _writer.WriteLine(request.ToString(Formatting.None));
                line = _reader.ReadLine();
            }
            if (line == null)
            {
                throw new IOException("The server at " + Host + ":" + Port + " closed the connection.");
            }
            return JObject.Parse(line);
        }

        public void Dispose()
        {
            _client.Close();
        }
    }
}
