using System;
using System.IO;
using System.Net;
using System.Text;
using log4net;
using Brarovo.BackApi.Core;

namespace FitekinImport.Fitekin
{
    /// <summary>
    /// Client of the e-invoice service: posts a request as XML to a path under the address from
    /// the settings and reads the XML answer.
    /// </summary>
    public class Worker
    {
        private readonly ILog logger = LogAccessor.GetLogger<Worker>();
        private readonly Uri address = new Uri(ReportConfig.Instance.Url);

        /// <summary>
        /// Returns the answer, or the error text when the call or the answer failed.
        /// </summary>
        public (TResponse, string) DirectRequest<TRequest, TResponse>(TRequest request, string path) where TResponse : class
        {
            try
            {
                var http = (HttpWebRequest) WebRequest.Create(new Uri(address, path));
                http.Method = "POST";
                http.ContentType = "application/xml; charset=utf-8";
                var body = Encoding.UTF8.GetBytes(request.ToXml());
                using (var stream = http.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }

                using (var response = (HttpWebResponse) http.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    var result = reader.ReadToEnd().FromXml<TResponse>();
                    return result == null ? (null, "Unreadable answer from " + path) : (result, (string) null);
                }
            }
            catch (WebException e)
            {
                logger.Error("DirectRequest " + path, e);
                return (null, e.Message);
            }
        }
    }
}
