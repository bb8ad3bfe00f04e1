using System;
using System.Net;

namespace Brarovo.Deployment
{
    /// <summary>
    /// Where the client's updates come from: the server it connects to, with the update settings.
    /// File locations of an update are given relative to the server's address.
    /// </summary>
    public class DeploymentUpdateContext
    {
        private readonly Uri serverUri;

        public DeploymentUpdateContext(Uri serverUri, IDeploymentUpdateConfig config)
        {
            if (serverUri == null) throw new ArgumentNullException(nameof(serverUri));
            this.serverUri = serverUri.AbsoluteUri.EndsWith("/", StringComparison.Ordinal) ? serverUri : new Uri(serverUri.AbsoluteUri + "/");
            Config = config;
        }

        public IDeploymentUpdateConfig Config { get; private set; }

        /// <summary>
        /// The credentials for the downloads; null: none.
        /// </summary>
        public ICredentials Credential { get; set; }

        /// <summary>
        /// The absolute address of an update file (a relative location is taken from the server's
        /// address).
        /// </summary>
        public Uri GetFileLocationUri(Uri location)
        {
            return location.IsAbsoluteUri ? location : new Uri(serverUri, location);
        }

        public Uri GetFileLocationUri(string location)
        {
            return GetFileLocationUri(new Uri(location, UriKind.RelativeOrAbsolute));
        }
    }
}
