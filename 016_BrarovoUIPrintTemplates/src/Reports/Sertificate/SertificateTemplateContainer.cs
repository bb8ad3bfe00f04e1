/*
 * Binds a date-range header and a list of product, supplier and certificate rows to a Stimulsoft
 * report laid out from class resources. The public constructor chains to InitializeComponent, then
 * sets the binding sources' real data and calls SetupEngineVersionV2. It also registers the same
 * objects by name with RegData and sets the report name and alias to the localized
 * PrintTemplateInfo title.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Manager;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.Sertificate
{
    /// <summary>
    /// Класс, представляющий шаблон сертификатов
    /// </summary>
    [PrintTemplateInfo("CertificateTemplate", ResourceKeyForTitle = "CertificateTemplateTitle")]
    public class SertificateTemplateContainer : PrintTemplateContainer
    {
        private System.ComponentModel.IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;

        protected SertificateTemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="properties">Свойства шаблона</param>
        /// <param name="items">Товарные позиции</param>
        public SertificateTemplateContainer(SertificateTemplateProperties properties, List<SertificateTemplateItem> items)
        :this()
        {
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            stiReport.RegData("SertificateTemplateProperties", properties);
            stiReport.RegData("SertificateTemplateItem", items);
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

        /// <summary>
        /// Disposing the components container also disposes the two binding sources that
        /// InitializeComponent created inside it.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SertificateTemplateContainer));
            this.bindingSourceProperties = new BindingSource(this.components);
            this.bindingSourceItems = new BindingSource(this.components);
            this.stiReportDataSource1 = new StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            this.SuspendLayout();
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport.ReportGuid = "5e0289ee7fdb45a1aeb62de445c5fe6f";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            this.bindingSourceProperties.DataSource = typeof(SertificateTemplateProperties);
            this.bindingSourceItems.DataSource = typeof(SertificateTemplateItem);
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            this.stiReportDataSource2.Item = this.bindingSourceItems;
            this.stiReportDataSource2.Name = "bindingSourceItems";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "SertificateTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
