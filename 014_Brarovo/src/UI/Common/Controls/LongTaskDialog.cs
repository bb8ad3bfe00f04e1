/*
 * Shows a modal marquee-progress dialog while the caller's work runs on a BackgroundWorker, and
 * closes with OK, or with Cancel if the work was cancelled, when the worker finishes. ShowDialog
 * starts the worker and then enters the modal loop. The worker's DoWork handler copies the static
 * culture onto the worker thread and forwards to the public DoWork event. The completion handler
 * raises RunWorkerCompleted before setting DialogResult, which ends the loop. A close attempt
 * while the worker is busy raises CancelLoading and is refused unless cancellation is supported.
 * The static helpers create a dialog, attach the action and show it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using JetBrains.Annotations;
using Brarovo.UI.Common.BackgroundTask;

namespace Brarovo.UI.Common.Controls {
    public class LongTaskDialog : DevExpress.XtraEditors.XtraForm {
        public LongTaskDialog() {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by every instance. When set, OnDoWork applies it as both the culture and the UI
        /// culture of the worker thread, which otherwise keeps its own thread culture.
        /// </summary>
        public static CultureInfo CurrentCulture { private get; set; }

        public BackgroundWorker BackgroundWorker {
            get { return backgroundWorker; }
        }

        public event DoWorkEventHandler DoWork;

        /// <summary>
        /// Hides Form.ShowDialog with new, so a call through a Form-typed reference shows the
        /// dialog without starting the worker. DoWork handlers must be attached before this call.
        /// </summary>
        public new DialogResult ShowDialog() {
            backgroundWorker.RunWorkerAsync();
            return base.ShowDialog();
        }


        /// <summary>
        /// The argument reaches handlers as DoWorkEventArgs.Argument.
        /// </summary>
        public DialogResult ShowDialog(object argument) {
            backgroundWorker.RunWorkerAsync(argument);
            return base.ShowDialog();
        }

        public delegate void CancelLoadingEventHandler();

        public event CancelLoadingEventHandler CancelLoading;

        public static DialogResult ShowDialog(string caption, string message, bool supportsCancellation, Action action)
        {
            var dialog = new LongTaskDialog { SupportsCancellation = supportsCancellation, Caption = caption, MessageText = message, };
            // The action runs on the worker thread, not the UI thread.
            dialog.DoWork += (sender, e) => action();
            return dialog.ShowDialog();
        }

        /// <summary>
        /// Вызывает диалог длительного выполнения в который передается кастомный обработчик.
        /// </summary>
        /// <param name="supportsCancellation">Поддерживает ли возможность отмены.</param>
        /// <param name="action">Обработчик с аргументом - обертка над bgWorker.</param>
        /// <param name="caption">Заголовок диалога.</param>
        /// <param name="message">Текст над прогресс-баром.</param>
        public static DialogResult ShowDialog(bool supportsCancellation, Action<BackgroundWorkerWrapper> action, string caption = "", string message = "")
        {
            var dialog = new LongTaskDialog {SupportsCancellation = supportsCancellation };

            if (!string.IsNullOrEmpty(caption)) {
                dialog.Caption = caption;
            }
            if (!string.IsNullOrEmpty(message)) {
                dialog.MessageText = message;
            }

            // The wrapper is built on the worker thread around this dialog's own worker.
            dialog.DoWork += (sender, e) => action(new BackgroundWorkerWrapper(dialog.BackgroundWorker));
            return dialog.ShowDialog();
        }

        /// <summary>
        /// Заголовок окна
        /// </summary>
        public string Caption {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Текст сообщения над прогресс-баром
        /// </summary>
        [NotNull]
        public string MessageText {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        /// <summary>
        /// Текст сообщения под прогресс-баром
        /// </summary>
        [NotNull]
        public string WaitText {
            get { return labelWait.Text; }
            set { labelWait.Text = value; }
        }

        /// <summary>
        /// The designer starts the worker with cancellation on. Turning it off also disables the
        /// Cancel button.
        /// </summary>
        public bool SupportsCancellation {
            get { return backgroundWorker.WorkerSupportsCancellation; }
            set {
                backgroundWorker.WorkerSupportsCancellation = value;
                buttonCancel.Enabled = value;
            }
        }

        void OnDoWork([NotNull] object sender, [NotNull] DoWorkEventArgs e) {
            if (CurrentCulture != null) {
                System.Threading.Thread.CurrentThread.CurrentUICulture = CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = CurrentCulture;
            }

            DoWork?.Invoke(sender, e);
        }

        public event RunWorkerCompletedEventHandler RunWorkerCompleted;

        void OnRunWorkerCompleted([NotNull] object sender, [NotNull] RunWorkerCompletedEventArgs e) {
            RunWorkerCompleted?.Invoke(sender, e);

            // Setting DialogResult on the shown modal form closes it. RunWorkerCompleted handlers
            // run first, while the dialog is still open.
            DialogResult = e.Cancelled ? DialogResult.Cancel : DialogResult.OK;
        }

        /// <summary>
        /// The Cancel button has DialogResult.Cancel, so clicking it also sends a close attempt
        /// through here.
        /// </summary>
        void OnFormClosing(object sender, [NotNull] FormClosingEventArgs e) {
            if (!backgroundWorker.IsBusy) {
                return;
            }

            e.Cancel = true;
            buttonCancel.Enabled = false;
            CancelLoading?.Invoke();

            // With cancellation supported, the form closes at once and cancellation is only
            // requested. Otherwise the close stays refused until completion sets DialogResult.
            if (backgroundWorker.WorkerSupportsCancellation) {
                e.Cancel = false;
                backgroundWorker.CancelAsync();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e) {
            if (backgroundWorker.WorkerSupportsCancellation) {
                backgroundWorker.CancelAsync();
            }
        }

        private IContainer components = null;
        private SimpleButton buttonCancel;
        private LabelControl labelWait;
        private MarqueeProgressBarControl marqueeProgressBarControl;
        private LabelControl labelMessage;
        private BackgroundWorker backgroundWorker;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(LongTaskDialog));
            buttonCancel = new SimpleButton();
            labelWait = new LabelControl();
            marqueeProgressBarControl = new MarqueeProgressBarControl();
            labelMessage = new LabelControl();
            backgroundWorker = new BackgroundWorker();
            ((ISupportInitialize)(marqueeProgressBarControl.Properties)).BeginInit();
            SuspendLayout();
            // buttonCancel
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Click += buttonCancel_Click;
            // labelWait
            resources.ApplyResources(labelWait, "labelWait");
            labelWait.Name = "labelWait";
            // marqueeProgressBarControl
            resources.ApplyResources(marqueeProgressBarControl, "marqueeProgressBarControl");
            marqueeProgressBarControl.Name = "marqueeProgressBarControl";
            // labelMessage
            labelMessage.Appearance.Font = (Font)resources.GetObject("labelMessage.Appearance.Font");
            labelMessage.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(labelMessage, "labelMessage");
            labelMessage.LineLocation = LineLocation.Center;
            labelMessage.Name = "labelMessage";
            // backgroundWorker
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += OnDoWork;
            backgroundWorker.RunWorkerCompleted += OnRunWorkerCompleted;
            // LongTaskDialog
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ControlBox = false;
            Controls.Add(marqueeProgressBarControl);
            Controls.Add(labelWait);
            Controls.Add(buttonCancel);
            Controls.Add(labelMessage);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LongTaskDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            FormClosing += OnFormClosing;
            ((ISupportInitialize)(marqueeProgressBarControl.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
