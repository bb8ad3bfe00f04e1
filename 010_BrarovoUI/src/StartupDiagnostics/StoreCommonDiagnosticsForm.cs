using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.BackApi.Core;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Editions;
using Brarovo.UI.Properties;

namespace Brarovo.UI.StartupDiagnostics
{
    /// <summary>
    /// Shows what the diagnostics found: the groups of documents and balances to look at, the
    /// server's watchdog errors and warnings and the messages of the data checks. The user can
    /// choose to stop receiving the watchdog results with every service call.
    /// </summary>
    public class StoreCommonDiagnosticsForm : XtraForm
    {
        private readonly CheckEdit checkIgnoreWatchDog;

        public StoreCommonDiagnosticsForm(bool showSalesDocumentsGroup, bool showWriteoffDocumentsGroup, bool showNegativeBalancesGroup,
            bool showExportSaledModifierGroup, bool showMedicalAnalysis, bool showCafeSetupPrepayNds, int countNotDeletedEmployeesAttendance,
            int countDeletedEmployeesAttendance, ICollection<CheckResult> watchDogErrorsAndWarnings, string userDataDiagnosticsErrors,
            string periodCheckMessage, bool ignoreWatchDogErrorsAndWarningsChecked = false, bool useApplyWorkingTime = true)
        {
            Text = CommonBackOfficeResources.DiagnosticsStartPageWidgetSystemDiagnosticsMessage;
            StartPosition = FormStartPosition.CenterParent;
            Width = 640;
            Height = 480;

            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            if (showSalesDocumentsGroup)
                AddGroup(panel, CommonBackOfficeResources.StoreCommonDiagnosticsFormDiagnosisActsOfRealization, CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenSalesDocumentsLink, OpenSalesDocuments);
            if (showWriteoffDocumentsGroup)
                AddGroup(panel, CommonBackOfficeResources.StoreCommonDiagnosticsFormDiagnosisActsOfDebit, CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenWriteoffDocuments, OpenWriteoffDocuments);
            if (showNegativeBalancesGroup)
                AddGroup(panel, CommonBackOfficeResources.StoreCommonDiagnosticsFormDiagnosisRemainingInStorage, CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenStoreBalancesReport, () => OpenStoreBalancesReport(true));
            if (showExportSaledModifierGroup)
                AddGroup(panel, CommonBackOfficeResources.DiagnosticsStartPageWidgetExportSaledModifiersGroupText, CommonBackOfficeResources.DiagnosticsStartPageWidgetIgnoreSaledModifiers, IgnoreExportSaledModifiersWarning);
            if (showMedicalAnalysis)
                AddGroup(panel, CommonBackOfficeResources.DiagnosticsStartPageWidgetMedicalAnalysisGroupText, CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenMedicalAnalysis, OpenMedicalAnalysis);
            if (showCafeSetupPrepayNds)
                AddGroup(panel, CommonBackOfficeResources.DiagnosticsStartPageWidgetCalculatedPrepayTaxCategoryText, CommonBackOfficeResources.DiagnosticsStartPageWidgetInDetail, () => Brarovo.Framework.HelpHelper.ShowHelp(247));
            if (countNotDeletedEmployeesAttendance > 0)
                AddGroup(panel, string.Format(CommonBackOfficeResources.DiagnosticsStartPageWidgetNotDeletedEmployeesAttendanceGroupText, countNotDeletedEmployeesAttendance),
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenAttendancesNotShowDeletedEmployees, OpenAttendanceNotShowDeletedEmployees);
            if (countDeletedEmployeesAttendance > 0)
                AddGroup(panel, string.Format(CommonBackOfficeResources.DiagnosticsStartPageWidgetDeletedEmployeesAttendanceGroupText, countDeletedEmployeesAttendance),
                    CommonBackOfficeResources.DiagnosticsStartPageWidgetOpenAttendancesShowDeletedEmployees, OpenAttendanceShowDeletedEmployees);

            var checkResults = watchDogErrorsAndWarnings ?? new CheckResult[0];
            AddMessages(panel, CommonBackOfficeResources.StoreCommonDiagnosticsFormErrors, checkResults.Where(result => result.Severity == ProblemSeverity.ERROR).Select(result => result.Message));
            AddMessages(panel, CommonBackOfficeResources.StoreCommonDiagnosticsFormWarnings, checkResults.Where(result => result.Severity != ProblemSeverity.ERROR).Select(result => result.Message));
            AddMessages(panel, CommonBackOfficeResources.StoreCommonDiagnosticsFormFatalErrors, new[] { userDataDiagnosticsErrors, periodCheckMessage }.Where(message => !string.IsNullOrEmpty(message)));

            checkIgnoreWatchDog = new CheckEdit { Dock = DockStyle.Bottom, Checked = ignoreWatchDogErrorsAndWarningsChecked, Visible = checkResults.Count > 0 };
            checkIgnoreWatchDog.Properties.Caption = CommonBackOfficeResources.MainControlConnectionStatusUnreadWatchDogErrors;
            var buttonOk = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(panel);
            Controls.Add(checkIgnoreWatchDog);
            Controls.Add(buttonOk);
            AcceptButton = buttonOk;
        }

        public bool IgnoreWatchDogErrorsAndWarningsChecked
        {
            get { return checkIgnoreWatchDog.Checked; }
            set { checkIgnoreWatchDog.Checked = value; }
        }

        public static void OpenSalesDocuments()
        {
            OpenMenuItem(NavigationPanelFullHelper.DocSalesMenuItem);
        }

        public static void OpenWriteoffDocuments()
        {
            OpenMenuItem(NavigationPanelFullHelper.DocWriteOffMenuItem);
        }

        /// <param name="negativeBalances">Whether the negative balances or the balances under the minimum are looked for; the report shows both.</param>
        public static void OpenStoreBalancesReport(bool negativeBalances)
        {
            OpenMenuItem(NavigationPanelFullHelper.ReportStoreBalance);
        }

        public static void OpenMedicalAnalysis()
        {
            OpenMenuItem(NavigationPanelFullHelper.ReportMedicalBooks);
        }

        public static void OpenAttendanceNotShowDeletedEmployees()
        {
            OpenMenuItem(NavigationPanelFullHelper.PersonnelAttendance);
        }

        public static void OpenAttendanceShowDeletedEmployees()
        {
            OpenMenuItem(NavigationPanelFullHelper.PersonnelAttendance);
        }

        /// <summary>
        /// The sold modifiers need not be exported: the diagnostics stop warning about them.
        /// </summary>
        public static void IgnoreExportSaledModifiersWarning()
        {
            Config.ModificatorsIsProcessed = true;
            Config.Save();
        }

        private static void OpenMenuItem(Brarovo.BackApi.Core.MenuItem menuItem)
        {
            TabManager.INSTANCE.AddOrSelectPage((ITabPage)menuItem.Tag);
        }

        private static void AddGroup(FlowLayoutPanel panel, string text, string linkText, System.Action action)
        {
            panel.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new System.Drawing.Size(580, 0) });
            var link = new LinkLabel { Text = linkText, AutoSize = true };
            link.LinkClicked += (sender, args) => action();
            panel.Controls.Add(link);
        }

        private static void AddMessages(FlowLayoutPanel panel, string caption, IEnumerable<string> messages)
        {
            var texts = messages.ToArray();
            if (texts.Length == 0)
                return;
            panel.Controls.Add(new Label { Text = caption, AutoSize = true, Font = new System.Drawing.Font(panel.Font, System.Drawing.FontStyle.Bold) });
            foreach (var text in texts)
                panel.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new System.Drawing.Size(580, 0) });
        }
    }
}
