using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Localization;
using Brarovo.Front.Stimulsoft;
using Brarovo.UI.PrintTemplates.Manager;
using Brarovo.UI.PrintTemplates.Properties;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GlobalEvents = Stimulsoft.Report.StiOptions.Engine.GlobalEvents;


namespace Brarovo.UI.PrintTemplates
{
    public class PrintTemplateContainer : XtraUserControl, IPrintTemplateContainer
    {
        private IContainer components;
        protected internal StiReport stiReport;

        protected PrintTemplateContainer()
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime)
            {
                return;
            }

            SetupEngineVersionV2();

            stiReport.GlobalizationManager = new GlobalizationManager(Resources.ResourceManager, Localizer.Culture);
            stiReport.Culture = Localizer.Culture.Name;
            GlobalEvents.ReportLoaded += StimulsoftGlobalEvents_ReportLoaded;
            ReportOwner = MainFormInstance.MainForm;
        }

        protected void SetupEngineVersionV2()
        {
            stiReport.EngineVersion = StiEngineVersion.EngineV2;
        }

        public IWin32Window ReportOwner { get; set; }

        StiReport IPrintTemplateContainer.StiReport => stiReport;

        public bool IsNotSavedDocument { get; protected set; }

        private void StimulsoftGlobalEvents_ReportLoaded(object sender, EventArgs e)
        {
            GlobalEvents.ReportLoaded -= StimulsoftGlobalEvents_ReportLoaded;

            InitializeReportSource();
        }

        private void InitializeReportSource()
        {
            var reportSource = TemplateHelper.TryGetPrintTemplateDataFromServer(GetType());

            if (!string.IsNullOrEmpty(reportSource))
            {
                stiReport.ReportSource = reportSource;
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintTemplateContainer));
            this.stiReport = new Stimulsoft.Report.StiReport();
            this.SuspendLayout();
            // 
            // stiReport
            // 
            this.stiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.stiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiReport.ReportAlias = "Report";
            this.stiReport.ReportGuid = "8316cc04e4f94b6c8cfd436d70065320";
            this.stiReport.ReportName = "Report";
            this.stiReport.ReportSource = null;
            this.stiReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.stiReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.stiReport.UseProgressInThread = false;
            // 
            // PrintTemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PrintTemplateContainer";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
