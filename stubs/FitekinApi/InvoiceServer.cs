// Stand-in for the e-invoice service the Fitekin plug-in imports from: the HTTP side.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace FitekinApi
{
    /// <summary>
    /// Answers POST ExportApi/Invoices.v3 with an ExportInvoiceRequest in XML: with a Date, the
    /// invoices of the data file dated on or after that day that were not acknowledged yet (an
    /// E_Invoice); with InvoiceId elements, the acknowledgement of those invoices (an empty
    /// E_Invoice; with Debug set nothing is marked).
    /// </summary>
    public class InvoiceServer : IDisposable
    {
        private const string ApiPath = "/ExportApi/Invoices.v3";

        private readonly HttpListener listener = new HttpListener();

        private readonly XDocument invoices;

        private readonly HashSet<string> acknowledged = new HashSet<string>();

        public InvoiceServer(int port, string dataFile)
        {
            invoices = XDocument.Load(dataFile);
            Prefix = "http://localhost:" + port + "/";
            listener.Prefixes.Add(Prefix);
        }

        public string Prefix { get; private set; }

        /// <summary>The ids acknowledged so far.</summary>
        public ICollection<string> Acknowledged
        {
            get
            {
                lock (acknowledged)
                {
                    return acknowledged.ToList();
                }
            }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "http" }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var status = 200;
            string answer;
            try
            {
                if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != ApiPath)
                {
                    status = 404;
                    answer = "Not found";
                }
                else
                {
                    string text;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    {
                        text = reader.ReadToEnd();
                    }
                    answer = Answer(XElement.Parse(text)).ToString(SaveOptions.DisableFormatting);
                }
            }
            catch (Exception e)
            {
                status = 400;
                answer = e.Message;
            }
            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = status == 200 ? "application/xml; charset=utf-8" : "text/plain; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        private XElement Answer(XElement request)
        {
            var query = request.Element("QueryParams") ?? new XElement("QueryParams");
            var ids = query.Elements("InvoiceId").Select(e => e.Value).ToList();
            if (ids.Count > 0)
            {
                if (!string.Equals((string) query.Element("Debug"), "true", StringComparison.OrdinalIgnoreCase))
                {
                    lock (acknowledged)
                    {
                        ids.ForEach(id => acknowledged.Add(id));
                    }
                }
                return new XElement("E_Invoice");
            }
            var date = DateTime.Parse((string) query.Element("Date"), CultureInfo.InvariantCulture).Date;
            lock (acknowledged)
            {
                return new XElement("E_Invoice", invoices.Root.Elements("Invoice")
                    .Where(i => !acknowledged.Contains((string) i.Attribute("invoiceId")))
                    .Where(i => DateTime.Parse((string) i.Element("InvoiceInformation").Element("InvoiceDate"), CultureInfo.InvariantCulture) >= date));
            }
        }
    }
}
