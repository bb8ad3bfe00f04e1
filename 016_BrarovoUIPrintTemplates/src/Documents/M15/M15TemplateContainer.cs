/*
 * Prints an M15 form by binding M15TemplateProperties and M15TemplateItem rows to a designer-built
 * Stimulsoft report, and carries the WarehouseLicensedTemplate attribute. The protected
 * constructor runs InitializeComponent to build the binding sources and data sources and load the
 * layout. The public constructor then fills the binding sources with the instances, calls
 * SetupEngineVersionV2, registers both under fixed data names and retitles the report through
 * TemplateHelper.
 */
#region Using Directives
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Documents;
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Manager;
#endregion

namespace Brarovo.UI.PrintTemplates.Documents.M15
{
	[PrintTemplateInfo("M15TemplateContainer",
		ResourceKeyForTitle       = "M15TemplateTitle")]
    [WarehouseLicensedTemplate]
	public class M15TemplateContainer : PrintTemplateContainer
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private System.Windows.Forms.BindingSource bindingSourceItems;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;

		protected M15TemplateContainer()
		{
			this.InitializeComponent();
		}
		
		public M15TemplateContainer(M15TemplateProperties properties, IEnumerable<M15TemplateItem> items, bool isNotSavedDocument)
            : this()
		{
		    IsNotSavedDocument = isNotSavedDocument;
			this.bindingSourceProperties.DataSource = properties;
			// The same sequence goes to the binding source and to RegData.
			this.bindingSourceItems.DataSource = items;
            SetupEngineVersionV2();
            this.stiReport.RegData("M15TemplateProperties", properties);
            this.stiReport.RegData("M15TemplateItem", items);
            this.stiReport.ReportName = this.stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(this.GetType());
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Unlike the other containers' setup here, this method sets no engine version and applies
        /// no resources to the control. AutoScaleDimensions is set directly instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M15TemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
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
            this.stiReport.ReportAlias = "Отчет";
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport.ReportGuid = "81fa527d11b04ef5822fa821309b3b29";
            this.stiReport.ReportName = "Отчет";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            this.bindingSourceProperties.DataSource = typeof(M15TemplateProperties);
            this.bindingSourceItems.DataSource = typeof(M15TemplateItem);
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            this.stiReportDataSource2.Item = this.bindingSourceItems;
            this.stiReportDataSource2.Name = "bindingSourceItems";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "M15TemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
