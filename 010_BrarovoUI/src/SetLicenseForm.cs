/*
 * Runs a modal dialog that shows the server's licensing state and lets the user fetch and install
 * a license by CRM id. When the form is shown, InitState makes three license-service calls on a
 * worker task through Call, which turns each callback-based call into a blocking one with timeout,
 * cancellation and error mapping. Continuations on the UI context then fill the editor, status,
 * module grid and date labels, or report the failure. The stop button and form closing both cancel
 * through CancelCurrentCall. FetchLicenseOnline sends the entered id, and a Valid answer updates
 * the view and sets the flag that SetupLicense returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.Licensing.Core;
using Brarovo.Licensing.Core.Restrictions;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.LookAndFeel;
using Brarovo.UI.Properties;
using Resources = Brarovo.GuiCommon.Properties.Resources;
using Brarovo.Common.Localization;
using ConnectionsAndExpirations = Brarovo.Licensing.Core.Restrictions.ConnectionsAndExpirations;
using DateTimeExtentions = Brarovo.Common.DateTimeExtentions;
using MemoEdit = DevExpress.XtraEditors.MemoEdit;
using OnlineLicensingStatus = Brarovo.Data.OnlineLicensingStatus;
using RemoteException = Brarovo.Framework.Common.BrarovoException;
using StringExtensions = Brarovo.Framework.Common.StringExtensions;

namespace Brarovo.UI
{
    public partial class SetLicenseForm : XtraForm
    {
        /// <summary>
        /// Wait limit in milliseconds for one server call in Call; the timeout message divides it
        /// by 1000, so users see 60 seconds.
        /// </summary>
        private const int AsyncCallTimeout = 60000;

        private readonly ILog log = LogFactory.Instance.GetLogger<SetLicenseForm>();

        /// <summary>
        /// Guards currentAsyncCallResult, which the worker thread sets in Call while the UI thread
        /// may read and clear it in CancelCurrentCall.
        /// </summary>
        private readonly object currentAsyncCallResultLocker = new object();

        /// <summary>
        /// Released either by a service call's completion callback or by CancelCurrentCall; Call
        /// resets it before each request and blocks on it.
        /// </summary>
        private readonly ManualResetEventSlim manualResetEvent = new ManualResetEventSlim();

        /// <summary>
        /// One token for the form's whole life; once the stop button or closing cancels it, every
        /// later Call made with it throws at once.
        /// </summary>
        private readonly CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        
        /// <summary>
        /// Handle of the request now pending, or null; CancelCurrentCall uses it to cancel the
        /// server side of the call.
        /// </summary>
        private IAsyncCallResult currentAsyncCallResult;

        /// <summary>
        /// Backing list for the module grid, cleared and refilled by UpdateLicenseModulesGrid
        /// rather than replaced.
        /// </summary>
        private readonly List<ModuleRecord> modules = new List<ModuleRecord>();

        private LicensingState licensingState;
        
        /// <summary>
        /// True when the server reported no current license id; it picks the opening status text
        /// and skips the restart prompt after a valid install.
        /// </summary>
        private bool isFirstInstall;

        /// <summary>
        /// Becomes true only when UpdateStatusMessageAndControls handles a Valid status;
        /// SetupLicense returns it.
        /// </summary>
        private bool isSuccess;
        
        /// <summary>
        /// Private, so the form is reachable only through SetupLicense.
        /// </summary>
        private SetLicenseForm()
        {
            if (DesignMode)
            {
                return;
            }
            InitializeComponent();
            LookAndFeelManager.UpdateBackColorByShownTheme(memoEditStatus);
        }

        public BraratroBizRegistrationInfo BraratroBizRegistrationInfo { get; private set; }

        /// <summary>
        /// Shows the form modally and, after it closes, hands back the registration info and
        /// whether a valid license was installed.
        /// </summary>
        public static bool SetupLicense(out BraratroBizRegistrationInfo braratroBizRegistrationParams)
        {
            using (var form = new SetLicenseForm())
            {
                form.ShowDialog();
                braratroBizRegistrationParams = form.BraratroBizRegistrationInfo;
                return form.isSuccess;
            }
        }

        /// <summary>
        /// Status text goes into a read-only memo; errors are drawn dark red and other messages
        /// dark olive green.
        /// </summary>
        private void SetStatus(string status, bool isError)
        {
            memoEditStatus.Text = status;
            memoEditStatus.ForeColor = isError ? Color.DarkRed : Color.DarkOliveGreen;
        }

        /// <summary>
        /// Marquee style gives an endless animation because the calls report no progress; the stop
        /// button appears only while work runs.
        /// </summary>
        private void StartProgress()
        {
            pbProgress.Visible = true;
            pbProgress.Style = ProgressBarStyle.Marquee;
            btnStop.Enabled = btnStop.Visible = true;
        }

        private void StopProgress()
        {
            pbProgress.Visible = false;
            pbProgress.Style = ProgressBarStyle.Blocks;
            btnStop.Enabled = btnStop.Visible = false;
        }

        /// <summary>
        /// The fetch button needs both an enabled editor and non-empty text, so disabling the
        /// editor always disables the button too.
        /// </summary>
        private void SetControlsEnabled(bool enabled = true)
        {
            edCrmId.Enabled = enabled;
            btnFetchLicenseOnline.Enabled = edCrmId.Enabled && !String.IsNullOrEmpty(edCrmId.Text);
            gridModules.Enabled = enabled;
        }

        /// <summary>
        /// Locks the controls and starts the progress bar before the worker task runs, so the user
        /// cannot fetch while the initial state loads.
        /// </summary>
        private void InitState()
        {
            SetControlsEnabled(false);
            StartProgress();

#pragma warning disable 4014
            // Captured here on the UI thread so both continuations below can touch controls.
            var synchronizationContextTaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            pbProgress.Enabled = true;

            string hwid = null;

            // Runs the three blocking calls in order off the UI thread; each uses the shared
            // token, so a cancel between calls stops the rest.
            var initStateTask = new Task(() =>
            {
                var currentLicenseId = Call(ServiceClientFactory.LicenseService.GetCurrentLicenseId(), cancellationTokenSource.Token);
                isFirstInstall = !currentLicenseId.HasValue;

                licensingState = Call(ServiceClientFactory.LicenseService.GetLicensingState(), cancellationTokenSource.Token);

                hwid = Call(ServiceClientFactory.LicenseService.GetProductId(), cancellationTokenSource.Token).Trim();
            }, cancellationTokenSource.Token);

            // Runs only when all three calls succeeded and fills the view from the locally held
            // license plus the fetched licensing state.
            initStateTask.ContinueWith(
                _ =>
                {
                    SetControlsEnabled();
                    StopProgress();

                    var localLicense = LicenseServiceInstance.Instance.GetLicense();
                    
                    edCrmId.Text = localLicense.SerialNumber;
                    // A license that already has a serial number keeps its CRM id fixed; the
                    // editor is enabled only when the serial is null or whitespace.
                    edCrmId.Enabled = StringExtensions.IsNullOrWhiteSpace(localLicense.SerialNumber);
                    
                    SetStatus(
                        isFirstInstall
                            ? CommonBackOfficeResources.SetLicenseFormNoLicenseOnServer
                            : CommonBackOfficeResources.SetLicenseFormUpdateLicense,
                        isFirstInstall);
                    
                    // Placeholders stay visible unless UpdateOnlineStateTab finds a check date or
                    // expiration date to replace them.
                    labelLastSuccessfulCheckDate.Text = labelDayToExpirationDate.Text = "?";
                    
                    UpdateLicenseModulesGrid(localLicense);
                    UpdateOnlineStateTab(localLicense, licensingState.OnlineState);
                },
                CancellationToken.None,
                TaskContinuationOptions.OnlyOnRanToCompletion,
                synchronizationContextTaskScheduler);

            // Handles failed or cancelled initialization and does nothing more once the form is
            // gone, because it runs after the dialog may have closed.
            initStateTask.ContinueWith(_ =>
            {
                if (IsDisposed || Disposing)
                {
                    // Reading Exception marks the task's failure as observed.
                    var observedException = _.Exception;
                    return;
                }
                StopProgress();
                memoEditStatus.Text = CommonBackOfficeResources.SetLicenseFormCouldNotConnectServer;
                try
                {
                    // Wait rethrows the task's failure so the catch blocks can choose the message
                    // by exception type.
                    _.Wait();
                }
                catch (OperationCanceledException)
                {
                    GuiUtil.ShowInfoMessage(this, Resources.AsyncCallHelperCancelMessageDefaultValue);
                }
                catch (AggregateException ex)
                {
                    // Cancellation comes from the stop button or closing; timeouts get their own
                    // message with the limit in seconds, and any other failure shows only the
                    // first inner exception.
                    if (ex.InnerExceptions.All(e => e is OperationCanceledException))
                    {
                        GuiUtil.ShowInfoMessage(this, Resources.AsyncCallHelperCancelMessageDefaultValue);
                    }
                    else if (ex.InnerExceptions.All(e => e is TimeoutException))
                    {
                        GuiUtil.ShowErrorMessage(this,
                            String.Format(CommonBackOfficeResources.SetLicenseFormServerTimeout, Convert.ToInt32(AsyncCallTimeout / 1000)));
                    }
                    else
                    {
                        GuiExceptionHandler.ShowExceptionForm(ex.InnerException, this,
                            Resources.AsyncCallHelperErrorMessageDefaultValue, false);
                    }
                }
                catch (Exception ex)
                {
                    GuiExceptionHandler.ShowExceptionForm(ex, this,
                        Resources.AsyncCallHelperErrorMessageDefaultValue, false);
                }
                // Controls come back even after failure so the user can still enter a CRM id and
                // fetch.
                SetControlsEnabled();
            }, CancellationToken.None, TaskContinuationOptions.NotOnRanToCompletion,
                synchronizationContextTaskScheduler);

            initStateTask.Start();
#pragma warning restore 4014
        }

        /// <summary>
        /// Blocks the calling worker thread until the service callback fires, the call is cancelled
        /// or AsyncCallTimeout passes, and returns the value from the result callback.
        /// </summary>
        private TResult Call<TResult>(IServiceMethodCall<TResult> call, CancellationToken token)
        {
            var resultValue = default(TResult);
            var completed = false;
            var error = false;
            Exception exception = null;

            token.ThrowIfCancellationRequested();

            manualResetEvent.Reset();
#pragma warning disable 618
            lock (currentAsyncCallResultLocker)
            {
                // The result callback only stores the value; the second callback marks completion,
                // records any error and releases the wait.
                currentAsyncCallResult = call.CallAsync(result =>
                    {
                        resultValue = result;
                    },
                    (err, exc) =>
                    {
                        completed = true;
                        error = err;
                        exception = exc;
                        manualResetEvent.Set();
                    });
            }
#pragma warning restore 618
            manualResetEvent.Wait(AsyncCallTimeout); 

            lock (currentAsyncCallResultLocker)
            {
                // Cleared after the wait so a later cancel does not target a finished request.
                currentAsyncCallResult = null;
            }

            // Checks run in a fixed order: a reported exception, then an error flag without one,
            // then cancellation, then timeout. A cancel releases the event without setting
            // completed, so the token check must come before the timeout check to raise
            // OperationCanceledException instead of TimeoutException.
            if (exception != null)
            {
                throw exception;
            }
            else if (error)
            {
                throw new RemoteException("Unknown server call error.");
            }

            token.ThrowIfCancellationRequested();
            if (!completed)
            {
                throw new TimeoutException(String.Format("Server call has been executing for more than {0} milliseconds and has timed out.", AsyncCallTimeout));
            }
            return resultValue;
        }

        /// <summary>
        /// Token cancel comes first so a Call in progress sees it after its wait is released by the
        /// Set at the end; failures while cancelling the server request are only logged.
        /// </summary>
        private void CancelCurrentCall()
        {
            cancellationTokenSource.Cancel();
            lock (currentAsyncCallResultLocker)
            {
                if (currentAsyncCallResult != null)
                {
                    currentAsyncCallResult.CancelAsync((error, exception) =>
                    {
                        if (error)
                        {
                            log.Warn("Error cancelling command", exception);
                        }
                    });
                    currentAsyncCallResult = null;
                }
            }
            // Set even when no request is pending, so a Call that is just starting its wait
            // returns at once.
            manualResetEvent.Set();
        }

        /// <summary>
        /// Runs on the UI thread through AsyncCallHelper; the id is trimmed, and a failed call only
        /// sets the connection error status.
        /// </summary>
        private void FetchLicenseOnline()
        {
            var fetchLicenseCall = ServiceClientFactory.LicenseService.FetchAndInstallLicense(edCrmId.Text.Trim());

            var helper = new AsyncCallHelper<LicensingState>(this);
            if (!helper.Call(fetchLicenseCall))
            {
                SetStatus(CommonBackOfficeResources.SetLicenseFormCouldNotConnectServer, true);
                return;
            }

            var licensingState = helper.Value;

            try
            {
                // Only an OK response with a known status is interpreted; any other response shows
                // the localized status-code name plus the server's message on a new line.
                if (licensingState.LastResponse.StatusCode == OnlineLicensingStatus.OK.Code &&
                    licensingState.LicenseStatus!=LicenseStatus.Unknown)
                {
                    if (licensingState.LicenseStatus == LicenseStatus.Valid)
                    {
                        var license = Serializer.Deserialize<License>(licensingState.LastResponse.LicenseXml, true);

                        // сервер сам генерирует crm id если его не указали, поэтому обновляем из ответа
                        edCrmId.Text = license.SerialNumber;

                        // Stored only for a valid license, so an invalid answer leaves the grid
                        // and labels showing the previous state.
                        this.licensingState = licensingState;

                        UpdateLicenseModulesGrid(license);
                        UpdateOnlineStateTab(license, this.licensingState.OnlineState);
                    }

                    // Also reached with Expired, WrongLicense or CrmIdFormatError, which set error
                    // text without touching the grid.
                    UpdateStatusMessageAndControls(licensingState.LicenseStatus);
                }
                else
                {
                    var statusMessageBuilder =
                        new System.Text.StringBuilder(OnlineLicensingStatus.ParseCode(licensingState.LastResponse.StatusCode).GetLocalName());

                    if (!licensingState.LastResponse.StatusMessage.IsNullOrWhiteSpace())
                    {
                        statusMessageBuilder.AppendLine().Append(licensingState.LastResponse.StatusMessage);
                    }

                    SetStatus(statusMessageBuilder.ToString(), true);
                }
            }
            catch (Exception ex)
            {
                // Deserialization failures and the ArgumentOutOfRangeException for an unhandled
                // status end here and are shown as an internal error.
                log.Error("Cannot parse license", ex);
                var statusMessageBuilder = new System.Text.StringBuilder(OnlineLicensingStatus.INTERNAL_ERROR.GetLocalName());

                if (!ex.Message.IsNullOrWhiteSpace())
                {
                    statusMessageBuilder.AppendLine().Append(ex.Message);
                }

                SetStatus(statusMessageBuilder.ToString(), true);
            }
        }

        private void UpdateStatusMessageAndControls(LicenseStatus licenseStatus)
        {
            // Each known status maps to one message; only Valid sets isSuccess, and any other
            // value throws.
            switch (licenseStatus)
            {
                case LicenseStatus.CrmIdFormatError:
                    SetStatus(CommonBackOfficeResources.SetLicenseFormInvalidLicenseKeyFormat, true);
                    break;

                case LicenseStatus.Unknown:
                case LicenseStatus.WrongLicense:
                    SetStatus(CommonBackOfficeResources.SetLicenseFormInvalidLicenseKey, true);
                    break;

                case LicenseStatus.Expired:
                    SetStatus(CommonBackOfficeResources.SetLicenseFormLicensePeriodExpire, true);
                    break;

                case LicenseStatus.Valid:
                    isSuccess = true;
                    SetStatus(CommonBackOfficeResources.SetLicenseFormLicenseIsInstalled, false);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }


            // After a valid install the CRM id is locked; when a license already existed, the app
            // restarts only if the user confirms and all open windows close.
            if (licenseStatus == LicenseStatus.Valid)
            {
                edCrmId.Enabled = false;
                if (!isFirstInstall)
                {
                    var mainControl = ((MainForm)MainFormInstance.MainForm).MainControl;
                    if (CloseAllController.Instance.TryCloseAllWithConfirmation(
                        mainControl, 
                        CommonBackOfficeResources.SetLicenseFormRestartAppAfterLicenseInstall,
                        CommonBackOfficeResources.EditionManagerNeedsRestartAppConfirmCaption))
                    {
                        Application.Restart();
                    }
                }
            }
        }

        /// <summary>
        /// Обновить список лицензий.
        /// </summary>
        /// <param name="license">Лицензия.</param>
        private void UpdateLicenseModulesGrid(License license)
        {
            // сбросим перед установкой записей в грид, а то будем терять DataSource
            gridModules.DataSource = null;

            // Rows are rebuilt from scratch for each license.
            modules.Clear();

            // For each module the restrictions fill one summary row with name, count and end date;
            // ConnectionsAndExpirations adds one extra row per entry instead.
            foreach (var id in license.GetModuleIds())
            {
                var name = license.GetOrDefaultModuleName(id);
                var record = new ModuleRecord(name, null, null, null);

                var moduleEmpty = true;

                foreach (var restriction in license.GetModuleRestrictions(id))
                {
                    var threshold = restriction.Value.Threshold;
                    switch (restriction.Key)
                    {
                        case RestrictionId.Count:
                            // Stays null when the threshold is not an int.
                            record.Count = threshold as int?;
                            moduleEmpty = false;
                            break;

                        case RestrictionId.LicenseExpirationDate:
                            record.LicenseDateTo = threshold as DateTime?;
                            moduleEmpty = false;
                            break;

                        case RestrictionId.ConnectionsAndExpirations:
                            var list = ((ConnectionsAndExpirations)threshold).List;
                            foreach (ConnectionsAndExpirationsRestriction item in list)
                            {
                                // These rows do not clear moduleEmpty, so a module with only this
                                // restriction shows its entry rows but no summary row.
                                modules.Add(new ModuleRecord(name, item.ConnectionsCount, item.From, item.To));
                            }
                            break;

                        case RestrictionId.GroupName:
                            // Put at the top as soon as it is met; when module 0 carries it, the
                            // module 0 row inserted after the loop ends up above it.
                            modules.Insert(0, new ModuleRecord(RestrictionId.GroupName.GetName(), null, null, null));
                            break;

                        case RestrictionId.LicenseAttributeApplicationVersionMin:
                            break;

                        case RestrictionId.LicenseAttributeLeadingProduct:
                        case RestrictionId.LicenseAttributeProductLinkId:
                            break;

                        default:
                            // ignore unknown restriction
                            break;
                    }
                }

                // Module 0 is always listed, first, even with no recognized restrictions; other
                // modules appear only when Count or expiration date was set.
                if (id == 0)
                {
                    // make it first item in the list
                    modules.Insert(0, record);
                }
                else if (!moduleEmpty)
                {
                    modules.Add(record);
                }
            }

            gridModules.DataSource = modules;
            gridModules.RefreshDataSource();
        }

        private void UpdateOnlineStateTab(License license, OnlineLicensingState onlineState)
        {
            // Each label changes only when its value is present, so otherwise it keeps the
            // placeholder text.
            if (onlineState.LastSuccessfulCheckDate.HasValue)
            {
                labelLastSuccessfulCheckDate.Text = onlineState.LastSuccessfulCheckDate.GetValueOrFakeDefault().ToString("d");
            }

            if (onlineState.ExpirationDate.HasValue)
            {
                // Negative spans clamp to 0 and TimeSpan.Days drops the partial day. Example: the
                // online expiration 10 days 10 hours ahead gives 10; if module 0's license date is
                // 7 days 2 hours ahead, the label shows the smaller value, 7.
                var days = Math.Max(0,
                    (DateTimeExtentions.StartOfDay(onlineState.ExpirationDate.GetValueOrFakeDefault()) - DateTime.Now).Days);

                var e = license.TryGetRestriction(0, RestrictionId.LicenseExpirationDate);

                if (e != null && e.Threshold != null)
                {
                    var licenseDays = Math.Max(0, ((DateTime)e.Threshold - DateTime.Now).Days);
                    labelDayToExpirationDate.Text = Math.Min(days, licenseDays).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    labelDayToExpirationDate.Text = days.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Loading starts on Shown so the window and progress bar are visible while the calls run.
        /// </summary>
        private void SetLicenseForm_Shown(object sender, EventArgs e)
        {
            InitState();
        }

        /// <summary>
        /// Disabled at once so a second click cannot repeat the cancel while the stop takes effect.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            btnStop.Enabled = false;
            CancelCurrentCall();
        }

        /// <summary>
        /// Cancelling on close releases a worker still blocked in Call, so it does not wait out the
        /// timeout.
        /// </summary>
        private void SetLicenseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CancelCurrentCall();
        }

        private void btnFetchLicenseOnline_Click(object sender, EventArgs e)
        {
            FetchLicenseOnline();
        }

        /// <summary>
        /// Checks only the text, unlike SetControlsEnabled, which also requires the editor to be
        /// enabled.
        /// </summary>
        private void edCrmId_TextChanged(object sender, EventArgs e)
        {
            btnFetchLicenseOnline.Enabled = !String.IsNullOrEmpty(edCrmId.Text);
        }
    }
}
