using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AIPhone.Tests
{
    /// <summary>
    /// A model API on loopback for the tests: fixed replies per path, every request path recorded.
    /// </summary>
    internal sealed class FakeModelApi : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, byte[]> replies = new Dictionary<string, byte[]>();
        public readonly List<string> Requests = new List<string>();

        public FakeModelApi()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseAddress = "http://127.0.0.1:" + port + "/v1/";
            listener.Prefixes.Add(BaseAddress);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string BaseAddress { get; private set; }

        public void Reply(string path, string text) { replies[path] = Encoding.UTF8.GetBytes(text); }

        public void Reply(string path, byte[] bytes) { replies[path] = bytes; }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch { return; }
                string path = context.Request.Url.AbsolutePath.Substring("/v1/".Length);
                using (var body = new MemoryStream()) context.Request.InputStream.CopyTo(body);
                lock (Requests) Requests.Add(path);
                byte[] reply;
                context.Response.StatusCode = replies.TryGetValue(path, out reply) ? 200 : 404;
                reply = reply ?? new byte[0];
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
