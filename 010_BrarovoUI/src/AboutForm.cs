using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common.Licensing;
using Brarovo.Framework.Common.Office;

namespace Brarovo.UI
{
    public class AboutForm : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private LabelControl labelControlPartOf;
        private LabelControl labelControlCopyright;
        private SimpleButton simpleButtonOK;
        private LabelControl labelControlEdition;
        private LabelControl labelControlAllRightsReserved;
        private GroupBox gbLicenseInfo;
        private MemoEdit meLicenseInfo;

        public AboutForm()
        {
            // When DesignMode is true the constructor returns before any control exists, so none
            // of the text below is set.
            if (DesignMode)
            {
                return;
            }

            // Must run before the text assignments, because the label and memo fields stay null
            // until it creates them.
            InitializeComponent();

            // Shows "Talrodex Office" only for BACK_OFFICE and "Talrodex HQ" for every other mode,
            // followed by a space and the current version.
            labelControlEdition.Text = string.Format("{0} {1}", Edition.CurrentEdition == BackVisualizationMode.BACK_OFFICE ? "Talrodex Office" : "Talrodex HQ",
                Data.VersionInfo.CurrentVersion);
            labelControlPartOf.Text = $"{VisualConfiguration.PART_OF_BRAND}, {"Enterprise Resource Planning System."}";
            labelControlCopyright.Text = VisualConfiguration.COPYRIGHT;
            labelControlAllRightsReserved.Text = "All rights reserved.";

            // The whole license object is rendered through its ToString into the read-only,
            // non-wrapping memo.
            meLicenseInfo.Text = LicenseServiceInstance.Instance.GetLicense().ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(AboutForm));
            labelControlPartOf = new LabelControl();
            labelControlCopyright = new LabelControl();
            simpleButtonOK = new SimpleButton();
            labelControlEdition = new LabelControl();
            labelControlAllRightsReserved = new LabelControl();
            gbLicenseInfo = new GroupBox();
            meLicenseInfo = new MemoEdit();
            gbLicenseInfo.SuspendLayout();
            ((ISupportInitialize)meLicenseInfo.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlPartOf
            // 
            labelControlPartOf.Appearance.Font = (Font)resources.GetObject("labelControlPartOf.Appearance.Font");
            labelControlPartOf.Appearance.ForeColor = (Color)resources.GetObject("labelControlPartOf.Appearance.ForeColor");
            labelControlPartOf.Appearance.Options.UseFont = true;
            labelControlPartOf.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControlPartOf, "labelControlPartOf");
            labelControlPartOf.Name = "labelControlPartOf";
            // 
            // labelControlCopyright
            // 
            labelControlCopyright.Appearance.Font = (Font)resources.GetObject("labelControlCopyright.Appearance.Font");
            labelControlCopyright.Appearance.ForeColor = (Color)resources.GetObject("labelControlCopyright.Appearance.ForeColor");
            labelControlCopyright.Appearance.Options.UseFont = true;
            labelControlCopyright.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControlCopyright, "labelControlCopyright");
            labelControlCopyright.Name = "labelControlCopyright";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.DialogResult = DialogResult.OK;
            simpleButtonOK.Name = "simpleButtonOK";
            // 
            // labelControlEdition
            // 
            labelControlEdition.Appearance.Font = (Font)resources.GetObject("labelControlEdition.Appearance.Font");
            labelControlEdition.Appearance.ForeColor = (Color)resources.GetObject("labelControlEdition.Appearance.ForeColor");
            labelControlEdition.Appearance.Options.UseFont = true;
            labelControlEdition.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControlEdition, "labelControlEdition");
            labelControlEdition.Name = "labelControlEdition";
            // 
            // labelControlAllRightsReserved
            // 
            labelControlAllRightsReserved.Appearance.Font = (Font)resources.GetObject("labelControlAllRightsReserved.Appearance.Font");
            labelControlAllRightsReserved.Appearance.ForeColor = (Color)resources.GetObject("labelControlAllRightsReserved.Appearance.ForeColor");
            labelControlAllRightsReserved.Appearance.Options.UseFont = true;
            labelControlAllRightsReserved.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControlAllRightsReserved, "labelControlAllRightsReserved");
            labelControlAllRightsReserved.Name = "labelControlAllRightsReserved";
            // 
            // gbLicenseInfo
            // 
            resources.ApplyResources(gbLicenseInfo, "gbLicenseInfo");
            gbLicenseInfo.Controls.Add(meLicenseInfo);
            gbLicenseInfo.Name = "gbLicenseInfo";
            gbLicenseInfo.TabStop = false;
            // 
            // meLicenseInfo
            // 
            resources.ApplyResources(meLicenseInfo, "meLicenseInfo");
            meLicenseInfo.Name = "meLicenseInfo";
            meLicenseInfo.Properties.Appearance.Font = (Font)resources.GetObject("meLicenseInfo.Properties.Appearance.Font");
            meLicenseInfo.Properties.Appearance.Options.UseFont = true;
            meLicenseInfo.Properties.BorderStyle = BorderStyles.NoBorder;
            meLicenseInfo.Properties.ReadOnly = true;
            meLicenseInfo.Properties.WordWrap = false;
            // 
            // AboutForm
            // 
            Appearance.ForeColor = (Color)resources.GetObject("AboutForm.Appearance.ForeColor");
            Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonOK;
            Controls.Add(gbLicenseInfo);
            Controls.Add(simpleButtonOK);
            Controls.Add(labelControlAllRightsReserved);
            Controls.Add(labelControlCopyright);
            Controls.Add(labelControlEdition);
            Controls.Add(labelControlPartOf);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Show;
            gbLicenseInfo.ResumeLayout(false);
            ((ISupportInitialize)meLicenseInfo.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
