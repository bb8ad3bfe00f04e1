/*
 * Lets the user attach this server to a master replication server as a slave, or detach it,
 * through the replication service client. When the form is shown it fetches the current remote
 * status synchronously and fills the fields from the server's settings, from settings cached when
 * a previous instance closed, or from a default URL. It then sets IsRegistered, which switches the
 * button caption and locks the fields. The one button calls RegisterServer or UnregisterServer
 * depending on that state; each runs its service call through AsyncCallHelper and reacts to the
 * returned RegistrationStatus. The URL, login and password editors are checked as the user types,
 * with a tooltip hint for invalid text.
 */
using System;
using System.Windows.Forms;

using Brarovo.Data;
using Brarovo.Common;
using Brarovo.Framework.UI.Common;
using DevExpress.XtraEditors;
using Brarovo.Common.Services;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace TelteBex
{
    using GuiCommon = Brarovo.GuiCommon;
    public partial class MasterServerConnection : XtraForm
    {
        /// <summary>
        /// Used only when the service returns no settings and nothing has been cached yet; login
        /// and password then stay empty.
        /// </summary>
        private const string DEFAULT_CHAIN_URL = "http://localhost:9080/brarovo";
        
        /// <summary>
        /// Static, so it is shared by every instance of the form in the process: written on each
        /// FormClosing and read in Shown only when the service reports no settings. It holds the
        /// password text as entered.
        /// </summary>
        private static RemoteServerSettings cachedServerSettings;

        /// <summary>
        /// Backing field; set it through IsRegistered so the button caption and the read-only state
        /// of the fields change with it.
        /// </summary>
        private bool isRegistered;

        public MasterServerConnection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The service call is built once and then run either behind a progress dialog or
        /// synchronously; remoteStatus is null whenever false is returned.
        /// </summary>
        public static bool CheckMasterServerConnection(out RemoteServerStatus remoteStatus, bool withDialog)
        {
            remoteStatus = null;
            var method = ServiceClientFactory.ReplicationSlaveServerService.GetRemoteServerSettings();
            if (withDialog)
            {
                var helper = new AsyncCallHelper<RemoteServerStatus>
                {
                    Message = Properties.Resources.MasterServerConnectionCheckConnectionMessage,
                    ErrorMessage = Properties.Resources.MasterServerConnectionCheckConnectionErrorMessage,
                    CancelMessage = Properties.Resources.MasterServerConnectionCheckConnectionCancelMessage
                };
                // False when the helper reports that the call did not complete, for example after
                // an error or a cancel; remoteStatus then stays null.
                if (!helper.Call(method))
                {
                    return false;
                }
                remoteStatus = helper.Value;
            }
            else
            {
                // No progress UI here, and this path always returns true.
                remoteStatus = method.CallSync();
            }
            return true;
        }

        private void simpleClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The same button connects or disconnects, chosen by the current IsRegistered state.
        /// </summary>
        private void simpleConnection_Click(object sender, EventArgs e)
        {
            if (IsRegistered)
            {
                UnregisterServer();
            }
            else
            {
                RegisterServer();
            }
        }

        private void RegisterServer()
        {
            // Only the URL is trimmed for this check, so it must hold non-whitespace text; login,
            // password and department id only need to be non-empty.
            if (String.IsNullOrEmpty(brarovoTextUrl.Text.Trim()) || String.IsNullOrEmpty(brarovoTextLogin.Text) ||
                String.IsNullOrEmpty(brarovoTextPassword.Text) || String.IsNullOrEmpty(brarovoTextDepartmentId.Text))
            {
                GuiUtil.ShowWarningMessage(this, Properties.Resources.MasterServerConnectionRegisterServerWarning, false);
                return;
            }
            var helper = new AsyncCallHelper<SlaveServerRegistrationResult>
            {
                Message = Properties.Resources.MasterServerConnectionRegisterServerMessage,
                ErrorMessage = Properties.Resources.MasterServerConnectionRegisterServerErrorMessage,
                CancelMessage = Properties.Resources.MasterServerConnectionRegisterServerCancelMessage
            };
            // URL, login and password are trimmed before they are sent; the department id is sent
            // exactly as entered.
            var method = ServiceClientFactory.ReplicationSlaveServerService.ConnectToMasterServer(
                new RemoteServerSettings(brarovoTextUrl.Text.Trim(),
                    brarovoTextLogin.Text.Trim(),
                    brarovoTextPassword.Text.Trim()
                    ),
                brarovoTextDepartmentId.Text
                );
            if (!helper.Call(method))
            {
                return;
            }
            var result = helper.Value;
            
            var warningString = string.Empty;
            // Both OK statuses count as success: the form returns DialogResult.Yes, is marked
            // registered and closes. The three known failures each pick a resource message; any
            // other status leaves warningString empty.
            switch (result.RegistrationStatus)
            {
                case SlaveRegistrationStatus.OK_DEPARTMENT_CREATED:
                case SlaveRegistrationStatus.OK_DEPARTMENT_REGISTERED:
                    DialogResult = DialogResult.Yes;
                    IsRegistered = true;
                    GuiUtil.ShowInfoMessage(this, Properties.Resources.MasterServerConnectionRegisterServerSuccessMessage, Text);
                    Close();
                    return;
                case SlaveRegistrationStatus.DEPARTMENT_NOT_FOUND:
                    warningString = Properties.Resources.MasterServerConnectionRegisterServerDepartmentNotFoundMessage;
                    break;
                case SlaveRegistrationStatus.CANT_REGISTER_NODE_ID_EXISTS:
                    warningString = Properties.Resources.MasterServerConnectionRegisterServerCantRegisterNodeMessage;
                    break;
                case SlaveRegistrationStatus.CANT_REGISTER_ANOTHER_DEPARTMENT:
                    warningString = Properties.Resources.MasterServerConnectionRegisterServerCantRegisterDepartmentMessage;
                    break;
            }

            // The server's message is appended to the chosen warning, so "not found" plus server
            // text "X" gives "not found X"; with no warning, the server text is shown alone.
            if (!String.IsNullOrEmpty(result.Message))
            {
                warningString = String.IsNullOrEmpty(warningString) ? result.Message : String.Format("{0} {1}", warningString, result.Message);
            }
            // Neither a known failure nor a server message, so a generic unknown-error text is
            // shown.
            if (String.IsNullOrEmpty(warningString))
            {
                warningString = Properties.Resources.MasterServerConnectionRegisterServerUnknownErrorMessage;
            }
            GuiUtil.ShowErrorMessage(this, warningString);
        }

        private void UnregisterServer()
        {
            // Any answer other than Yes leaves the registration state and the form unchanged.
            var dialogRes = GuiUtil.ShowConfirmationDialog(this,
                Properties.Resources.MasterServerConnectionUnregisterServerDisconnectQuestion,
                Text,
                Properties.Resources.MasterServerConnectionUnregisterServerDisconnect);
            if (dialogRes == DialogResult.Yes)
            {
                var uiHelper = new AsyncCallHelper<SlaveServerRegistrationResult>
                {
                    Message = Properties.Resources.MasterServerConnectionUnregisterServerDisconnectMessage,
                    ErrorMessage = Properties.Resources.MasterServerConnectionUnregisterServerDisconnectErrorMessage,
                    CancelMessage = Properties.Resources.MasterServerConnectionUnregisterServerDisconnectCancelMessage
                };
                var method = ServiceClientFactory.ReplicationSlaveServerService.DisconnectFromMasterServer();
                if (!uiHelper.Call(method))
                {
                    return;
                }
                var result = uiHelper.Value;
                // Here OK_DEPARTMENT_CREATED is the success status for a disconnect.
                // CANT_DISCONNECT shows the server message and returns early, so IsRegistered
                // stays true.
                switch (result.RegistrationStatus)
                {
                    case SlaveRegistrationStatus.OK_DEPARTMENT_CREATED:
                        DialogResult = DialogResult.Yes;
                        GuiUtil.ShowInfoMessage(this, Properties.Resources.MasterServerConnectionUnregisterServerDisconnectSuccess, Text);
                        Close();
                        break;
                    case SlaveRegistrationStatus.SERVER_NOT_REGISTERED:
                        GuiUtil.ShowErrorMessage(this, Properties.Resources.MasterServerConnectionUnregisterServerNotRegistredMessage);
                        break;
                    case SlaveRegistrationStatus.CANT_DISCONNECT:
                        // The resource mask gets Environment.NewLine as {0} and the server message
                        // as {1}.
                        GuiUtil.ShowWarningMessage(this,
                            string.Format(Properties.Resources.MasterServerConnectionUnregisterServerDisconnectErrorMask, Environment.NewLine, result.Message),
                            false);
                        return;
                }
                // Reached after any answered disconnect call except a refused one, but not
                // when the user declines or the call fails.
                IsRegistered = false;
            }
        }

        /// <summary>
        /// The setter touches the controls, so it may only run after InitializeComponent. While
        /// registered, all four fields are read-only and the button offers disconnect.
        /// </summary>
        private bool IsRegistered
        {
            get
            {
                return isRegistered;
            }
            set
            {
                if (value)
                {
                    simpleConnection.Text = Properties.Resources.MasterServerConnectionDisconnect;
                    isRegistered = true;
                }
                else
                {
                    simpleConnection.Text = Properties.Resources.MasterServerConnectionConnect;
                    isRegistered = false;
                }

                brarovoTextLogin.Properties.ReadOnly = isRegistered;
                brarovoTextPassword.Properties.ReadOnly = isRegistered;
                brarovoTextUrl.Properties.ReadOnly = isRegistered;
                brarovoTextDepartmentId.Properties.ReadOnly = isRegistered;
            }
        }

        /// <summary>
        /// Replication must be enabled first. The form is closed before the error is shown, with
        /// Owner as its parent. A failed status check closes the form silently.
        /// </summary>
        private void MasterServerConnection_Shown(object sender, EventArgs e)
        {
            if (!CompanySetup.IsReplicationEnabled)
            {
                Close();
                GuiUtil.ShowErrorMessage(Owner, Properties.Resources.MasterServerConnectionReplicationDisabled);
                return;
            }
            RemoteServerStatus status;
            if (!CheckMasterServerConnection(out status, false))
            {
                Close();
                return;
            }
            // Priority: settings reported by the server, then the cached ones, then only the
            // default URL. Setting Text raises TextChanged, so these values are validated and may
            // show a hint.
            if (status.RemoteServerSettings != null)
            {
                brarovoTextUrl.Text = status.RemoteServerSettings.Url;
                brarovoTextLogin.Text = status.RemoteServerSettings.LoginName;
                brarovoTextPassword.Text = status.RemoteServerSettings.Password;
            }
            else if (cachedServerSettings != null)
            {
                brarovoTextUrl.Text = cachedServerSettings.Url;
                brarovoTextLogin.Text = cachedServerSettings.LoginName;
                brarovoTextPassword.Text = cachedServerSettings.Password;
            }
            else
            {
                brarovoTextUrl.Text = DEFAULT_CHAIN_URL;
            }
            // The department id comes from the running server instance only; it is never cached.
            if (ServerInstance.INSTANCE.Department != null)
            {
                brarovoTextDepartmentId.Text = ServerInstance.INSTANCE.Department.DepartmentId;
            }
            // Set last so the fields are locked only after they have been filled.
            IsRegistered = status.IsRegistered;
        }

        /// <summary>
        /// Runs on every close, including the early closes in Shown, and overwrites the cache with
        /// whatever the fields hold at that moment.
        /// </summary>
        private void MasterServerConnection_FormClosing(object sender, FormClosingEventArgs e)
        {
            cachedServerSettings = new RemoteServerSettings(brarovoTextUrl.Text, brarovoTextLogin.Text, brarovoTextPassword.Text);
        }

        /// <summary>
        /// KeyPreview is true, so the form sees Escape before the focused editor does.
        /// </summary>
        private void MasterServerConnectionForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void rtUrl_TextChanged(object sender, EventArgs e)
        {
            CheckUrlString(sender);
        }

        private void rtLogin_TextChanged(object sender, EventArgs e)
        {
            CheckAuthString(sender);
        }

        private void rtPassword_TextChanged(object sender, EventArgs e)
        {
            CheckAuthString(sender);
        }

        /// <summary>
        /// Hides the shared hint on success; otherwise shows the message at the top left of the
        /// owner. Because one controller is used, only one hint is visible at a time.
        /// </summary>
        private bool CheckCommon(Func<bool> predicate, Control owner, string message)
        {
            if (predicate())
            {
                toolTipController.HideHint();
                return true;
            }
            toolTipController.ShowHint(
                message,
                owner,
                DevExpress.Utils.ToolTipLocation.TopLeft);
            return false;
        }

        /// <summary>
        /// A sender that is not a TextEdit counts as valid. The TextChanged handlers discard the
        /// result, so the hint is the only effect.
        /// </summary>
        private bool CheckUrlString(object sender)
        {
            var owner = sender as TextEdit;
            if (owner == null)
            {
                return true;
            }
            // Only well-formed absolute URIs pass, so a relative path such as "/brarovo" is
            // rejected.
            Func<bool> validationFunc = () => Uri.IsWellFormedUriString(owner.Text, UriKind.Absolute);
            return CheckCommon(validationFunc, owner, GuiCommon.Properties.Resources.InvalidUrlFormat);
        }

        private bool CheckAuthString(object sender)
        {
            var owner = sender as TextEdit;
            if (owner == null)
            {
                return true;
            }

            // The sender is compared by reference with the login editor; any other TextEdit, here
            // the password, is validated in non-login mode and gets the tooltip that also allows
            // symbols.
            var isLogin = sender == brarovoTextLogin;
            Func<bool> validationFunc = () => AuthDataValidationService.IsValidAuthString(owner.Text, isLogin);
            var tooltip = isLogin
                ? GuiCommon.Properties.Resources.UseNumbersAndEnglishLettersTip
                : GuiCommon.Properties.Resources.UseNumbersAndEnglishLettersAndSymbolsTip;
            return CheckCommon(validationFunc, owner, tooltip);
        }
    }
}
