/*
 * Prints an M4 form by binding M4TemplateProperties and M4TemplateItem rows to a designer-built
 * Stimulsoft report, and carries the WarehouseLicensedTemplate attribute. The protected
 * constructor runs InitializeComponent, which builds two binding sources with four report data
 * sources and loads the layout from resources. The public constructor then fills the binding
 * sources with the instances, calls SetupEngineVersionV2, registers both under fixed data names
 * and replaces the fixed report title with one from TemplateHelper.
 */
#region Using Directives
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Documents;
using Brarovo.UI.PrintTemplates.Manager;
#endregion

namespace Brarovo.UI.PrintTemplates.Documents.M4
{
	[PrintTemplateInfo("M4TemplateContainer",
		ResourceKeyForTitle       = "M4TemplateTitle")]
    [WarehouseLicensedTemplate]
	public class M4TemplateContainer : PrintTemplateContainer
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private System.Windows.Forms.BindingSource bindingSourceItems;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource4;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;

        protected M4TemplateContainer()
		{
			this.InitializeComponent();
		}
		
		public M4TemplateContainer(M4TemplateProperties properties, IList<M4TemplateItem> items, bool isNotSavedDocument)
            : this()
		{
		    IsNotSavedDocument = isNotSavedDocument;
			this.bindingSourceProperties.DataSource = properties;
			// The same list goes to the binding source and to RegData.
			this.bindingSourceItems.DataSource = items;
            SetupEngineVersionV2();
            this.stiReport.RegData("M4TemplateProperties", properties);
            this.stiReport.RegData("M4TemplateItem", items);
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
        /// Name and alias start as a fixed title here and are replaced by the public constructor.
        /// No engine version is set in this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M4TemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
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
            this.stiReport.ReportAlias = "Приходный ордер M4";
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource4);
            this.stiReport.ReportGuid = "b863cc0a629e46328e8acdcfd41e9367";
            this.stiReport.ReportName = "Приходный ордер M4";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            this.bindingSourceProperties.DataSource = typeof(M4TemplateProperties);
            this.bindingSourceItems.DataSource = typeof(M4TemplateItem);
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            this.stiReportDataSource2.Item = this.bindingSourceItems;
            this.stiReportDataSource2.Name = "bindingSourceItems";
            this.stiReportDataSource3.Item = this.bindingSourceProperties;
            this.stiReportDataSource3.Name = "bindingSourceProperties";
            this.stiReportDataSource4.Item = this.bindingSourceItems;
            this.stiReportDataSource4.Name = "bindingSourceItems";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "M4TemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
