/*
 * Builds one combined report from many generated reports behind a cancellable progress dialog,
 * then shows it. ShowReport opens the dialog modally, and its DoWork handler runs on a
 * BackgroundWorker. The handler waits until the dialog is shown, gets a factory and generates
 * reports with progress text marshalled to the dialog. It then adds them as subreports. Outcomes
 * return through fields (exception, isEmpty, cancellationPending), which ShowReport checks after
 * the dialog closes to rethrow, show an info message, stop, or display the report.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.PrintTemplates.Properties;
using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates
{
    public class MultiPrintReport
    {
        private LongTaskDialog dialog;
        private readonly ReportBuilder builder;
        private readonly IMultiReportFactory factory;
        private Exception exception;
        /// <summary>
        /// Set in dialog_Shown; DoWork blocks on it so no Invoke on the dialog happens before it is
        /// shown. It is never reset, so later runs don't wait.
        /// </summary>
        private readonly ManualResetEvent syncEventDlg = new ManualResetEvent(false);
        /// <summary>
        /// Static, so ShowReport calls from all instances run one at a time.
        /// </summary>
        private static readonly object syncObj = new object();
        private readonly StiReport report = new StiReport();
        private string waitText;
        private bool cancellationPending;
        private bool isEmpty;

        private MultiPrintReport(IWin32Window owner)
        {
            Owner = owner;
        }

        public MultiPrintReport(ReportBuilder builder, IWin32Window owner = null)
            : this(owner)
        {
            this.builder = builder;
            Initialize();
        }

        public MultiPrintReport(IMultiReportFactory factory, IWin32Window owner = null)
            : this(owner)
        {
            this.factory = factory;
            Initialize();
        }

        public IWin32Window Owner { get; set; }

        private void Initialize()
        {
            dialog = new LongTaskDialog() {Caption = Resources.CreatingReportsTitle,
                    MessageText =Resources.CreatingReportsTitleMsg
                };
            dialog.SupportsCancellation = true;
            dialog.DoWork += DoWork;
            dialog.Shown += dialog_Shown;
            // The dialog's original wait text is kept so each progress update is rebuilt from it
            // instead of appending to the previous update.
            waitText = dialog.WaitText;
        }
        
        private void dialog_Shown(object sender, EventArgs e)
        {
            syncEventDlg.Set();
        }

        public void ShowReport()
        {
            lock(syncObj)
            {
                // Cleared so an error stored by an earlier run is not rethrown.
                exception = null;
                dialog.ShowDialog();
                if (exception != null)
                {
                    // DoWork's catch stores any failure; it is rethrown here on the calling thread
                    // once the dialog has closed.
                    throw exception;
                }

                if (isEmpty)
                {
                    GuiUtil.ShowInfoMessage(dialog, Resources.PrintTemplateEmptyReport);
                    return;
                }

                if (cancellationPending) return;

                // Uses the main form as owner when none was given.
                report.Show(Owner ?? MainFormInstance.MainForm, false);
            }
        }
        
        private void DoWork(object sender, DoWorkEventArgs eventArgs)
        {
            try
            {
                var worker = sender as BackgroundWorker;
                if (worker == null)
                {
                    throw new BrarovoException("BackgroundWorker is null in MultiPrintReport.");
                }
                //wait while the dialog is showing
                syncEventDlg.WaitOne();
                // DoWork runs on the worker thread, so dialog changes go through Invoke.
                dialog.Invoke(new GuiUtil.Runnable(() => { dialog.WaitText = string.Format("{0} {1}", waitText, Resources.MultiPrintReportGettingDataFromServere); }));
                // Each public constructor sets only one of builder and factory. With a builder,
                // the factory is built here on the worker thread.
                var currentFactory = builder != null ? builder.BuildReport() : factory;
                if (currentFactory == null)
                {
                    throw new NullReferenceException("Create MultiReportFactory for this template container.");
                }

                if (currentFactory.Count == 0)
                {
                    isEmpty = true;
                    // Cancel marks the work as cancelled. ShowReport tells this case apart through
                    // isEmpty and shows an info message instead.
                    eventArgs.Cancel = true;
                    return;
                }

                int current = 0;
                // GenerateReports gets a cancellation check and a progress callback. Each callback
                // increments current, so with Count 10 the third call shows "<waitText> 3 (10)".
                var reports = currentFactory.GenerateReports(() => worker.CancellationPending, () =>
                    dialog.Invoke(new GuiUtil.Runnable(() => { dialog.WaitText = string.Format("{0} {1} ({2})", waitText, ++current, currentFactory.Count ); }))
                    );
                // Checked once after generation; on cancel nothing is added to the combined
                // report.
                if (worker.CancellationPending)
                {
                    eventArgs.Cancel = true;
                    cancellationPending = worker.CancellationPending;
                    return;
                }
                var reportArray = reports.ToArray();
                if (reportArray.Length > 0)
                {
                    // Copies the engine version of the first generated report; with none, the
                    // combined report keeps its own default.
                    report.EngineVersion = reportArray[0].EngineVersion;
                }
                report.SubReports.AddRange(reportArray);
                // Recorded after adding, so a cancel requested late still keeps ShowReport from
                // displaying the report.
                cancellationPending = worker.CancellationPending;
            }
            catch (Exception e)
            {
                // Covers the missing worker and missing factory cases as well; ShowReport rethrows
                // whatever is stored.
                exception = e;
                eventArgs.Cancel = true;
            }
        }
    }
}
