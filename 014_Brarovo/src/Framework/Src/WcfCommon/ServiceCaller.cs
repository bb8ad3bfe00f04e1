using System;
using System.ServiceModel;

namespace Brarovo.Framework.Src.WcfCommon
{
    /// <summary>
    /// Calls a WCF service once: the endpoint of the contract comes from the application's WCF
    /// configuration (by name, or the contract's endpoint), its host is replaced by the given
    /// host, the server's certificate name is the given DNS identity, and a user name and
    /// password are sent when given.
    /// </summary>
    public static class ServiceCaller
    {
        public static TResult Call<TService, TResult>(Func<TService, TResult> call, string host, string dnsIdentity,
                                                      string userName = null, string password = null,
                                                      string endpointConfigurationName = null)
        {
            using (var factory = new ChannelFactory<TService>(endpointConfigurationName ?? "*"))
            {
                var address = new UriBuilder(factory.Endpoint.Address.Uri) { Host = host }.Uri;
                factory.Endpoint.Address = new EndpointAddress(address, EndpointIdentity.CreateDnsIdentity(dnsIdentity));
                if (userName != null)
                {
                    factory.Credentials.UserName.UserName = userName;
                    factory.Credentials.UserName.Password = password;
                }

                var channel = factory.CreateChannel();
                var communicationObject = (ICommunicationObject)channel;
                try
                {
                    var result = call(channel);
                    communicationObject.Close();
                    return result;
                }
                catch
                {
                    communicationObject.Abort();
                    throw;
                }
            }
        }

        /// <summary>
        /// The same call through the named endpoint of the WCF configuration, without credentials.
        /// </summary>
        public static TResult Call<TService, TResult>(Func<TService, TResult> call, string host, string dnsIdentity, string endpointConfigName)
        {
            return Call(call, host, dnsIdentity, null, null, endpointConfigName);
        }
    }
}
