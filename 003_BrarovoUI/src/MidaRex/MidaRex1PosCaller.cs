/*
 * Talks to a POS configuration service over WCF: it resolves the POS address from settings, pings
 * the service, or forces it to synchronize. Each call builds and opens a fresh channel factory
 * from the WCF configuration with its address partly overridden. It then opens a channel, makes
 * one call, and tears both down in finally. Failures are swallowed into a null or false result.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;

using Quarimex.Pos.Contracts;
using Quarimex.Pos.Contracts.Data;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.WcfCommon;

namespace Brarovo.UI.MidaRex
{
    /// <summary>Класс для общения с MidaRex</summary>
    internal static class MidaRex1PosCaller
    {
        public static string GetPosServerAddressFromSettings(MidaRex1PosServerLocation posLocation, string manualAddress, string manualPort)
        {
            if (posLocation == MidaRex1PosServerLocation.SERVER)
            {
                var serverUri = new Uri(ServerSession.CurrentSession.ServerUrl);
                return serverUri.GetComponents(UriComponents.Scheme | UriComponents.Host, UriFormat.UriEscaped);
            }
            if (posLocation == MidaRex1PosServerLocation.MANUAL)
            {
                return MidaRex1SettingsConverter.GetPosServerAddress(posLocation, manualAddress, manualPort);
            }
            // Any other location, such as MAIN_CASH_REGISTER, is rejected with an exception, so
            // callers must filter those out first.
            throw new InvalidEnumArgumentException(String.Format("Not supported pos server location: {0}", posLocation));
        }

        /// <summary>Проверка доступности ПОСа</summary>
        public static PingResult PingPos(string posAddress)
        {
            // A blank address returns null before any channel is created, the same result as a POS
            // that does not answer.
            if (string.IsNullOrWhiteSpace(posAddress)) return null;
            var factory = GetChannelFactory<IQuarimexPosConfigurationService>(posAddress);
            var client = factory.CreateChannel();
            var channel = (IChannel)client;
            var success = false;
            try
            {
                channel.Open();
                var result = client.Ping();
                // The channel is closed gracefully only if it did not fault; otherwise success
                // stays false and finally aborts it, though the ping result is still returned.
                if (channel.State != CommunicationState.Faulted)
                {
                    channel.Close();
                    success = true;
                }
                return result;
            }
            catch (Exception)
            {
                return null;
                // нет смысла об этом говорить
            }
            finally
            {
                if (!success) channel.Abort();
                // The factory is aborted in every case, since each call builds its own factory and
                // never reuses it.
                factory.Abort();
            }
        }

        /// <summary>
        /// Выполняет синхронизацию с сервером
        /// </summary>
        public static bool ForceSync(string posAddress)
        {
            if (string.IsNullOrWhiteSpace(posAddress)) return false;
            var factory = GetChannelFactory<IQuarimexPosConfigurationService>(posAddress);
            var client = factory.CreateChannel();
            var channel = (IChannel)client;
            var success = false;
            try
            {
                channel.Open();
                client.ForceSynchronize();
                if (channel.State != CommunicationState.Faulted)
                {
                    channel.Close();
                    success = true;
                }
            }
            catch (Exception)
            {
                // нет смысла об этом говорить
            }
            finally
            {
                if (!success) channel.Abort();
                factory.Abort();
            }
            // True only when ForceSynchronize returned and the channel closed gracefully; a blank
            // address or any exception gives false.
            return success;
        }

        #region Helper methods

        private static ChannelFactory<T> GetChannelFactory<T>(string posServerAddress)
        {
            // Strips the first letter of the contract name and appends "Endpoint", so
            // IQuarimexPosConfigurationService looks up "QuarimexPosConfigurationServiceEndpoint" in
            // the WCF configuration.
            var endpointConfigurationName = typeof(T).Name.Substring(1) + "Endpoint";
            var dataServiceCaller = new ChannelFactory<T>(endpointConfigurationName);
            var endpoint = dataServiceCaller.Endpoint;
            var endpointAddress = endpoint.Address;
            var uri = GetPosServerAddress(endpointAddress.Uri, posServerAddress);
            dataServiceCaller.Endpoint.Address = new EndpointAddress(uri, endpointAddress.Identity,
                endpointAddress.Headers, endpointAddress.GetReaderAtMetadata(), endpointAddress.GetReaderAtExtensions());
            // The address is replaced before Open, because a WCF factory's endpoint can't be
            // changed once it is opened.
            dataServiceCaller.Open();
            return dataServiceCaller;
        }

        private static Uri GetPosServerAddress(Uri uriFromWcfConfig, string addressFromSettings)
        {
            // Without an address from settings, the URI from the WCF configuration is used
            // unchanged; otherwise the helper merges the settings address into it.
            if (addressFromSettings.IsNullOrEmpty())
            {
                return uriFromWcfConfig;
            }

            return WcfConfigHelper.GetPartiallyOverridedUri(uriFromWcfConfig, addressFromSettings);
        }

        #endregion
    }
}
