/*
 * Shows a dialog that collects either a crash description or user feedback, builds a report about
 * the application and machine, and posts it to a crash-report endpoint. A caller passes the
 * screenshot, error text and startup time to SetInfo. SetInfo picks error mode or feedback mode
 * and fills the read-only report tab. Pressing Send checks the input, locks the controls and
 * starts a background thread. That thread gathers a fresh ReportData, writes it as tagged text
 * into an HTTP POST body and waits for the response asynchronously. Success closes the form; a
 * failure is logged and the controls are re-enabled on the UI thread so the user can retry.
 */
namespace Brarovo.UI
{
    using System;
    using License = Brarovo.Licensing.Core.License;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Management;
    using System.Net;
    using System.Net.Security;
    using System.Reflection;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;

    using log4net;

    using Brarovo.Common;
    using Brarovo.Common.Licensing;
    using Brarovo.Common.Ui.Helpers;
    using Brarovo.Data;
    using Brarovo.Framework;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Common.Office;
    using Brarovo.Framework.UI.Common;
    using Brarovo.Licensing.Core;
    using Brarovo.UI.Common.Controls;
    using Brarovo.UI.Common.Helpers;
    using Brarovo.UI.Common.SelfUpdate;
    using Brarovo.GuiCommon.Properties;
    using Brarovo.Deployment;

    public class ErrorMessageSendForm : XtraForm
    {
        #region Static Fields

        /// <summary>
        /// Minimum comment length btnSend_Click accepts when there is no error text, so a feedback
        /// comment of 19 characters or fewer is refused.
        /// </summary>
        private const int MinCommentSize = 20;

        /// <summary>
        /// Read once when the type is first used; if the CrashReportUrl app setting is missing, a
        /// local fallback address is used.
        /// </summary>
        private static readonly string UriCrash = System.Configuration.ConfigurationManager.AppSettings["CrashReportUrl"] ?? "http://localhost/crash.php";

        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(ErrorMessageSendForm));

        #endregion

        #region Fields

        /// <summary>
        /// Screenshot passed to SetInfo; each ReportData encodes it as PNG bytes for the report.
        /// </summary>
        private Bitmap bitmap;

        /// <summary>
        /// Set by SendMessage on the worker thread; RespCallback takes the request back from the
        /// async state instead of reading this field.
        /// </summary>
        private HttpWebRequest request;

        private IContainer components;

        private SimpleButton btnSend;

        private SimpleButton btnCancel;

        private LabelControl labelControl;

        private MarqueeProgressBarControl progressBar;

        private RadioGroup errorType;

        private TableLayoutPanel tableLayoutPanel;

        private TabControl tabControl;

        private TabPage tabPageComment;

        private TabPage tabPageDetails;

        private TabPage tabPageReport;

        private BrarovoMemoEdit memoEditDetails;

        private BrarovoMemoEdit memoEditReport;

        private BrarovoMemoEdit memoEditComment;

        /// <summary>
        /// Application start time from SetInfo, used for the start stamp and the uptime shown in
        /// the report.
        /// </summary>
        private DateTime AppStartup { get; set; }

        private string CommentText
        {
            get
            {
                return memoEditComment.Text;
            }
        }

        private string DetailsText
        {
            get
            {
                return memoEditDetails.Text;
            }
            set
            {
                memoEditDetails.Text = value;
            }
        }

        private string ReportText
        {
            set
            {
                memoEditReport.Text = value;
            }
        }

        /// <summary>
        /// Value of the selected radio item, whose values come from the form's resources; it is
        /// sent as the errortype tag.
        /// </summary>
        private string ErrorType
        {
            get
            {
                return (string)errorType.EditValue;
            }
        }

        #endregion

        #region Constructors and Destructors

