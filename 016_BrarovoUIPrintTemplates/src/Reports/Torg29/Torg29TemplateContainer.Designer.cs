using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Attributes;
using Brarovo.UI.PrintTemplates.Data.Torg29;
using Brarovo.UI.PrintTemplates.Manager;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.Torg29 {
    /// <summary>
    /// Класс, представляющий шаблон товарного отчета ТОРГ-29
    /// </summary>
    [PrintTemplateInfo("Torg29Template", ResourceKeyForTitle = "Torg29TemplateTitle")]
    [Attributes.ConditionalPrintTemplateAttributes.WarehouseLicensedTemplate]
    public class Torg29TemplateContainer : PrintTemplateContainer
    {
        private System.ComponentModel.IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItemsIn;
        private BindingSource bindingSourceItemsOut;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;
        private StiReportDataSource stiReportDataSource3;

        protected Torg29TemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="properties">Свойства шаблона</param>
        /// <param name="itemsIn">Приходные позиции</param>
        /// <param name="itemsOut">Расходные позиции</param>
        public Torg29TemplateContainer(Torg29TemplateProperties properties, IEnumerable<Torg29TemplateItemIn> itemsIn, IEnumerable<Torg29TemplateItemOut> itemsOut)
            : this()
        {
            bindingSourceProperties.DataSource = properties;
            bindingSourceItemsIn.DataSource = itemsIn;
            bindingSourceItemsOut.DataSource = itemsOut;

            SetupEngineVersionV2();

            stiReport.RegData("Torg29TemplateProperties", properties);
            stiReport.RegData("Torg29TemplateItemIn", itemsIn);
            stiReport.RegData("Torg29TemplateItemOut", itemsOut);
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Torg29TemplateContainer));
            this.bindingSourceProperties = new BindingSource(this.components);
            this.stiReportDataSource1 = new StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.bindingSourceItemsIn = new BindingSource(this.components);
            this.stiReportDataSource2 = new StiReportDataSource("bindingSourceItemsIn", this.bindingSourceItemsIn);
            this.bindingSourceItemsOut = new BindingSource(this.components);
            this.stiReportDataSource3 = new StiReportDataSource("bindingSourceItemsOut", this.bindingSourceItemsOut);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItemsIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItemsOut)).BeginInit();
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
            this.stiReport.ReportAlias = "ТОРГ-29. Товарный отчет";
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource3);
            this.stiReport.ReportGuid = "5c158783080b49caadfe165371395f38";
            this.stiReport.ReportName = "ТОРГ-29. Товарный отчет";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            this.bindingSourceProperties.DataSource = typeof(Torg29TemplateProperties);
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            this.bindingSourceItemsIn.DataSource = typeof(Torg29TemplateItemIn);
            this.stiReportDataSource2.Item = this.bindingSourceItemsIn;
            this.stiReportDataSource2.Name = "bindingSourceItemsIn";
            this.bindingSourceItemsOut.DataSource = typeof(Torg29TemplateItemOut);
            this.stiReportDataSource3.Item = this.bindingSourceItemsOut;
            this.stiReportDataSource3.Name = "bindingSourceItemsOut";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "Torg29TemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItemsIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItemsOut)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
