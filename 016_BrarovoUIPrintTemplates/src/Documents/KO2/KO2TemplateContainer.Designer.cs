namespace Brarovo.UI.PrintTemplates.Documents.KO2
{
    partial class KO2TemplateContainer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KO2TemplateContainer));
            this.stiReportDataSource = new Stimulsoft.Report.Design.StiReportDataSource("KO2TemplateContainer", this);
            this.SuspendLayout();
            // 
            // stiReport
            // 
            this.stiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.stiReport.ReportAlias = "КО-2. Расходный кассовый ордер";
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource);
            this.stiReport.ReportGuid = "d322607b7445460eb7570240e37659a3";
            this.stiReport.ReportName = "КО-2. Расходный кассовый ордер";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // stiReportDataSource
            // 
            this.stiReportDataSource.Item = this;
            this.stiReportDataSource.Name = "KO2TemplateContainer";
            // 
            // KO2TemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KO2TemplateContainer";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
