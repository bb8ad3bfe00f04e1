/*
 * Runs the login dialog: it takes a login and password, optionally shows a server chooser,
 * connects on a background worker and closes with OK once the session is up and any required EULA
 * is accepted. The UI is driven by CurrentState. Its setter calls SetCurrentState, which toggles
 * panel visibility, and the setter does nothing while formStateSuspended is set. TryToLogin
 * validates the input, saves the login, switches to Loading and starts the worker. DoWork calls
 * ServerSession.Connect with the shared cancellation token and posts every UI reaction through
 * GuiHelper.InvokeLater. Cancelling swaps in a fresh worker and token, and RunWorkerCompleted
 * ignores completions from any worker that is no longer current.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using log4net;
using Brarovo.BackApi.Core.RestApi;
using Brarovo.Common;
using Brarovo.Common.Services;
using Brarovo.Data;
using Brarovo.Deployment;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.LookAndFeel;
using Brarovo.UI.EulaDialog;
using Brarovo.UI.Properties;
using Resources = Brarovo.GuiCommon.Properties.Resources;
using ErrorIconAlignment = DevExpress.XtraEditors.DXErrorProvider.ErrorIconAlignment;
using Office = Brarovo.Framework.Common.Office;

namespace Brarovo.UI
{
    public partial class LoginForm : XtraForm
    {
        /// <summary>
        /// Short shows only the credential inputs, Full adds the server chooser, and Loading hides
        /// both and shows only the progress control.
        /// </summary>
        public enum LoginFromState
        {
            Short,
            Full,
            Loading
        }

        private static readonly ILog Log = LogManager.GetLogger(typeof(LoginForm));

        /// <summary>
        /// Replaced by BackgroundWorkerInit on each cancellation, so RunWorkerCompleted compares
        /// its sender with this field to drop completions from earlier workers.
        /// </summary>
        private BackgroundWorker backgroundWorker;

        // current state of the form
        private LoginFromState currentState = LoginFromState.Short;

        // if true, UI  will not be updated
        private bool formStateSuspended;

        // login process is in progress? set Login and Cancel button state 
        private bool loadingInProgress;
        // if true, the password passed in startup params won't be used again
        private static bool isAuthorizedUsingStartupParams;

        /// <summary>
        /// Its token is passed to ServerSession.Connect. It is created and replaced together with
        /// the worker, so a new attempt never starts with an already cancelled token.
        /// </summary>
        private System.Threading.CancellationTokenSource cancelTokenSource;


        public LoginForm()
        {
            InitializeComponent();

            textLogin.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            textPassword.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;

            // In the designer the constructor stops here, so theme, config, startup parameters and
            // server lookup are never touched at design time.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            LookAndFeelManager.Instance.ConfiguredTheme.ApplyToControl(this);

            textLogin.Text = Config.Login;
            // The startup password fills the field for at most one LoginForm per process. The
            // static flag is set the first time it is used, so any later instance starts with an
            // empty password.
            var password = StartupParams.Instance.GetPassword();
            if (isAuthorizedUsingStartupParams || password.IsNullOrWhiteSpace())
            {
                textPassword.Text = string.Empty;
            }
            else
            {
                textPassword.Text = password;
                isAuthorizedUsingStartupParams = true;
            }

            // The worker must exist before Shown fires, because LoginForm_Shown may call
            // TryToLogin right away.
            BackgroundWorkerInit();
            if (textLogin.Text.Length != 0)
                textPassword.Focus();

            ServerInfo currentServer;
            // The server list and chooser flag are read under Config's SyncRoot. SwitchToState
            // also writes and saves Config inside the same lock.
            lock (Config.Instance.SyncRoot)
            {
                currentServer = Config.ServersList.FirstOrDefault(
                    serverInfo => serverInfo.HasMatchedAddress(Config.ServerAddr, Config.ServerPort));
                SwitchToState(Config.ServerChooserIsOpened ? LoginFromState.Full : LoginFromState.Short);
            }
            // The label stays empty when the configured address and port match no entry in the
            // server list.
            labelServerName.Text = currentServer != null
                                    ? currentServer.ServerName
                                    : string.Empty;
            // Runs both validators once so that empty or invalid prefilled fields show their error
            // icons from the start.
            VerifyInput();

            // These handlers are attached after the Text assignments above, so filling the fields
            // during construction does not queue extra revalidation.
            textLogin.EditValueChanging += textEdit_EditValueChanging;
            textPassword.EditValueChanging += textEdit_EditValueChanging;
        }


        // set Login and Cancel button state according to passed value
        private bool LoadingInProgress
        {
            get { return loadingInProgress; }
            // Disabling Close as well as Login keeps the dialog from being dismissed through that
            // button while a connection is running.
            set
            {
                buttonLogin.Enabled = !value;
                buttonClose.Enabled = !value;
                loadingInProgress = value;
            }
        }


        /// <summary>
        /// Recomputed on every read from the current password text.
        /// </summary>
        public bool IsPasswordCompromised =>
            AuthDataValidationService.CheckCompromisedPassword(textPassword.Text);


        /// <summary>
        /// Called once by the constructor and again on every cancel. Each call creates a new token
        /// source and worker and wires both worker handlers.
        /// </summary>
        private void BackgroundWorkerInit()
        {
            cancelTokenSource = new System.Threading.CancellationTokenSource();
            backgroundWorker = new BackgroundWorker();
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            backgroundWorker.DoWork += backgroundWorker_DoWork;
        }

        // pass login and password to the service
        private void TryToLogin()
        {
            // Enter in either editor, the Login button, Shown and the license retry all come
            // through here. An invalid login, an invalid password or an attempt already in
            // progress leaves the form unchanged.
            if (AuthDataValidationService.IsInvalidAuthDataString(textLogin.Text, true)
                || AuthDataValidationService.IsInvalidAuthDataString(textPassword.Text, false, true)
                || LoadingInProgress)
            {
                return;
            }

            LoadingInProgress = true;
            // The login is kept only when SaveLogin is set and is cleared otherwise. It is saved
            // before connecting, so the choice persists even if the connection fails.
            Config.Login = Config.SaveLogin ? textLogin.Text : string.Empty;
            Config.Save();

            Log.Info("Trying to login to " + Config.ServerURL);
            // LoadingInProgress was just set to true, so this selects Loading: the inputs are
            // hidden and the server lister is stopped.
            CurrentState = LoadingInProgress ? LoginFromState.Loading : LoginFromState.Short;

            // In this branch the form stays in Loading with its buttons disabled. It returns to
            // Short only when the busy worker completes, and only if that worker is still the
            // current one.
            if (backgroundWorker.IsBusy)
            {
                GuiUtil.ShowInfoMessage(this, CommonBackOfficeResources.LoginFormConnectionInProgress);
                return;   // scheduled connection exists
            }

            // start connection to server
            backgroundWorker.RunWorkerAsync();
        }

        // change login form state
        private void SwitchToState(LoginFromState state)
        {
            // The visibility change is applied first. Only Full and Short also update the Details
            // caption and the persisted chooser flag, but Config.Save runs for every state,
            // including Loading.
            CurrentState = state;
            if (state == LoginFromState.Full)
            {
                buttonDetails.Text = CommonBackOfficeResources.LoginFormAdditionally;
                Config.ServerChooserIsOpened = true;
            }
            else if (state == LoginFromState.Short)
            {
                buttonDetails.Text = CommonBackOfficeResources.LoginFormAdditionallyShort;
                Config.ServerChooserIsOpened = false;
            }
            Config.Save();
        }

        // alter UI according to form state
        private void SetCurrentState()
        {
            // While suspended, the layout is left exactly as it is.
            if (formStateSuspended)
            {
                return;
            }

            // Layout is suspended so all visibility changes apply in one pass. The finally block
            // then sets the form height from the table panel, so hiding the server chooser in
            // Short makes the form shorter.
            SuspendLayout();

            try
            {
                switch (currentState)
                {
                    case LoginFromState.Short: // credentials inputs
                        panelControlAuthData.Visible = true;
                        loadingControl.Visible = false;
                        chooseServerControl.Visible = false;
                        panelControlButtons.Visible = true;
                        ControlBox = true;
                        // StartLister is called in both Short and Full, even though the chooser is
                        // hidden in Short. Only Loading calls StopListern.
                        chooseServerControl.StartLister();
                        break;
                    case LoginFromState.Full: // credential and connection params input
                        panelControlAuthData.Visible = true;
                        loadingControl.Visible = false;
                        chooseServerControl.Visible = true;
                        panelControlButtons.Visible = true;
                        ControlBox = true;
                        chooseServerControl.StartLister();
                        break;
                    case LoginFromState.Loading: // connection attemption
                        panelControlAuthData.Visible = false;
                        loadingControl.Visible = true;
                        chooseServerControl.Visible = false;
                        panelControlButtons.Visible = false;
                        ControlBox = false;
                        chooseServerControl.StopListern();
                        break;
                }
            }
            finally
            {
                ResumeLayout();
                Height = tableLayoutPanel.Height;
            }
        }

        private void SuspendFormState()
        {
            formStateSuspended = true;
        }

        /// <summary>
        /// This only acts after SuspendFormState. It clears the flag and forces Short, so the
        /// credential panel is visible again before the license dialog opens.
        /// </summary>
        private void ResumeFormState()
        {
            if (!formStateSuspended)
            {
                return;
            }

            formStateSuspended = false;
            CurrentState = LoginFromState.Short;
        }

        // show license editing view
        private void ShowLicenseDialog()
        {
            ResumeFormState();
            BraratroBizRegistrationInfo cardInfo;
            // On success, the registration email and password replace the inputs when a card is
            // returned, and PerformClick retries through TryToLogin. If SetupLicense fails, the
            // form is left in Short.
            if (SetLicenseForm.SetupLicense(out cardInfo))
            {
                if (cardInfo != null)
                {
                    textLogin.Text = cardInfo.UserEmail;
                    textPassword.Text = cardInfo.Password;
                }
                buttonLogin.PerformClick();
            }
        }

        /// <summary>
        /// Runs on the UI thread after a successful connect when the EULA view is required. System
        /// users skip it. If the EULA cannot be loaded, an error form is shown and DialogResult
        /// stays unset, so the dialog remains open.
        /// </summary>
        private void HandleEula()
        {
            var user = ServerSession.CurrentSession.GetCurrentUser();
            if (user.System)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            EulaFile eula;
            Exception exception;
            if (!EulaService.TryGetEulaFile(out eula, out exception))
            {
                GuiUtil.ShowErrorForm.Invoke($"{exception.Message}{Environment.NewLine}{exception.StackTrace}", this, false);
                return;
            }
            
            // The form closes only after the current EULA version counts as accepted. Cancelling
            // the EULA dialog returns without setting DialogResult, while acceptance is stored
            // before OK is set.
            if (EulaService.IsUserAcceptedEula(user, eula.Version))
            {
                DialogResult = DialogResult.OK;
                return;
            }

            var model = EulaService.BuildModel(eula);
            using (var form = new EulaDialogForm())
            {
                var eulaDialogPresenter = new EulaDialogPresenter(form, model);
                if (eulaDialogPresenter.ShowView(MainFormInstance.MainForm) == DialogResult.Cancel)
                {
                    return;
                }
            }

            EulaService.UpdateUserAcceptedVersion(user, eula);

            DialogResult = DialogResult.OK;
        }

        // process login result
        private void OnConnectionError(ConnectionResult result)
        {
            // Maps each failure result to a reaction. LoginFail also clears the password field,
            // and CardError and LICENSE_EXPIRED open the license dialog (the latter after a
            // message). An exception in DoWork arrives here as InternalError, which has no case of
            // its own and falls to the default message.
            switch (result)
            {
                case ConnectionResult.UpdateNeeded:
                    RunUpdateProcedure();
                    break;
                case ConnectionResult.OldClientVersion:
                    GuiUtil.ShowInfoMessage(this, String.Format(CommonBackOfficeResources.LoginFormSoftwareVersionOutDated, Config.ServerURL), Text);
                    break;
                case ConnectionResult.LoginFail:
                    textPassword.Text = "";
                    GuiUtil.ShowInfoMessage(this, CommonBackOfficeResources.LoginFormInvalidLoginOrPass, Text);
                    break;
                case ConnectionResult.NotRms:
                    GuiUtil.ShowInfoMessage(this, String.Format(CommonBackOfficeResources.LoginFormIsNotServer, Office.Edition.CurrentEdition), Text);
                    break;
                case ConnectionResult.ConnectionFail:
                    GuiUtil.ShowInfoMessage(this, CommonBackOfficeResources.LoginFormServerConnectionFail, Text);
                    break;
                case ConnectionResult.CardError:
                    SuspendFormState();
                    ShowLicenseDialog();
                    break;
                case ConnectionResult.LICENSE_EXPIRED:
                    GuiUtil.ShowInfoMessage(this, CommonBackOfficeResources.LoginFormLicenseExpired, Text);
                    SuspendFormState();
                    ShowLicenseDialog();
                    break;
                case ConnectionResult.ServerMaintenent:
                    GuiUtil.ShowInfoMessage(this, String.Format(CommonBackOfficeResources.LoginFormUpdatingDatabase, Environment.NewLine), Text);
                    break;
                case ConnectionResult.ServerIsRunning:
                    GuiUtil.ShowInfoMessage(this, CommonBackOfficeResources.LoginFormServerRunning, Text);
                    break;
                default:
                    GuiUtil.ShowInfoMessage(this, CommonBackOfficeResources.LoginFormUnexpectedServerConnectError, Text);
                    break;
            }
        }

        // installer startup
        private void RunUpdateProcedure()
        {
            // Cancel is set first, so the login form closes once this handler returns, whichever
            // branch is taken.
            DialogResult = DialogResult.Cancel;

            if (InstallerHelper.IsSystemRebootPending)
            {
                GuiUtil.ShowInfoMessage(this, CommonBackOfficeResources.SystemPendingRestartMessage, Resources.InformationMessageCaption);
                return;
            }

            GuiUtil.ShowInfoMessage(this, CommonBackOfficeResources.LoginFormVersionOutdated, Resources.InformationMessageCaption);

            // The update context is built from the server URL and the DeploymentUpdate setting,
            // and its credential is set to null explicitly.
            var updateContext = new DeploymentUpdateContext(new Uri(Config.ServerURL), Config.DeploymentUpdate);
            updateContext.Credential = null;

            using (var progressForm = new UpdateProgressForm(){UpdateContext = updateContext})
            {
                progressForm.ShowDialog();
            }
            // The UI thread is blocked for one second after the progress form closes.
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Used at construction. Afterwards each editor is revalidated separately from
        /// textEdit_EditValueChanging.
        /// </summary>
        private void VerifyInput()
        {
            ValidatorHelper.DoValidate(textLogin);
            ValidatorHelper.DoValidate(textPassword);
        }

        /// <summary>
        /// DoWork reads this property to detect cancellation: any value other than Loading means
        /// the attempt was abandoned.
        /// </summary>
        public LoginFromState CurrentState
        {
            get { return currentState; }
            set
            {
                if (formStateSuspended)
                {
                    return;
                }

                currentState = value;
                SetCurrentState();
            }
        }

        #region ================== form events handling ==================

        private void loadingControl_CancelLoading()
        {
            // Cancelling the token stops the running Connect. The worker and token are then
            // replaced, because the old worker may still be busy and would block a new attempt.
            // The old worker's completion handler still fires but no longer touches the form.
            cancelTokenSource.Cancel();
            BackgroundWorkerInit();
            // Short is set before LoadingInProgress is cleared. A Connect that still returns after
            // this point therefore sees a state other than Loading and is discarded.
            CurrentState = LoginFromState.Short;
            LoadingInProgress = false;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completions from workers replaced by a cancel are ignored. For the current worker,
            // the form returns to Short with its buttons enabled whatever the outcome, so a failed
            // attempt can be retried.
            if (!ReferenceEquals(sender, backgroundWorker))
            {
                return;
            }
            GuiHelper.InvokeLater(() =>
            {
                CurrentState = LoginFromState.Short; 
                LoadingInProgress = false;
            });
        }

        // background activity
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. It reads the editors and Config directly, and every UI
            // update below goes through GuiHelper.InvokeLater.
            Log.Info(Config.ServerAddr);
            Log.Info(Config.ServerPort);
            try
            {
                var possibleProtocols = Config.GetPossibleServerProtocols();
                // Connect tries the possible protocols in turn. In the returned pair, First is the
                // protocol that worked and Second is the ConnectionResult.
                var protocolConnectionResult = ServerSession.Connect(
                    "BACK",
                    possibleProtocols,
                    Config.GetServerUrl(string.Empty),
                    textLogin.Text,
                    textPassword.Text,
                    new Synchronizer(MainFormInstance.MainForm),
                    cancelTokenSource.Token);

                var result = protocolConnectionResult.Second;

                // loading was canceled
                if (CurrentState != LoginFromState.Loading)
                {
                    // A success that arrives after a cancel is disconnected, so no session stays
                    // open behind a form that already shows Short.
                    if (result == ConnectionResult.NoError)
                    {
                        ServerSession.Disconnect();
                    }
                    return;
                }

                if (result == ConnectionResult.NoError)
                {
                    // store working server information
                    if (Config.SaveServer)
                    {
                        // Every listed server with the same address, port and sub-URL gets the
                        // protocol that worked, and the saved server fields are pointed at this
                        // server before Config.Save persists them.
                        Config.ServersList
                            .Where(
                                si =>
                                si.ServerAddr == Config.ServerAddr && si.Port == Config.ServerPort &&
                                si.ServerSubUrl == Config.ServerSubUrl)
                            .ForEach(si => si.Protocol = protocolConnectionResult.First);
                        var successProtocol = protocolConnectionResult.First;
                        Config.ServerProtocol = successProtocol;
                        Config.SavedServerProtocol = successProtocol;
                        Config.SavedServerAddr = Config.ServerAddr;
                        Config.SavedServerPort = Config.ServerPort;
                        Config.SavedServerSubUrl = Config.ServerSubUrl;

                        Config.Save();
                    }

                    RemoteMethodCaller.RequestWatchDogCheckResultsAsServiceCallSideEffect = true;       // Thank you, old licenses

                    // The REST client stores the login and the hex SHA-1 of the password, keyed by
                    // the session's server URL.
                    RestApiClient.CurrentSessionAuthData = new RestApiClient.AuthData(ServerSession.CurrentSession.ServerUrl, textLogin.Text, textPassword.Text.HexSHA1());

                    UpdateManager.INSTANCE.BeginListen();
                    // Closing with OK is posted to the UI thread. When the EULA view is required,
                    // HandleEula decides whether the form closes.
                    if (EulaService.ShouldShowEulaView())
                    {
                        GuiHelper.InvokeLater(HandleEula);
                    }
                    else
                    {
                        GuiHelper.InvokeLater(() => DialogResult = DialogResult.OK);
                    }

                    Log.Info("Connected...");
                }
                else
                {
                    GuiHelper.InvokeLater(() => OnConnectionError(result));
                    Log.Info("Failed to connect...");
                }
            }
            catch (BrarovoException exc)
            {
                // These two exception types show an error with no owner form straight from the
                // worker thread and skip OnConnectionError. Cancellation is silent, and any other
                // exception is logged and reported as InternalError.
                GuiUtil.ShowErrorMessage(null, exc.Message, CommonBackOfficeResources.ChangeServerFormError);
            }
            catch (BrarovoServiceException exc)
            {
                GuiUtil.ShowErrorMessage(null, exc.Message, CommonBackOfficeResources.ChangeServerFormError);
            }
            catch (OperationCanceledException) { } // skip cancelation
            catch (Exception exc)
            {
                Log.Error("Internal error while connecting", exc);
                GuiHelper.InvokeLater(() => OnConnectionError(ConnectionResult.InternalError));
            }
        }

        /// <summary>
        /// A null selection leaves the previously shown server name in place.
        /// </summary>
        private void chooseServerControl_ServerChanged()
        {
            if (chooseServerControl.SelectedServer != null)
            {
                labelServerName.Text = chooseServerControl.SelectedServer.ServerName;
            }
        }

        /// <summary>
        /// Shared by both editors. Enter in either one starts a login attempt, and TryToLogin's
        /// guard rejects invalid input.
        /// </summary>
        private void textEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // when press Enter -> try to login
            if (e.KeyCode == Keys.Return)
                TryToLogin();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// When a login is prefilled, the form logs in automatically if a password is also present
        /// (for example one from startup parameters). Otherwise it focuses the password field.
        /// </summary>
        private void LoginForm_Shown(object sender, EventArgs e)
        {
            if (textLogin.Text.Length != 0)
            {
                if (textPassword.Text.Length != 0)
                {
                    TryToLogin();
                }
                else
                {
                    textPassword.Focus();
                }
            }
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            TryToLogin();
        }

        private void buttonDetails_Click(object sender, EventArgs e)
        {
            // Toggles between Short and Full and persists the choice through SwitchToState.
            SwitchToState((currentState == LoginFromState.Short) ? LoginFromState.Full : LoginFromState.Short);
        }

        private void textLogin_Validating(object sender, CancelEventArgs e)
        {
            // Uses the same checks as TryToLogin. AutoValidate is EnableAllowFocusChange, so focus
            // can still leave an invalid field while it stays flagged.
            e.Cancel = AuthDataValidationService.IsInvalidAuthDataString(textLogin.Text, true, false);
        }

        private void textLogin_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
        {
            // An empty login shows the editor's configured error message, while a non-empty
            // invalid login shows the allowed-characters tip.
            e.ErrorText = textLogin.Text.IsNullOrWhiteSpace()
                ? textLogin.ErrorMessage
                : Resources.UseNumbersAndEnglishLettersAndSymbolsTip;
        }

        private void textPassword_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = AuthDataValidationService.IsInvalidAuthDataString(textPassword.Text, false, true);
        }

        private void textPassword_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
        {
            e.ErrorText = Resources.UseNumbersAndEnglishLettersAndSymbolsTip;
        }

        private void textEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // EditValueChanging fires before the new value is committed, so validation is deferred
            // with BeginInvoke to check the updated text.
            BeginInvoke(new MethodInvoker(() => ValidatorHelper.DoValidate(sender as BaseEdit)));
        }
        #endregion ================== form events handling ==================
    }
}
