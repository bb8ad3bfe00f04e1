/*
 * Shows a small progress window while a work manager processes its queue on a BackgroundWorker
 * thread. StartPrint configures and starts the manager, then shows the form and runs the worker.
 * The worker reports stage changes through ReportProgress, whose handler runs on the UI thread and
 * updates the label and progress bar; the final stage lets the manager do its completion work.
 * When the worker ends or the form is closed, the worker is cancelled and the manager is stopped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;

namespace Brarovo.UI.PrintTemplates.MultiPrintDialog
{
	/// <summary>
	/// Форма предназначена для печати несколько образцов печати.
	/// </summary>
	public class ReportMultiPrintDialog : XtraForm
	{
		#region Private Fields

		private readonly AbstractWorkManager workManager;

		/// <summary>
		/// Stage tags sent as the UserState of each progress report; the handler ignores the
		/// percentage arguments.
		/// </summary>
		private enum PrintUserState
		{
			DataReceiving,
			PrintStarted,
			PrintTaskChanged,
			EndTask
		}

		/// <summary>
		/// Lets the worker wait until the UI thread has handled the first progress report; it is
		/// auto-reset, so one Set releases one WaitOne.
		/// </summary>
		private readonly EventWaitHandle eventWaitSetPrinterSettings = new EventWaitHandle(false, EventResetMode.AutoReset);

		/// <summary>
		/// Объект отвечающий за работу с задачей печати
		/// </summary>
		private readonly BackgroundWorker printWorker = new BackgroundWorker();

		private IContainer components;
		private ProgressBarControl progressBarPrint;
		private LabelControl labelControl1;
		private LabelControl labelPrintProgress;
		private SimpleButton buttonCancel;

		#endregion

		#region ctor

		private ReportMultiPrintDialog()
		{
			InitializeComponent();
		}

		private ReportMultiPrintDialog(AbstractWorkManager workManager)
			: this()
		{
			this.workManager = workManager;

			printWorker.WorkerSupportsCancellation = true;
			printWorker.WorkerReportsProgress = true;

			printWorker.DoWork += printWorker_DoWork;
			printWorker.RunWorkerCompleted += printWorker_RunWorkerCompleted;
			printWorker.ProgressChanged += printWorker_ProgressChanged;
		}

		#endregion

		#region Implementation

		private void printWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			switch ((PrintUserState) e.UserState)
			{
				case PrintUserState.DataReceiving:
					labelPrintProgress.Text = Properties.Resources.ReportMultiPrintDialogRecievingDataFromServer;
					// Releases the worker blocked in DoWork; without this Set the worker would
					// wait with no timeout.
					eventWaitSetPrinterSettings.Set();
					break;
				case PrintUserState.PrintStarted:
					progressBarPrint.Properties.Maximum = workManager.GetWorkQueueSize();
					break;
				case PrintUserState.PrintTaskChanged:
					// E.g. with ten queued items and three processed, the label reads 3/10 and the
					// bar sits at 3 of 10.
					labelPrintProgress.Text = workManager.GetCurrentWorkItemPosition() + "/" + workManager.GetWorkQueueSize();
					progressBarPrint.Position = workManager.GetCurrentWorkItemPosition();
					break;
				case PrintUserState.EndTask:
					workManager.Completed();
					break;
			}
		}

		private void printWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs on normal completion and after cancellation alike, clearing the print queue
			// before closing.
			workManager.Stop();
			Close();
		}

		private void printWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			printWorker.ReportProgress(0, PrintUserState.DataReceiving);
			eventWaitSetPrinterSettings.WaitOne();
			if (printWorker.CancellationPending)
			{
				e.Cancel = true;
				return;
			}

			printWorker.ReportProgress(1, PrintUserState.PrintStarted);
			// Each call handles one item; the loop ends when the manager reports no more items or
			// cancellation is requested.
			while (workManager.ProcessNextWorkItem())
			{
				if (printWorker.CancellationPending) break;
				printWorker.ReportProgress(2, PrintUserState.PrintTaskChanged);
			}

			printWorker.ReportProgress(3, PrintUserState.EndTask);
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void ReportMultiPrintDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			StopPrint();
		}

		#endregion

		#region public Api

		public static void StartPrint(AbstractWorkManager workManager)
		{
			// Short-circuits: Start is not called if Configure returns false, and no form appears
			// if either returns false.
			if (!workManager.Configure() || !workManager.Start()) return;

			var form = new ReportMultiPrintDialog(workManager);
			form.Show(MainFormInstance.MainForm);

			form.printWorker.RunWorkerAsync();
		}

		private void StopPrint()
		{
			printWorker.CancelAsync();
			workManager.Stop();

			eventWaitSetPrinterSettings.Close();
		}

		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(ReportMultiPrintDialog));
			progressBarPrint = new ProgressBarControl();
			labelControl1 = new LabelControl();
			labelPrintProgress = new LabelControl();
			buttonCancel = new SimpleButton();
			((ISupportInitialize)progressBarPrint.Properties).BeginInit();
			SuspendLayout();
			// 
			// progressBarPrint
			// 
			resources.ApplyResources(progressBarPrint, "progressBarPrint");
			progressBarPrint.Name = "progressBarPrint";
			progressBarPrint.Properties.Step = 1;
			// 
			// labelControl1
			// 
			resources.ApplyResources(labelControl1, "labelControl1");
			labelControl1.Name = "labelControl1";
			// 
			// labelPrintProgress
			// 
			resources.ApplyResources(labelPrintProgress, "labelPrintProgress");
			labelPrintProgress.Name = "labelPrintProgress";
			// 
			// buttonCancel
			// 
			resources.ApplyResources(buttonCancel, "buttonCancel");
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Click += buttonCancel_Click;
			// 
			// ReportMultiPrintDialog
			// 
			Appearance.BackColor = SystemColors.Control;
			Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(buttonCancel);
			Controls.Add(labelPrintProgress);
			Controls.Add(labelControl1);
			Controls.Add(progressBarPrint);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ReportMultiPrintDialog";
			ShowIcon = false;
			FormClosed += ReportMultiPrintDialog_FormClosed;
			((ISupportInitialize)progressBarPrint.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
