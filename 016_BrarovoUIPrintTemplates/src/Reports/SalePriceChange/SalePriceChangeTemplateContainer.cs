/*
 * Connects sale price change header data and item rows to a Stimulsoft report laid out from class
 * resources. InitializeComponent, run first through : this(), registers two binding sources as
 * report data sources. The public constructor then sets their real data and calls
 * SetupEngineVersionV2. No RegData call or report name appears here, so the data reaches the
 * report only through those binding sources.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.SalePriceChange
{
	/// <summary>
	/// Шаблон документа изменения цен продажи.
	/// </summary>
    public class SalePriceChangeTemplateContainer : PrintTemplateContainer
    {
        private System.ComponentModel.IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;

		protected SalePriceChangeTemplateContainer()
		{
			InitializeComponent();
		}

        public SalePriceChangeTemplateContainer(SalePriceChangeTemplateProperties properties, List<SalePriceChangeTemplateItem> items)
			: this()
		{
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

			SetupEngineVersionV2();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalePriceChangeTemplateContainer));
            this.bindingSourceProperties = new BindingSource(this.components);
            this.stiReportDataSource1 = new StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.bindingSourceItems = new BindingSource(this.components);
            this.stiReportDataSource2 = new StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            this.SuspendLayout();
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
            this.stiReport.ReportGuid = "ae3d039d02cf444883b829fbd8902b11";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            this.bindingSourceProperties.DataSource = typeof(SalePriceChangeTemplateProperties);
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            this.bindingSourceItems.DataSource = typeof(SalePriceChangeTemplateItem);
            this.stiReportDataSource2.Item = this.bindingSourceItems;
            this.stiReportDataSource2.Name = "bindingSourceItems";
            resources.ApplyResources(this, "$this");
            this.Name = "SalePriceChangeTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
