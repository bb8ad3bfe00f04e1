// Stand-in for the e-invoice service the Fitekin plug-in imports from: starts the listener.
using System;
using System.IO;
using System.Threading;

namespace FitekinApi
{
    /// <summary>
    /// FitekinApi.exe [--port 8181] [--data data/invoices.xml]: serves http://localhost:PORT/
    /// until the process is stopped.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var port = 8181;
            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "invoices.xml");
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port":
                        port = int.Parse(args[i + 1]);
                        break;
                    case "--data":
                        data = args[i + 1];
                        break;
                    default:
                        Console.Error.WriteLine("Usage: FitekinApi.exe [--port 8181] [--data data/invoices.xml]");
                        return 2;
                }
            }
            var server = new InvoiceServer(port, data);
            server.Start();
            Console.WriteLine("Listening on " + server.Prefix + " (invoices from " + data + ")");
            new ManualResetEvent(false).WaitOne();
            return 0;
        }
    }
}
