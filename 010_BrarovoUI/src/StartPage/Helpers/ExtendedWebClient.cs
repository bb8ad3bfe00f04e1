/*
 * Subclasses WebClient so that every request it builds uses a timeout, in milliseconds, chosen by
 * the caller.
 */
using System;
using System.Net;

namespace Brarovo.UI.StartPage.Helpers {
    internal class ExtendedWebClient : WebClient {
        private readonly int timeoutMs;

        public ExtendedWebClient(int timeoutMs) {
            this.timeoutMs = timeoutMs;
        }

        protected override WebRequest GetWebRequest(Uri address) {
            var wr = base.GetWebRequest(address);
            // The timeout is set on each request as the base client creates it, before the request
            // is sent.
            wr.Timeout = timeoutMs;
            return wr;
        }
    }
}
