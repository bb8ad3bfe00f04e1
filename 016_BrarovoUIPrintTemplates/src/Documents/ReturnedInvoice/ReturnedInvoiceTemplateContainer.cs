#region Using Directives
using System.Collections.Generic;
using System.Text;
using Brarovo.UI.PrintTemplates.Manager;
#endregion

namespace Brarovo.UI.PrintTemplates.Documents.ReturnedInvoice
{
    [PrintTemplateInfo("ReturnedInvoiceTemplate",
		ResourceKeyForTitle       = "ReturnedInvoiceTemplateTitle")]
	public class ReturnedInvoiceTemplateContainer : PrintTemplateContainer
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private System.Windows.Forms.BindingSource bindingSourceItems;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;

        protected ReturnedInvoiceTemplateContainer()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Same binding order as the other containers: fill the binding sources, set the engine,
		/// register the data under the names the layout uses, then set the localized title.
		/// </summary>
		public ReturnedInvoiceTemplateContainer(ReturnedInvoiceTemplateProperties properties, List<ReturnedInvoiceTemplateItem> items, bool isNotSavedDocument)
            : this()
		{
		    IsNotSavedDocument = isNotSavedDocument;
			this.bindingSourceProperties.DataSource = properties;
			this.bindingSourceItems.DataSource = items;
            // This runs after InitializeComponent has set EngineV1, so whatever it sets is what
            // takes effect.
            SetupEngineVersionV2();
            this.stiReport.RegData("ReturnedInvoiceTemplateProperties", properties);
            this.stiReport.RegData("ReturnedInvoiceTemplateItem", items);
            // Overrides the placeholder alias and name with the resource title.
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReturnedInvoiceTemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            this.SuspendLayout();
            this.stiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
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
            this.stiReport.ReportGuid = "99a0f07f58f946fa8c5950a43ee848ed";
            this.stiReport.ReportName = "Отчет";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            this.bindingSourceProperties.DataSource = typeof(ReturnedInvoiceTemplateProperties);
            this.bindingSourceItems.DataSource = typeof(ReturnedInvoiceTemplateItem);
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            this.stiReportDataSource2.Item = this.bindingSourceItems;
            this.stiReportDataSource2.Name = "bindingSourceItems";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ReturnedInvoiceTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
