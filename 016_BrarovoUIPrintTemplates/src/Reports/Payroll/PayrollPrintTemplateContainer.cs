using System.Collections.Generic;
using System.Windows.Forms;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.src.Reports.Payroll
{
    /// <summary>
    /// Payroll sheet: the header and the paid rows reach the report through two binding sources.
    /// </summary>
    public class PayrollPrintTemplateContainer : PrintTemplateContainer
    {
        private System.ComponentModel.IContainer components;
        private BindingSource bindingSourceHeader;
        private BindingSource bindingSourceItems;
        private StiReportDataSource stiReportDataSourceHeader;
        private StiReportDataSource stiReportDataSourceItems;

        protected PayrollPrintTemplateContainer()
        {
            InitializeComponent();
        }

        public PayrollPrintTemplateContainer(PayrollPrintTemplateHeader header, List<PayrollPrintTemplateItem> items)
            : this()
        {
            bindingSourceHeader.DataSource = header;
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
            this.bindingSourceHeader = new BindingSource(this.components);
            this.stiReportDataSourceHeader = new StiReportDataSource("bindingSourceHeader", this.bindingSourceHeader);
            this.bindingSourceItems = new BindingSource(this.components);
            this.stiReportDataSourceItems = new StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSourceHeader);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSourceItems);
            this.bindingSourceHeader.DataSource = typeof(PayrollPrintTemplateHeader);
            this.bindingSourceItems.DataSource = typeof(PayrollPrintTemplateItem);
            this.Name = "PayrollPrintTemplateContainer";
        }
    }
}
