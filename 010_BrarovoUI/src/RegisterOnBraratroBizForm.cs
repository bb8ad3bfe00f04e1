/*
 * Modal form that hosts a WebBrowser on the registration site and collects what the user entered
 * there. The Navigating handler copies input values from the page being left into
 * registrationInfo, keyed by the target path. Reaching the welcome path, or the bare base URL,
 * closes the form with OK. RegisterOnBraratroBiz then returns the collected info, or null for any
 * other dialog result.
 */
using DevExpress.XtraEditors;
using log4net;
using System;
using System.Drawing;
using System.Windows.Forms;
using Brarovo.Data;
using System.Runtime.InteropServices;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI {
    public class RegisterOnBraratroBizForm : XtraForm {
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(RegisterOnBraratroBizForm));
        /// <summary>
        /// Filled in step by step as pages are left; returned to the caller only on OK.
        /// </summary>
        private readonly BraratroBizRegistrationInfo registrationInfo = new BraratroBizRegistrationInfo();
        private const string RegisterSubUrl = "/Registration/Register";
        private const string ApproveValidationSubUrl = "/Registration/ApproveRegistration";
        private const string AfterRegisterNavigationSubUrl = "/Welcome/Index";
        private readonly string braratroBizWebUrl; 

        private System.ComponentModel.IContainer components;
        private WebBrowser webBrowser;

        private RegisterOnBraratroBizForm(string braratroBizWebUrl) {
            this.braratroBizWebUrl = braratroBizWebUrl;
            InitializeComponent();
            // Sized to the primary screen height less 80 pixels, so the page has nearly the full
            // screen height.
            Height = Screen.PrimaryScreen.Bounds.Height - 80;
        }

        public static BraratroBizRegistrationInfo RegisterOnBraratroBiz(string braratroBizWebUrl) {
            using(var form = new RegisterOnBraratroBizForm(braratroBizWebUrl)) {
                return form.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK
                    ? form.registrationInfo
                    : null;
            }
        }

        private void RegisterOnBraratroBizForm_Load(object sender, EventArgs e) {
            // Only the path is replaced; scheme, host, port and any query from the given base URL
            // are kept.
            var uri = new UriBuilder(new Uri(braratroBizWebUrl)) { Path = RegisterSubUrl };
            webBrowser.Navigate(uri.ToString());
        }

        /// <summary>
        /// Returns an empty string when there is no document, when the element ID is absent or when
        /// the COM call fails; the last two cases are logged.
        /// </summary>
        private static string GetValueFromInput(HtmlDocument doc, string name) {
            if(doc == null) {
                return string.Empty;
            }
            try {
                var element = doc.GetElementById(name);
                if(element == null) {
                    Log.ErrorFormat("Can't find element '{0}' in HtmlDocument", name);
                    return string.Empty;
                }
                // Reads the live DOM "value" property, so it gets what the user typed rather than
                // the page's original attribute.
                return (string)element.DomElement.GetProperty("value");
            } catch(COMException ex) {
                Log.Error(ex.ToString());
                return string.Empty;
            }
        }

        private void ReadParamsFromRegistrationPage() {
            registrationInfo.CompanyName = GetValueFromInput(webBrowser.Document, "CompanyName");
            registrationInfo.UserName = GetValueFromInput(webBrowser.Document, "UserName");
            registrationInfo.UserEmail = GetValueFromInput(webBrowser.Document, "Email");
            registrationInfo.Phone = GetValueFromInput(webBrowser.Document, "Phone");
        }

        private void ReadParamsFromApproveRegistrationPage() {
            registrationInfo.Password = GetValueFromInput(webBrowser.Document, "Password");
        }

        /// <summary>
        /// Navigating fires before the current page is unloaded, so its inputs can still be read;
        /// e.Url is the target, and each case is a case-insensitive prefix match on PathAndQuery
        /// tested in order.
        /// </summary>
        private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e) {
            Log.DebugFormat("Url: {0}", e.Url);
            if(e.Url.PathAndQuery.StartsWith(RegisterSubUrl, StringComparison.OrdinalIgnoreCase)) {
                ReadParamsFromRegistrationPage();
            } else if(e.Url.PathAndQuery.StartsWith(ApproveValidationSubUrl, StringComparison.OrdinalIgnoreCase)) {
                ReadParamsFromApproveRegistrationPage();
            } else if(e.Url.PathAndQuery.StartsWith(AfterRegisterNavigationSubUrl, StringComparison.OrdinalIgnoreCase)) {
                // Cancelling keeps the welcome page from loading; the form closes with OK at once.
                e.Cancel = true;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e) {
            Log.DebugFormat("Url: {0}", e.Url);
            // Also covers arriving at the welcome path or at the exact base URL without a
            // preceding Navigating match, for example after a redirect.
            if (e.Url.PathAndQuery.StartsWith(AfterRegisterNavigationSubUrl, StringComparison.OrdinalIgnoreCase) ||
                e.Url == new Uri(braratroBizWebUrl)) {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterOnBraratroBizForm));
            webBrowser = new WebBrowser();
            SuspendLayout();
            // webBrowser
            resources.ApplyResources(webBrowser, "webBrowser");
            webBrowser.MinimumSize = new Size(20, 20);
            webBrowser.Name = "webBrowser";
            webBrowser.Navigating += webBrowser_Navigating;
            webBrowser.Navigated += webBrowser_Navigated;
            // RegisterOnBraratroBizForm
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(webBrowser);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "RegisterOnBraratroBizForm";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Show;
            Load += RegisterOnBraratroBizForm_Load;
            ResumeLayout(false);
        }
    }
}
