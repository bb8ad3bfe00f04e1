/*
 * Asks the server for a system diagnostics snapshot covering the stores of the chain or RMS
 * departments, turns the reply into a StoreCommonDiagnosticsResult and, when something needs
 * attention, shows a modal diagnostics form over the main window. Both entry points send the same
 * GetSystemDiagnostics request and pass the reply through HandleDiagnostics, which also records
 * the watchdog results in the shared WatchDogCheckResultsManager. The synchronous path then
 * decides whether to build and show the form, and closes it afterwards. Form creation, display and
 * closing all go through the main form's InvokeIfNeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Common.Core.Diagnostics.ExportSoldModifiers;
using Brarovo.Common.WatchDog;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.RemoteCall;
using Brarovo.Transfer.BDE;
using Brarovo.UI.Common;
using Brarovo.UI.MedicalBook;
using Brarovo.Common.Ui;
using Brarovo.UI.StartupDiagnostics;

namespace Brarovo.UI.StartupDiagnostics
{
    public class StoreCommonDiagnostics
    {
        /// <summary>
        /// True only while ShowForm is inside the modal ShowDialog call; the finally block resets
        /// it even if the dialog throws.
        /// </summary>
        public bool IsShowingDialog
        {
            get;
            private set;
        }

        /// <summary>
        /// Заводы из всех мультизаводов
        /// </summary>
        private ICollection<Store> RequestStores => MultiDepartments.Instance.ChainOrRmsDepartments.SelectMany(department => department.GetDepartmentStoresByHierarchy()).ToArray();

        /// <summary>
        /// Начало открытого периода для каждого мультизавода
        /// </summary>
        private DateTime? RequestAttendanceDateFrom => VisualConfiguration.INSTANCE.IsRMS ? ClosePeriodUtil.GetOpenPeriodDateForCurrentUser(MultiDepartments.Instance.WorkingDepartments) : null;

        /// <summary>
        /// Sent as the first argument of GetSystemDiagnostics and re-evaluated on every read: it is
        /// true only on RMS when Config.ModificatorsIsProcessed is false and BDE is installed.
        /// </summary>
        private bool ModifiersExportMayResultInError
        {
            get { return VisualConfiguration.INSTANCE.IsRMS && !Config.ModificatorsIsProcessed && BDEHelper.IsBdeInstalled; }
        }

        /// <summary>
        /// Copies the fields of the server reply that fit the current mode into a new result and
        /// always passes that result to resultHandler before returning, including after the
        /// license-expired dialog closes. In the non-RMS branch the sales, write-off, negative
        /// balance, modifier and attendance fields keep their defaults.
        /// </summary>
        private void HandleDiagnostics(SystemDiagnosticsResult diagnosticsResult, Action<StoreCommonDiagnosticsResult> resultHandler)
        {
            var result = new StoreCommonDiagnosticsResult();

            var watchDogErrorsAndWarnings = diagnosticsResult.WatchdogErrorsAndWarnings;

            result.WatchDogCheckResults = watchDogErrorsAndWarnings;

            // The manager and its timestamp are updated before any form is shown, so they change
            // even if no form appears.
            WatchDogCheckResultsManager.Instance.UpdateActualAndShownCheckResults(result.WatchDogCheckResults);
            WatchDogCheckResultsManager.Instance.LastTimeWatchDogCheckResultsShown = DateTime.Now;

            if (diagnosticsResult.LicenseExpired)
            {
                // With an expired license, every group is off, the attendance counts are zero and
                // only the watchdog results are passed; ShowForm is given false, so the ignore
                // checkbox starts unchecked.
                var form = CreateForm(false, false, false, false, false, 0, 0, watchDogErrorsAndWarnings, null, null, false);
                ShowForm(form, false, result);
            }
            else if (VisualConfiguration.INSTANCE.IsRMS)
            {
                result.ShowSalesDocumentsGroup = diagnosticsResult.WarnSalesDocuments;
                result.ShowWriteoffDocumentsGroup = diagnosticsResult.WarnWriteOffDocuments;

                result.ShowNegativeBalancesGroup = diagnosticsResult.WarnNegativeBalance;

                result.ShowExportSaledModifierGroup = diagnosticsResult.WarnSoldModifiers;

                // This flag is computed on the client, not taken from the reply; the && skips
                // IsNeedAttentionNewsAny when the user lacks the permission.
                result.ShowMedicalAnalysis = Permission.CAN_ACCESS_MEDICAL_ANALYSIS.IsAllowedForCurrentUser && MedicalBooksReportControl.IsNeedAttentionNewsAny();

                result.StoreBalanceLessThanMin = diagnosticsResult.WarnBalanceLessThanMin;

                result.CountNotDeletedEmployeesAttendance = diagnosticsResult.OverdueAttendancesOfNotDeletedEmployeesCount;
                result.CountDeletedEmployeesAttendance = diagnosticsResult.OverdueAttendancesOfDeletedEmployeesCount;

                result.UserDataCheckMessage = diagnosticsResult.UserDataDiagnostics;

                result.ShowCafeSetupPrepayNds = diagnosticsResult.WarnCafeSetupPrepayNds;
            }
            else
            {
                result.PeriodCheckMessage = diagnosticsResult.PeriodLengthDiagnostics;

                result.ShowMedicalAnalysis = Permission.CAN_ACCESS_MEDICAL_ANALYSIS.IsAllowedForCurrentUser && MedicalBooksReportControl.IsNeedAttentionNewsAny();

                result.StoreBalanceLessThanMin = diagnosticsResult.WarnBalanceLessThanMin;

                result.UserDataCheckMessage = diagnosticsResult.UserDataDiagnostics;
            }

            resultHandler(result);
        }

        /// <summary>
        /// Logs the server time diagnostics without stopping the UI, then sends the request; a
        /// reply goes through HandleDiagnostics to successHandler, and a failed call goes to
        /// errorHandler.
        /// </summary>
        public void ProcessDiagnosticsAsync(Action<StoreCommonDiagnosticsResult> successHandler, AsyncErrorHandler errorHandler)
        {
            ServerBackTimeDiagnostics.WriteTimeDiagnosticsToLogs(StopUiOnTimeDifferenceProblem: false);

            ServiceClientFactory.DiagnosticsService.GetSystemDiagnostics(ModifiersExportMayResultInError, RequestAttendanceDateFrom, RequestStores)
                .CallAsync(
                    result =>
                    {
                        HandleDiagnostics(result, successHandler);
                    },
                    errorHandler);            
        }

        /// <summary>
        /// Blocks until the reply arrives; Success stays false when the call fails, and a null
        /// ignoreWatchDogErrorsAndWarningsChecked leaves the form's checkbox at its own default.
        /// </summary>
        public StoreCommonDiagnosticsResult ProcessDiagnosticsSync(bool? ignoreWatchDogErrorsAndWarningsChecked = null, bool showDiagnosticsForm = true)
        {
            StoreCommonDiagnosticsForm form = null;
            var result = new StoreCommonDiagnosticsResult();

            try
            {
                var diagnosticsCall = new AsyncCallHelper<SystemDiagnosticsResult>();
                var methodCall = ServiceClientFactory.DiagnosticsService.GetSystemDiagnostics(ModifiersExportMayResultInError, RequestAttendanceDateFrom, RequestStores);
                if (diagnosticsCall.Call(methodCall))
                {
                    // HandleDiagnostics calls its handler before returning, so result is replaced
                    // here before the checks below read it.
                    HandleDiagnostics(diagnosticsCall.Value, diagnosticsResult => result = diagnosticsResult);
                }
                else
                {
                    // A failed call returns the fresh result with Success unset and without
                    // showing a form.
                    return result;
                }

                // The result is returned at this point without Success being set.
                if (result.DiagnosticsFormHasBeenShown)
                {
                    return result;
                }

                if (VisualConfiguration.INSTANCE.IsRMS)
                {
                    // On RMS the form appears only if at least one listed flag is set;
                    // StoreBalanceLessThanMin and ShowCafeSetupPrepayNds do not trigger it on
                    // their own. For example, a reply with only ShowCafeSetupPrepayNds true shows
                    // no form.
                    if (showDiagnosticsForm &&
                        (result.ShowSalesDocumentsGroup || result.ShowWriteoffDocumentsGroup ||
                         result.ShowMedicalAnalysis || result.ShowNegativeBalancesGroup ||
                         result.ShowExportSaledModifierGroup || result.WatchDogCheckResults.Any() ||
                         !string.IsNullOrEmpty(result.UserDataCheckMessage)))
                    {
                        form = CreateForm(result.ShowSalesDocumentsGroup, result.ShowWriteoffDocumentsGroup,
                            result.ShowNegativeBalancesGroup, result.ShowExportSaledModifierGroup,
                            result.ShowMedicalAnalysis, result.CountNotDeletedEmployeesAttendance,
                            result.CountDeletedEmployeesAttendance, result.WatchDogCheckResults,
                            result.UserDataCheckMessage, null, result.ShowCafeSetupPrepayNds);
                    }
                }
                else if(showDiagnosticsForm && (result.WatchDogCheckResults.Any() || !string.IsNullOrEmpty(result.UserDataCheckMessage)
                                            || !string.IsNullOrEmpty(result.PeriodCheckMessage) || result.ShowMedicalAnalysis))
                {
                    // Outside RMS only the medical flag, watchdog results, user data message and
                    // period message reach the form.
                    form = CreateForm(false, false, false, false, result.ShowMedicalAnalysis, 0, 0, result.WatchDogCheckResults, 
                        result.UserDataCheckMessage, result.PeriodCheckMessage, false);
                }

                // With no form built, ShowForm does nothing, and Success is still set to true.
                ShowForm(form, ignoreWatchDogErrorsAndWarningsChecked, result);

                result.Success = true;
            }
            finally
            {
                // Runs even when the call or the dialog throws, so a created form is always closed
                // on the main form's thread.
                if (form != null)
                {
                    InvokeIfNeeded(form.Close);
                }
            }

            return result;
        }

        private void ShowForm(StoreCommonDiagnosticsForm form, bool? ignoreWatchDogErrorsAndWarningsChecked, StoreCommonDiagnosticsResult result)
        {
            if (form != null)
            {
                InvokeIfNeeded(
                    () =>
                    {
                        if (ignoreWatchDogErrorsAndWarningsChecked != null)
                        {
                            // The caller's value overrides the form's checkbox only when one was
                            // given.
                            form.IgnoreWatchDogErrorsAndWarningsChecked = (bool)ignoreWatchDogErrorsAndWarningsChecked;
                        }
                        try
                        {
                            IsShowingDialog = true;
                            form.ShowDialog(MainFormInstance.MainForm);
                        }
                        finally
                        {
                            IsShowingDialog = false;
                        }
                        // The checkbox state is read after the dialog closes, so the result holds
                        // the user's final choice.
                        result.NullableIgnoreWatchDogErrorsAndWarnings = form.IgnoreWatchDogErrorsAndWarningsChecked;
                    });
            }
        }

        private StoreCommonDiagnosticsForm CreateForm(bool showSalesDocumentsGroup, bool showWriteoffDocumentsGroup, bool showNegativeBalancesGroup, bool showExportSaledModifierGroup, bool showMedicalAnalysis, int countNotDeletedEmployeesAttendance, int countDeletedEmployeesAttendance, ICollection<CheckResult> watchDogErrorsAndWarnings, string userDataDiagnosticsErrors, string periodCheckMessage, bool showCafeSetupPrepayNds)
        {
            StoreCommonDiagnosticsForm form = null;
            // The form is built inside InvokeIfNeeded, on the main form's thread, and the captured
            // local is returned once that call comes back.
            InvokeIfNeeded(() => { form = new StoreCommonDiagnosticsForm(showSalesDocumentsGroup, showWriteoffDocumentsGroup, showNegativeBalancesGroup, showExportSaledModifierGroup, showMedicalAnalysis, showCafeSetupPrepayNds, countNotDeletedEmployeesAttendance, countDeletedEmployeesAttendance, watchDogErrorsAndWarnings, userDataDiagnosticsErrors, periodCheckMessage, useApplyWorkingTime: false); });
            return form;
        }


        private void InvokeIfNeeded(Action action)
        {
            // Every UI step in this class goes through the main form's InvokeIfNeeded, so the main
            // form instance must exist before any diagnostics run.
            MainFormInstance.MainForm.InvokeIfNeeded(action);
        }
    }
}
