/*
 * Feeds a header object and a read-only collection of product value rows to the Stimulsoft report
 * inherited from PrintTemplateContainerMrt. The protected constructor builds two binding sources
 * and their report data sources in code. The public constructor chains to it, then puts the real
 * data into the binding sources and registers the same objects with RegData. No engine setup call
 * or report name is set here, and the binding sources are not placed in a components container.
 */
using System.Collections.Generic;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.ProductValues
{
    /// <summary>
    /// Класс, представляющий данные для печати.
    /// </summary>
    [PrintTemplateInfo("ProductValuesTemplate", ResourceKeyForTitle = "ProductValuesTemplateTitle")]
    public class ProductValuesTemplateContainer : PrintTemplateContainerMrt
    {
        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private System.Windows.Forms.BindingSource bindingSourceItems;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;

        protected ProductValuesTemplateContainer() { InitializeCompatibility(); }

        public ProductValuesTemplateContainer(ProductValuesTemplateProperties properties, IReadOnlyCollection<ProductValuesTemplateItem> items)
            : this()
        {
            // This only works after InitializeCompatibility has run through the : this() chain;
            // until then both binding sources are null.
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            // These are the names under which the report sees the header and the rows, alongside
            // the two binding-source data sources.
            StiReport.RegData("ProductValuesTemplateProperties", properties);
            StiReport.RegData("ProductValuesTemplateItem", items);
        }

        private void InitializeCompatibility()
        {
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource();
            this.bindingSourceItems = new System.Windows.Forms.BindingSource();

            this.stiReportDataSource1 = new StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new StiReportDataSource("bindingSourceItems", this.bindingSourceItems);

            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            
            this.StiReport.ReportDataSources.Add(this.stiReportDataSource1);
            this.StiReport.ReportDataSources.Add(this.stiReportDataSource2);

            // Assigning a Type first gives each binding source the property schema of that class
            // before any real data arrives.
            this.bindingSourceProperties.DataSource = typeof(ProductValuesTemplateProperties);
            this.bindingSourceItems.DataSource = typeof(ProductValuesTemplateItem);

            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            this.stiReportDataSource2.Item = this.bindingSourceItems;
            this.stiReportDataSource2.Name = "bindingSourceItems";

            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
        }

    }
}
