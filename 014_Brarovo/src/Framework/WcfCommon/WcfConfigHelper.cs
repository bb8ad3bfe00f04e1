using System;

namespace Brarovo.Framework.WcfCommon
{
    /// <summary>
    /// Helpers for the service addresses of the WCF configuration.
    /// </summary>
    public static class WcfConfigHelper
    {
        /// <summary>
        /// The configured address with the parts the setting gives replaced: a full address
        /// replaces scheme, host, port (and the path when it has one); "host" or "host:port"
        /// replaces only those. An empty setting keeps the configured address.
        /// </summary>
        public static Uri GetPartiallyOverridedUri(Uri uriFromWcfConfig, string addressFromSettings)
        {
            if (string.IsNullOrWhiteSpace(addressFromSettings))
            {
                return uriFromWcfConfig;
            }

            var builder = new UriBuilder(uriFromWcfConfig);
            Uri parsed;
            if (addressFromSettings.Contains("://") && Uri.TryCreate(addressFromSettings.Trim(), UriKind.Absolute, out parsed))
            {
                builder.Scheme = parsed.Scheme;
                builder.Host = parsed.Host;
                builder.Port = parsed.Port;
                if (parsed.AbsolutePath != "/")
                {
                    builder.Path = parsed.AbsolutePath;
                }
                return builder.Uri;
            }

            var parts = addressFromSettings.Trim().Split(':');
            builder.Host = parts[0];
            int port;
            if (parts.Length > 1 && int.TryParse(parts[1], out port))
            {
                builder.Port = port;
            }
            return builder.Uri;
        }
    }
}
