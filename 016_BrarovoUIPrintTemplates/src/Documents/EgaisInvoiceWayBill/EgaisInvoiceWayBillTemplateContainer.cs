/*
 * Binds one EgaisInvoiceWayBillTemplateProperties object to a designer-built Stimulsoft report.
 * The protected constructor runs InitializeComponent, which creates the binding source and report
 * data sources and loads the layout from resources. The public constructor chains to it, fills the
 * binding source with the instance, registers the instance under a fixed data name and replaces
 * the designer title with one TemplateHelper derives from the type.
 */
#region Using Directives
using Brarovo.UI.PrintTemplates.Documents.InvoiceBill;
using Brarovo.UI.PrintTemplates.Manager;
#endregion

namespace Brarovo.UI.PrintTemplates.Documents.EgaisInvoiceWayBill
{
	[PrintTemplateInfo("EgaisInvoiceWayBillFormTemplate",
		ResourceKeyForTitle       = "EgaisInvoiceWayBillFormTemplateTitle")]
    [EgaisPrintTemplate]
	public class EgaisInvoiceWayBillTemplateContainer : PrintTemplateContainer
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource3;

		protected EgaisInvoiceWayBillTemplateContainer() : base()
		{
			this.InitializeComponent();
		}

		public EgaisInvoiceWayBillTemplateContainer(EgaisInvoiceWayBillTemplateProperties items, bool isNotSavedDocument)
            : this()
		{
		    IsNotSavedDocument = isNotSavedDocument;
			// InitializeComponent set this DataSource to a type; here it is replaced by the actual
			// instance.
			this.bindingSourceProperties.DataSource = items;
            this.stiReport.RegData("EgaisInvoiceWayBillFormTemplateProperties", items);
            // Runs after InitializeComponent, so it overrides the fixed name and alias set there.
            this.stiReport.ReportName = this.stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(this.GetType());
        }

        /// <summary>
        /// Disposes the component container that owns the binding source before the base disposal.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisInvoiceWayBillTemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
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
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport.ReportGuid = "4414c2fa54e4490e9b0f98cbc406548f";
            this.stiReport.ReportName = "Отчет";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            this.bindingSourceProperties.DataSource = typeof(InvoiceBillTemplateProperties);
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            this.stiReportDataSource3.Item = this.bindingSourceProperties;
            this.stiReportDataSource3.Name = "bindingSourceProperties";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EgaisInvoiceWayBillTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