        public ErrorMessageSendForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Must run before the form is shown, because the send path later reads the bitmap, text
        /// and start time stored here. Empty text means feedback mode, which opens the comment tab
        /// and shows the error type choice. Otherwise the details tab opens and the text is logged
        /// unless skipLogging is set.
        /// </summary>
        public void SetInfo(Bitmap bmp, string text, DateTime appStartup, bool skipLogging = false)
        {
            this.bitmap = bmp;
            this.DetailsText = text;
            AppStartup = appStartup;
            if (string.IsNullOrEmpty(text))
            {
                tabControl.SelectedIndex = 0;
                labelControl.Text = Resources.ErrorMessageSendFormChooseAppealTypeMessage;
                Text = Resources.ErrorMessageSendFormFeedbackCaption;
                errorType.Enabled = true;
                errorType.Visible = true;
            }
            else
            {
                tabControl.SelectedIndex = 1;
                memoEditDetails.Text = text;

                if (!skipLogging)
                    Log.Error("Error was thrown: \n" + text);
            }

            // FillReportText reads CommentText at this moment, usually empty, and the report tab
            // is not filled again when the comment changes.
            ReportText = FillReportText();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Installed as the certificate callback in SendMessage: an HTTPS server is accepted only
        /// when the platform reports no SSL policy errors. The callback is stored on the static
        /// ServicePointManager, so it also applies to other requests in the process.
        /// </summary>
        private static bool ValidateServerCertificate(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Builds the human-readable report tab text from a fresh ReportData, one aligned label per
        /// line. The license text sits between dash rulers and is empty when no license was found.
        /// </summary>
        private string FillReportText()
        {
            try
            {
                var r = new ReportData(this.DetailsText, this.CommentText, this.bitmap, ErrorType, AppStartup);
                var reportCollection = new List<string>();
                reportCollection.Add(string.Format("Application"));
                reportCollection.Add(string.Format("  Name         : {0}", r.AppName));
                reportCollection.Add(string.Format("  Version      : {0}", r.AppVersion));
                reportCollection.Add(string.Format("  Build date   : {0}", r.AppBuildStamp.ToString("yyyy.MM.dd hh:mm:ss")));
                reportCollection.Add(string.Format("Windows        : {0}", r.WinVersion));
                reportCollection.Add(string.Format("Framework      : {0}", r.NetVersion));
                reportCollection.Add(string.Format("Screen         : {0}", r.ScreenInfo));
                reportCollection.Add(string.Format("Memory         : {0}", r.MemoryInfo));
                reportCollection.Add(string.Format("Host           : {0}", r.Host));
                reportCollection.Add(string.Format("Ip             : {0}", r.Ip));
                reportCollection.Add(string.Format("Start time     : {0}", r.StampStartApp.ToString("yyyy.MM.dd hh:mm:ss.fff")));
                // Elapsed time since start is appended, e.g. a start at 09:00 and a report at
                // 10:30:15 the next day gives 1d 01:30:15.
                reportCollection.Add(string.Format("Report time    : {0} ({1})", r.StampNow.ToString("yyyy.MM.dd hh:mm:ss.fff"), this.TimeSpanToString(r.StampNow - r.StampStartApp)));
                reportCollection.Add(string.Format("Company        : {0}", r.CompanyName));
                // Only the size of the PNG-encoded screenshot is listed, not the image itself.
                reportCollection.Add(string.Format("Bitmap         : {0} bytes", r.RgbValues.Length));
                reportCollection.Add(string.Format("Inn            : {0}", r.Inn));
                reportCollection.Add(string.Format("Kpp            : {0}", r.Kpp));
                reportCollection.Add(string.Format("ComputerName   : {0}", r.ComputerName));
                reportCollection.Add(string.Format("Network        : {0} ", r.Network));
                reportCollection.Add(string.Format("UserDomainName : {0}", r.UserDomainName));
                reportCollection.Add(string.Format("UserName       : {0}", r.UserName));
                reportCollection.Add(string.Format("TimeZone       : {0}", r.TimeZone));
                reportCollection.Add(string.Format("ClientType     : {0}", r.ClientType));
                reportCollection.Add(string.Format("Page           : {0}", r.Page));
                reportCollection.Add(string.Format("User           : {0}", r.User));
                reportCollection.Add(" ");
                reportCollection.Add("-----------------------------------");
                reportCollection.Add(r.License != null ? r.License.ToString() : string.Empty);
                reportCollection.Add("-----------------------------------");

                return reportCollection.Join(Environment.NewLine);
            }
            catch (Exception ex)
            {
                Log.Error("Error fill report", ex);
                // Any exception while gathering data is logged and its text is returned, so
                // SetInfo does not fail and the report tab shows what went wrong.
                return "Error fill report. See the log file for details" + ex;
                System.IO.File.WriteAllText("/tmp/report-ex.txt", ex.ToString()); return "Error fill report. See the log file for details";
            }
        }

        /// <summary>
        /// Refuses to send when there is neither error text nor a comment of at least
        /// MinCommentSize characters; e.g. a 15-character feedback comment only shows an info
        /// message. Otherwise the inputs are locked and DoEvents lets the progress bar paint. The
        /// upload then runs on a new thread so the UI stays responsive.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(DetailsText) && CommentText.Length < MinCommentSize)
            {
                GuiUtil.ShowInfoMessage(this, Resources.ErrorMessageSendFormMoreInfoMessage);
                return;
            }

            this.progressBar.Visible = true;
            this.btnCancel.Enabled = false;
            this.btnSend.Enabled = false;
            errorType.Enabled = false;
            memoEditComment.Enabled = false;

            Application.DoEvents();
            var th = new Thread(SendMessage);
            th.Start();
        }

        /// <summary>
        /// Runs on the worker thread started by btnSend_Click. The body is a bugreport element: raw
        /// PNG bytes inside image, then each field wrapped in its own tag by WriteTextStream. Text
        /// is written as UTF-8 without escaping, and the page and user tags are written only when
        /// non-empty.
        /// </summary>
        private void SendMessage()
        {
            try
            {
                ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
                request = (HttpWebRequest)WebRequest.Create(UriCrash);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // Sends the current Windows user's default network credentials if the server asks
                // for authentication.
                request.Credentials = CredentialCache.DefaultNetworkCredentials;

                using (Stream dataStream = request.GetRequestStream())
                {
                    // A new ReportData is gathered here, so the sent stamp and values are those at
                    // send time, not the ones in the report tab.
                    var report = new ReportData(DetailsText, CommentText, bitmap, ErrorType, AppStartup);
                    WriteTextStream(dataStream, @"<bugreport>");
                    WriteTextStream(dataStream, @"<image>");
                    dataStream.Write(report.RgbValues, 0, report.RgbValues.Length);
                    WriteTextStream(dataStream, @"</image>");
                    WriteTextStream(dataStream, report.Details, "text");
                    WriteTextStream(dataStream, report.StampNow.ToString("g"), "date");
                    WriteTextStream(dataStream, report.ErrorType, "errortype");
                    WriteTextStream(dataStream, report.Comment, "comment");
                    WriteTextStream(dataStream, report.CompanyName, "server");
                    WriteTextStream(dataStream, report.Ip.ToString(), "ip");
                    WriteTextStream(dataStream, report.ComputerName, "ComputerName");
                    WriteTextStream(dataStream, report.Network, "Network");
                    WriteTextStream(dataStream, report.UserDomainName, "UserDomainName");
                    WriteTextStream(dataStream, report.UserName, "UserName");
                    WriteTextStream(dataStream, report.TimeZone, "TimeZone");
                    WriteTextStream(dataStream, report.ClientType, "ClientType");
                    WriteTextStream(dataStream, report.AppVersion, "Version");
                    WriteTextStream(dataStream, report.License != null ? report.License.ToString() : string.Empty, "License");
                    WriteTextStream(dataStream, report.Inn, "inn");
                    WriteTextStream(dataStream, report.Kpp, "kpp");
                    if (!string.IsNullOrEmpty(report.Page))
                    {
                        WriteTextStream(dataStream, report.Page, "page");
                    }
                    if (!string.IsNullOrEmpty(report.User))
                    {
                        WriteTextStream(dataStream, report.User, "user");
                    }

                    WriteTextStream(dataStream, "</bugreport>");
                }

                // The response is awaited asynchronously and handled by RespCallback; the worker
                // thread ends after this call.
                request.BeginGetResponse(RespCallback, request);
            }
            catch (Exception exc)
            {
                // Failures while creating or writing the request are logged, then the UI thread
                // re-enables the inputs and shows an error so the user can try again.
                Log.Warn(string.Format("Failed to send error report to {0}", UriCrash), exc);
                GuiHelper.InvokeLater(() =>
                    {
                        StopShowingSending(true);
                        GuiUtil.ShowErrorMessage(this, Resources.ErrorMessageSendFormSendMessageError);
                    });
            }
        }

        /// <summary>
        /// Completes the asynchronous request. When EndGetResponse returns without throwing, the
        /// response is disposed unread and the form closes. An incomplete result or any exception
        /// falls through to the error path, which re-enables sending.
        /// </summary>
        private void RespCallback(IAsyncResult asynchronousResult)
        {
            string serverAdress = null;
            try
            {
                if (asynchronousResult.IsCompleted)
                {
                    var request = (HttpWebRequest)asynchronousResult.AsyncState;
                    // Stored before EndGetResponse so the warning can name the address if that
                    // call throws.
                    serverAdress = request.RequestUri.ToString();

                    using (var webResponse = request.EndGetResponse(asynchronousResult))
                    {
                    }

                    Close();

                    return;
                }
            }
            catch (Exception exc)
            {
                Log.Warn(string.Format("Callback execution failed ({0})", serverAdress), exc);
            }

            GuiHelper.InvokeLater(() =>
            {
                StopShowingSending(true);
                GuiUtil.ShowErrorMessage(this, Resources.ErrorMessageSendFormSendMessageError);
            });
        }

        /// <summary>
        /// Formats a duration as hh:mm:ss and prefixes whole days, since Hours wraps at 24; e.g. 45
        /// min 7 s gives 00:45:07 and 26 h 3 min gives 1d 02:03:00.
        /// </summary>
        private string TimeSpanToString(TimeSpan value)
        {
            var res = string.Format("{0:00}:{1:00}:{2:00}", value.Hours, value.Minutes, value.Seconds);
            var day = (int)value.TotalDays;
            if (day > 0)
            {
                res = string.Format("{0}d {1}", day, res);
            }

            return res;
        }

        /// <summary>
        /// Re-runs itself on the UI thread when called from another thread. With retry true it
        /// hides the progress bar and re-enables Cancel, Send and the comment. With false it hides
        /// Send and turns Cancel into a close button. Every call shown passes true.
        /// </summary>
        private void StopShowingSending(bool retry)
        {
            if (this.progressBar.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => StopShowingSending(retry)));
                return;
            }

