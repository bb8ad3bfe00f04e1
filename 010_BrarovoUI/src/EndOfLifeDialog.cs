/*
 * Dialog that shows end-of-life text chosen by the current date, plus a button that opens a notes
 * page for the licensed organization.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI {
    public class EndOfLifeDialog : XtraForm {
        /// <summary>
        /// Compared with the local clock in the constructor, so the wording switches at local
        /// midnight on this date.
        /// </summary>
        public static readonly DateTime DateStopSupporting = new DateTime(2025, 7, 1);

        private System.ComponentModel.IContainer components;
        private LabelControl labelControl;
        private SimpleButton buttonMore;
        private TableLayoutPanel tableLayoutPanel1;

        public EndOfLifeDialog() {
            InitializeComponent();
            // In the designer the label keeps its designed text and no resources are formatted.
            if(VsHelper.IsDesigntime) {
                return;
            }

            // Local clock against DateStopSupporting: before it the before-end text is shown, from
            // that moment on the after-end text. Both get "Talrodex" as {0}.
            labelControl.Text = DateTime.Now < DateStopSupporting ? 
                string.Format(CommonBackOfficeResources.EndOfLifeDialogTextBeforeEndOfLife, "Talrodex") : 
                string.Format(CommonBackOfficeResources.EndOfLifeDialogTextAfterEndOfLife, "Talrodex");
        }

        /// <summary>
        /// Returns false unconditionally, whatever the date or license.
        /// </summary>
        public static bool ShouldShowBar() {
            return false;
        }

        private void buttonMore_Click(object sender, EventArgs e) {
            // The organization ID is substituted as {0} into the Styles.EolNotesUrl format before
            // the page is opened.
            var organizationId = LicenseServiceInstance.Instance.GetLicense().CrmOrganizationId;
            SafeBrowserOpener.SafeOpen(string.Format(Styles.EolNotesUrl, organizationId));
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label spans three layout columns in row 0, and the button sits in column 1 of row 2.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EndOfLifeDialog));
            labelControl = new LabelControl();
            buttonMore = new SimpleButton();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // labelControl
            labelControl.Appearance.Font = (Font)resources.GetObject("labelControl.Appearance.Font");
            labelControl.Appearance.ForeColor = (Color)resources.GetObject("labelControl.Appearance.ForeColor");
            labelControl.Appearance.Options.UseFont = true;
            labelControl.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControl, "labelControl");
            tableLayoutPanel1.SetColumnSpan(labelControl, 3);
            labelControl.Name = "labelControl";
            // buttonMore
            buttonMore.Appearance.Font = (Font)resources.GetObject("buttonMore.Appearance.Font");
            buttonMore.Appearance.Options.UseFont = true;
            resources.ApplyResources(buttonMore, "buttonMore");
            buttonMore.Name = "buttonMore";
            buttonMore.Click += buttonMore_Click;
            // tableLayoutPanel1
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(labelControl, 0, 0);
            tableLayoutPanel1.Controls.Add(buttonMore, 1, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // EndOfLifeDialog
            Appearance.ForeColor = (Color)resources.GetObject("EndOfLifeDialog.Appearance.ForeColor");
            Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EndOfLifeDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Show;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
