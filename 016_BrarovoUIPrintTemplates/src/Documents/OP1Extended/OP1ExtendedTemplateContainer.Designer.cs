namespace Brarovo.UI.PrintTemplates.Documents.OP1Extended
{
    partial class OP1ExtendedTemplateContainer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private System.Windows.Forms.BindingSource bindingSourceSubProperties;
        private System.Windows.Forms.BindingSource bindingSourceItems;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OP1ExtendedTemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceSubProperties = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceSubProperties", this.bindingSourceSubProperties);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSubProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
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
            this.stiReport.ReportAlias = "ОП-1. Калькуляционная карта за период";
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport.ReportGuid = "c52f8b5d901f438b94a08c7193292077";
            this.stiReport.ReportName = "ОП-1. Калькуляционная карта за период";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(OP1ExtendedTemplateProperties);
            // 
            // bindingSourceSubProperties
            // 
            this.bindingSourceSubProperties.DataSource = typeof(OP1ExtendedTemplateSubProperties);
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(OP1ExtendedTemplateItem);
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.bindingSourceSubProperties;
            this.stiReportDataSource2.Name = "bindingSourceSubProperties";
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.bindingSourceItems;
            this.stiReportDataSource3.Name = "bindingSourceItems";
            // 
            // OP1ExtendedTemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OP1ExtendedTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSubProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
