using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Manager;
using Brarovo.UI.PrintTemplates.StiSubreports;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.GoodMoveSummaryReport
{
    [PrintTemplateInfo("GoodMoveSummaryReportTemplate", ResourceKeyForTitle = "GoodMoveSummaryReportTemplateTitle")]
    public class GoodMoveSummaryReportTemplateContainer : PrintTemplateContainer
    {
        protected GoodMoveSummaryReportTemplateContainer()
        {
            InitializeComponent();
        }

        public GoodMoveSummaryReportTemplateContainer(GoodMoveSummaryReportTemplateProperties properties, IEnumerable<GoodMoveSummaryReportTemplateItem> items)
            : this()
        {
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;
            SetupEngineVersionV2();
            stiReport.RegData(nameof(GoodMoveSummaryReportTemplateProperties), properties);
            stiReport.RegData(nameof(GoodMoveSummaryReportTemplateItem), items);

            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodMoveSummaryReportTemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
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
            this.stiReport.ReportAlias = "Сводный отчет о движение товара";
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport.ReportGuid = "a2a7d6749df040c1b31d9c9b25759567";
            this.stiReport.ReportName = "Сводный отчет о движение товара";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(Brarovo.UI.PrintTemplates.Reports.GoodMoveSummaryReport.GoodMoveSummaryReportTemplateProperties);
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(Brarovo.UI.PrintTemplates.Reports.GoodMoveSummaryReport.GoodMoveSummaryReportTemplateItem);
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
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.bindingSourceProperties;
            this.stiReportDataSource3.Name = "bindingSourceProperties";
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.bindingSourceItems;
            this.stiReportDataSource4.Name = "bindingSourceItems";
            // 
            // GoodMoveSummaryReportTemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GoodMoveSummaryReportTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;
        private StiReportDataSource stiReportDataSource3;
        private StiReportDataSource stiReportDataSource4;
    }
}
