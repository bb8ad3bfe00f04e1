namespace Brarovo.UI.PrintTemplates.Reports.OP6
{
    partial class HourlyConceptionOP6TemplateContainer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Brarovo.UI.PrintTemplates.Reports.OP6.HourlyConceptionOP6TemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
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
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport.ReportGuid = "7ad8139f26954f04b2535222233bb299";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(global::Brarovo.UI.PrintTemplates.Reports.OP6.OP6TemplateProperties);
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(global::Brarovo.UI.PrintTemplates.Reports.OP6.OP6TemplateItem);
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.bindingSourceItems;
            this.stiReportDataSource2.Name = "bindingSourceItems";
            // 
            // HourlyConceptionOP6TemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HourlyConceptionOP6TemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private System.Windows.Forms.BindingSource bindingSourceItems;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;

        #endregion Component Designer generated code
    }
}
