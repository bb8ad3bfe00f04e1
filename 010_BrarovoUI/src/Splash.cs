using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common.Office;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
    internal class Splash : XtraForm
    {
        private const string BrandTextColorTag = "SplashScreenTextColorHex";

        private System.ComponentModel.Container components;
        private LabelControl labelControlAllRights;
        private LabelControl labelControlCopyright;
        private LabelControl labelControlBrarovoVersion;

        public Splash()
        {
            if (DesignMode) return;
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.DoubleBuffer, true);

            // Back-office edition gets the Office name; every other edition gets the HQ name.
            var brarovoName = Edition.CurrentEdition == BackVisualizationMode.BACK_OFFICE ? "Talrodex Office" : "Talrodex HQ";
            labelControlBrarovoVersion.Text = brarovoName + " " + VersionInfo.CurrentVersion;

            labelControlCopyright.Text = VisualConfiguration.COPYRIGHT;
            labelControlAllRights.Text = "All rights reserved.";
        }

        private void Splash_Load(object sender, EventArgs e)
        {
            // Load runs after InitializeComponent, so this key replaces the designer's
            // TransparencyKey; areas painted in magenta become see-through.
            BackColor = Color.Magenta;
            TransparencyKey = Color.Magenta;
            BackgroundImage = Resources.ResourceManager.GetObject("OfficeSplash") as Bitmap;
            ApplyBrandStyles();
        }

        private void ApplyBrandStyles()
        {
            // A missing or non-string resource returns early, leaving the label colors unchanged.
            var brandStyles = Resources.ResourceManager.GetObject("OfficeStyles") as string;
            if (brandStyles == null) return;
            var xd = new XmlDocument();
            xd.LoadXml(brandStyles);
            // Only the first element with the tag is used; a value such as "#RRGGBB" is parsed by
            // ColorTranslator.FromHtml.
            var brandTextColor = ColorTranslator.FromHtml(xd.GetElementsByTagName(BrandTextColorTag)[0].InnerText);
            // Only LabelControls placed directly on the form are recolored.
            foreach (var labelControl in Controls.OfType<LabelControl>())
                labelControl.ForeColor = brandTextColor;
        }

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            labelControlBrarovoVersion = new LabelControl();
            labelControlCopyright = new LabelControl();
            labelControlAllRights = new LabelControl();
            SuspendLayout();
            // labelControlBrarovoVersion
            labelControlBrarovoVersion.Appearance.Font = (Font)resources.GetObject("labelControlBrarovoVersion.Appearance.Font");
            labelControlBrarovoVersion.Appearance.ForeColor = (Color)resources.GetObject("labelControlBrarovoVersion.Appearance.ForeColor");
            labelControlBrarovoVersion.Appearance.Options.UseFont = true;
            labelControlBrarovoVersion.Appearance.Options.UseForeColor = true;
            labelControlBrarovoVersion.Appearance.Options.UseTextOptions = true;
            labelControlBrarovoVersion.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(labelControlBrarovoVersion, "labelControlBrarovoVersion");
            labelControlBrarovoVersion.Name = "labelControlBrarovoVersion";
            // labelControlCopyright
            labelControlCopyright.Appearance.Font = (Font)resources.GetObject("labelControlCopyright.Appearance.Font");
            labelControlCopyright.Appearance.ForeColor = (Color)resources.GetObject("labelControlCopyright.Appearance.ForeColor");
            labelControlCopyright.Appearance.Options.UseFont = true;
            labelControlCopyright.Appearance.Options.UseForeColor = true;
            labelControlCopyright.Appearance.Options.UseTextOptions = true;
            labelControlCopyright.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(labelControlCopyright, "labelControlCopyright");
            labelControlCopyright.Name = "labelControlCopyright";
            // labelControlAllRights
            labelControlAllRights.Appearance.Font = (Font)resources.GetObject("labelControlAllRights.Appearance.Font");
            labelControlAllRights.Appearance.ForeColor = (Color)resources.GetObject("labelControlAllRights.Appearance.ForeColor");
            labelControlAllRights.Appearance.Options.UseFont = true;
            labelControlAllRights.Appearance.Options.UseForeColor = true;
            labelControlAllRights.Appearance.Options.UseTextOptions = true;
            labelControlAllRights.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(labelControlAllRights, "labelControlAllRights");
            labelControlAllRights.Name = "labelControlAllRights";
            // Splash
            Appearance.BackColor = (Color)resources.GetObject("Splash.Appearance.BackColor");
            Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            Controls.Add(labelControlAllRights);
            Controls.Add(labelControlCopyright);
            Controls.Add(labelControlBrarovoVersion);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Splash";
            TransparencyKey = Color.FromArgb(64, 0, 64);
            Load += Splash_Load;
            ResumeLayout(false);
        }
    }

}
