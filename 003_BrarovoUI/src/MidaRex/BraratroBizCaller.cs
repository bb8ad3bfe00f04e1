/*
 * Wraps calls to the remote configuration service so that each failure is logged, shown to the
 * user in a dialog over the main form, and then rethrown to the caller. HandleMidaRexRequest picks
 * the endpoint configuration from the server URI's scheme via GetEndpointConfigName, then passes
 * the host and a fixed DNS identity to ServiceCaller.Call.
 */
using System;

using Quarimex.BackOffice.Contracts;

using log4net;
using Brarovo.Framework.Common;
using Brarovo.Framework.Src.WcfCommon;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.MidaRex
{
    internal class BraratroBizCaller
    {
        public static string GetEndpointConfigName(Uri mainServerUri)
        {
            return mainServerUri.Scheme == "https" ? SecuredEndpointName : UnsecuredEndpointName;
        }

        private const string EndpointDnsIdentity = "cards-service.example";
        private const string SecuredEndpointName = "IConfigurationServiceSecured";
        private const string UnsecuredEndpointName = "IConfigurationServiceUnsecured";

        public static TResult HandleMidaRexRequest<TResult>(Func<IConfigurationService, TResult> serviceCall, Uri mainServerUri)
        {
            // The null check sits outside the try, so a missing URI throws without logging or
            // showing a dialog.
            if (mainServerUri == null)
            {
                throw new ArgumentNullException("mainServerUri");
            }

            try
            {
                string endpointConfigName = GetEndpointConfigName(mainServerUri);
                return ServiceCaller.Call(serviceCall,
                    mainServerUri.Host,
                    EndpointDnsIdentity,
                    endpointConfigurationName: endpointConfigName);
            }
            catch (System.ServiceModel.Security.MessageSecurityException ex)
            {
                Log.Error("MessageSecurityException while calling to midaRex", ex);

                // An inner exception with exactly this message switches the dialog to the resource
                // that asks to check the time; any other inner exception, or none, gets the
                // generic connection message.
                if (ex.InnerException != null && ex.InnerException.Message == "An error occurred when verifying security for the message.")
                {
                    GuiUtil.ShowErrorMessage(MainFormInstance.MainForm,
                        String.Format(Resources.CannotConnectToQuarimexServerCheckTime, "braratroCard"));
                }
                else
                {
                    GuiUtil.ShowErrorMessage(MainFormInstance.MainForm,
                        String.Format(Resources.CannotConnectToQuarimexServer, "braratroCard"));
                }

                throw;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                Log.Error("FaultException while calling to midaRex", ex);

                // The fault's own message is appended on a new line after the generic text.
                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm,
                    String.Format(Resources.CannotConnectToQuarimexServer, "braratroCard") + "\r\n" + ex.Message);
                throw;
            }
            catch (Exception ex)
            {
                Log.Error("Exception while calling to midaRex", ex);

                GuiUtil.ShowErrorMessage(MainFormInstance.MainForm,
                    String.Format(Resources.CannotConnectToQuarimexServer, "braratroCard"));
                throw;
            }
        }

        private static readonly ILog Log = LogManager.GetLogger(typeof(BraratroBizCaller));
    }
}