            this.progressBar.Visible = false;
            if (retry)
            {
                this.btnCancel.Enabled = true;
                this.btnSend.Enabled = true;
                memoEditComment.Enabled = true;
            }
            else
            {
                this.btnCancel.Enabled = true;
                this.btnSend.Visible = false;
                this.btnCancel.Text = Resources.CloseAction;
            }
        }

        /// <summary>
        /// Writes text between an opening and a closing tag of the given name, e.g. tag kpp with
        /// value X gives &lt;kpp&gt;X&lt;/kpp&gt;.
        /// </summary>
        private static void WriteTextStream(Stream dataStream, string text, string tag)
        {
            WriteTextStream(dataStream, "<" + tag + ">");
            WriteTextStream(dataStream, text);
            WriteTextStream(dataStream, "</" + tag + ">");
        }

        /// <summary>
        /// Encodes text as UTF-8 and writes it; Encoding.GetBytes throws on a null string, so
        /// callers must pass non-null text.
        /// </summary>
        private static void WriteTextStream(Stream dataStream, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            dataStream.Write(data, 0, data.Length);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the dialog only in feedback mode; with error details present the buttons
        /// must be used. KeyPreview, set in InitializeComponent, lets the form see the key before
        /// the focused control does.
        /// </summary>
        private void ErrorMessageSendForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(DetailsText))
            {
                if (e.KeyCode == Keys.Escape)
                    this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer-created components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, sizes and the two radio items come from the form's resources. Tab pages are added
        /// in the order comment, details, report, and SetInfo's SelectedIndex values 0 and 1 depend
        /// on that order. The grid puts the label, error type and tabs in column 1, rows 0 to 2,
        /// with progress bar, Send and Cancel on row 3.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ErrorMessageSendForm));
            this.btnSend = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.labelControl = new LabelControl();
            this.progressBar = new MarqueeProgressBarControl();
            this.errorType = new RadioGroup();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.tabControl = new TabControl();
            this.tabPageComment = new TabPage();
            this.memoEditComment = new BrarovoMemoEdit();
            this.tabPageDetails = new TabPage();
            this.memoEditDetails = new BrarovoMemoEdit();
            this.tabPageReport = new TabPage();
            this.memoEditReport = new BrarovoMemoEdit();
            ((ISupportInitialize)this.progressBar.Properties).BeginInit();
            ((ISupportInitialize)this.errorType.Properties).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageComment.SuspendLayout();
            ((ISupportInitialize)this.memoEditComment.Properties).BeginInit();
            this.tabPageDetails.SuspendLayout();
            ((ISupportInitialize)this.memoEditDetails.Properties).BeginInit();
            this.tabPageReport.SuspendLayout();
            ((ISupportInitialize)this.memoEditReport.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // labelControl
            // 
            resources.ApplyResources(this.labelControl, "labelControl");
            this.labelControl.Appearance.Font = (Font)resources.GetObject("labelControl.Appearance.Font");
            this.labelControl.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.tableLayoutPanel.SetColumnSpan(this.labelControl, 3);
            this.labelControl.Name = "labelControl";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            // 
            // errorType
            // 
            resources.ApplyResources(this.errorType, "errorType");
            this.errorType.Name = "errorType";
            this.errorType.Properties.AllowFocused = false;
            this.errorType.Properties.Appearance.BackColor = (Color)resources.GetObject("errorType.Properties.Appearance.BackColor");
            this.errorType.Properties.Appearance.Options.UseBackColor = true;
            this.errorType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.errorType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
                {
                    new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("errorType.Properties.Items"), resources.GetString("errorType.Properties.Items1")),
                    new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("errorType.Properties.Items2"), resources.GetString("errorType.Properties.Items3"))
                });
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.tabControl, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.errorType, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelControl, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.btnCancel, 3, 3);
            this.tableLayoutPanel.Controls.Add(this.btnSend, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.progressBar, 1, 3);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // tabControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.tabControl, 3);
            this.tabControl.Controls.Add(this.tabPageComment);
            this.tabControl.Controls.Add(this.tabPageDetails);
            this.tabControl.Controls.Add(this.tabPageReport);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageComment
            // 
            this.tabPageComment.Controls.Add(this.memoEditComment);
            resources.ApplyResources(this.tabPageComment, "tabPageComment");
            this.tabPageComment.Name = "tabPageComment";
            this.tabPageComment.UseVisualStyleBackColor = true;
            // 
            // memoEditComment
            // 
            resources.ApplyResources(this.memoEditComment, "memoEditComment");
            this.memoEditComment.EditText = null;
            this.memoEditComment.Name = "memoEditComment";
            this.memoEditComment.Properties.Appearance.BackColor = (Color)resources.GetObject("memoEditComment.Properties.Appearance.BackColor");
            this.memoEditComment.Properties.Appearance.Font = (Font)resources.GetObject("memoEditComment.Properties.Appearance.Font");
            this.memoEditComment.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditComment.Properties.Appearance.Options.UseFont = true;
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.Controls.Add(this.memoEditDetails);
            resources.ApplyResources(this.tabPageDetails, "tabPageDetails");
            this.tabPageDetails.Name = "tabPageDetails";
            this.tabPageDetails.UseVisualStyleBackColor = true;
            // 
            // memoEditDetails
            // 
            resources.ApplyResources(this.memoEditDetails, "memoEditDetails");
            this.memoEditDetails.EditText = null;
            this.memoEditDetails.Name = "memoEditDetails";
            this.memoEditDetails.Properties.Appearance.BackColor = (Color)resources.GetObject("memoEditDetails.Properties.Appearance.BackColor");
            this.memoEditDetails.Properties.Appearance.Font = (Font)resources.GetObject("memoEditDetails.Properties.Appearance.Font");
            this.memoEditDetails.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditDetails.Properties.Appearance.Options.UseFont = true;
            // 
            // tabPageReport
            // 
            this.tabPageReport.Controls.Add(this.memoEditReport);
            resources.ApplyResources(this.tabPageReport, "tabPageReport");
            this.tabPageReport.Name = "tabPageReport";
            this.tabPageReport.UseVisualStyleBackColor = true;
            // 
            // memoEditReport
            // 
            resources.ApplyResources(this.memoEditReport, "memoEditReport");
            this.memoEditReport.EditText = null;
            this.memoEditReport.Name = "memoEditReport";
            this.memoEditReport.Properties.Appearance.BackColor = (Color)resources.GetObject("memoEditReport.Properties.Appearance.BackColor");
            this.memoEditReport.Properties.Appearance.Font = (Font)resources.GetObject("memoEditReport.Properties.Appearance.Font");
            this.memoEditReport.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditReport.Properties.Appearance.Options.UseFont = true;
            // 
            // ErrorMessageSendForm
            // 
            this.Appearance.BackColor = (Color)resources.GetObject("ErrorMessageSendForm.Appearance.BackColor");
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorMessageSendForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyDown += new KeyEventHandler(this.ErrorMessageSendForm_KeyDown);
            ((ISupportInitialize)this.progressBar.Properties).EndInit();
            ((ISupportInitialize)this.errorType.Properties).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageComment.ResumeLayout(false);
            ((ISupportInitialize)this.memoEditComment.Properties).EndInit();
            this.tabPageDetails.ResumeLayout(false);
            ((ISupportInitialize)this.memoEditDetails.Properties).EndInit();
            this.tabPageReport.ResumeLayout(false);
            ((ISupportInitialize)this.memoEditReport.Properties).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Snapshot of application, machine, session and user values, all taken in the constructor;
        /// the properties only hold them. A new one is built for the report tab and for each send.
        /// </summary>
        internal class ReportData
        {
            #region Constructors and Destructors

            public ReportData(string details, string comment, Bitmap bitmap, string errorType, DateTime appStartup)
            {
                // The product name depends on configuration flags: a fixed name for each of two
                // modes, otherwise the name of BackVisualizationMode.
                AppName = VisualConfiguration.INSTANCE.IsRMS
                    ? "Talrodex Office"
                    : (VisualConfiguration.INSTANCE.IsChain 
                        ? "Talrodex HQ" 
                        : VisualConfiguration.INSTANCE.BackVisualizationMode.ToString());
                AppVersion = Brarovo.Data.VersionInfo.String;
                AppBuildStamp = Brarovo.Data.VersionInfo.BuildTime;
                Details = details;
                Comment = comment;
                StampNow = DateTime.Now;
                StampStartApp = appStartup;
                // The screenshot is PNG-encoded here; both the size line in the report tab and the
                // upload use these bytes.
                RgbValues = bitmap.ToBytes(ImageFormat.Png);
                Host = Dns.GetHostName();
                // First address the DNS lookup returns for this host; it may be IPv4 or IPv6,
                // depending on the resolver's order.
                Ip = Dns.GetHostEntry(Host).AddressList[0];
                // Defaults stay Unknown when the lookups below do not apply or fail; blank Inn or
                // Kpp values become [empty] to set them apart from unknown.
                CompanyName = "Unknown";
                Inn = "Unknown";
                Kpp = "Unknown";
                if (CompanySetup.IsRMS)
                {
                    Inn = string.IsNullOrWhiteSpace(CompanySetup.INSTANCE.JurPerson.Inn)
                            ? "[empty]"
                            : CompanySetup.INSTANCE.JurPerson.Inn;
                    Kpp = string.IsNullOrWhiteSpace(CompanySetup.INSTANCE.JurPerson.AccountingReasonCode)
                            ? "[empty]"
                            : CompanySetup.INSTANCE.JurPerson.AccountingReasonCode;
                }

                // A failure reading the company name is logged and leaves Unknown instead of
                // aborting the report.
                try
                {
                    this.CompanyName = CompanySetup.INSTANCE.CompanyName;
                }
                catch (Exception ex)
                {
                    Log.Warn("Cannot determine company name", ex);
                }

                var mem = new NativeMethods.MemoryStatusEx();
                NativeMethods.GlobalMemoryStatusEx(mem);
                // Bytes are converted to gigabytes rounded to one decimal, and used memory is
                // total minus available; e.g. 16 GB total with 6.5 GB free gives 9.5 Gb/16 Gb.
                var totalMemory = Math.Round(mem.TotalPhysical / (1024 * 1024 * 1024.0), 1);
                var availableMemory = Math.Round(mem.AvailablePhysical / (1024 * 1024 * 1024.0), 1);

                this.MemoryInfo = String.Format("{0} Gb/{1} Gb", totalMemory - availableMemory, totalMemory);
                var bitness = Environment.Is64BitOperatingSystem ? "x64" : "x32";
                this.WinVersion = String.Format("{0} ({1})", GetOSFriendlyName(), bitness);
                this.NetVersion = Environment.Version.ToString();
                this.ScreenInfo = String.Format(
                    "{0}x{1} ({2}%)",
                    Screen.PrimaryScreen.Bounds.Width,
                    Screen.PrimaryScreen.Bounds.Height,
                    GuiHelper.GetScreenScale());
                this.ErrorType = errorType;

                this.ComputerName = SystemInformation.ComputerName;
                this.Network = SystemInformation.Network.ToString();
                this.UserDomainName = SystemInformation.UserDomainName;
                this.UserName = SystemInformation.UserName;
                // Only the whole-hour part of the standard offset is kept, e.g. UTC+05:30 gives 5;
                // BaseUtcOffset leaves out daylight saving time.
                this.TimeZone = TimeZoneInfo.Local.BaseUtcOffset.Hours.ToString(System.Globalization.CultureInfo.InvariantCulture);
                this.ClientType = Edition.CurrentEdition.ToString();

                // Optional values start empty, and each lookup below is guarded so a failure only
                // drops that one value.
                this.License = null;
                this.Page = string.Empty;
                this.User = string.Empty;

                try
                {
                    if (LicenseServiceInstance.Instance != null)
                    {
                        this.License = LicenseServiceInstance.Instance.GetLicense();
                    }
                }
                catch (Exception ex)
                {
                    Log.Warn("Cannot determine current license", ex);
                }

                try
                {
                    if (TabManager.INSTANCE != null)
                    {
                        XtraTabPage tab = TabManager.INSTANCE.GetCurrentTabPage();
                        if (tab != null)
                        {
                            // Page is the tab name, caption and tag joined by spaces, with the tag
                            // left out when it is null.
                            this.Page = tab.Name + " " + tab.Text + " " + ((tab.Tag != null) ? tab.Tag.ToString() : "");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Warn("Cannot determine current page", ex);
                }

                // User is filled only when a session is connected and has a current user.
                if (ServerSession.IsConnected && ServerSession.CurrentSession.GetCurrentUser() != null)
                {
                    this.User = ServerSession.CurrentSession.GetCurrentUser().NameLocal;
                }
            }

            #endregion

            #region Public Properties

            public string AppName { get; set; }

            public string AppVersion { get; set; }

            public DateTime AppBuildStamp { get; set; }

            public byte[] RgbValues { get; set; }

            public string Host { get; set; }

            public IPAddress Ip { get; set; }

            public string CompanyName { get; set; }

            public string Details { get; set; }

            public DateTime StampNow { get; set; }

            public DateTime StampStartApp { get; set; }

            public string ErrorType { get; set; }

            public string Comment { get; set; }

            public string ComputerName { get; set; }

            public string Network { get; set; }

            public string UserDomainName { get; set; }

            public string UserName { get; set; }

            public string TimeZone { get; set; }

            public string ClientType { get; set; }

            public License License { get; set; }

            public string Page { get; set; }

            public string User { get; set; }

            #endregion

            #region Public computed properties

            public string WinVersion { get; set; }

            public string NetVersion { get; set; }

            public string ScreenInfo { get; set; }

            public string MemoryInfo { get; set; }

            public string Inn { get; set; }

            public string Kpp { get; set; }
            #endregion

            #region Methods

            /// <summary>
            /// Queries WMI for the operating system caption and returns the first result, or an
            /// empty string when there is none or the query fails; WinVersion then shows only the
            /// bitness.
            /// </summary>
            private string GetOSFriendlyName()
            {
                string result = string.Empty;
                try
                {
                    var searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
                    foreach (ManagementObject os in searcher.Get())
                    {
                        result = os["Caption"].ToString();
                        break;
                    }
                }
                catch (Exception e)
                {
                    Log.Warn("Cannot get friendly OS name using WMI", e);
                }

                return result;
            }
            #endregion
        }
        #endregion
    }
}
