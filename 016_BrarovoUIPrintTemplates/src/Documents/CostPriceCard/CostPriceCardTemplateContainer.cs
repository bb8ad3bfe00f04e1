/*
 * Wraps a Stimulsoft report definition, stored as a resource string, together with the data it
 * prints: one CostPriceCardTemplateProperties object and a list of CostPriceCardTemplateItem rows.
 * The protected constructor builds the design-time state, in which the binding sources hold only
 * the two types. The public constructor chains to it and then replaces those type placeholders
 * with the real objects. It also registers the same objects with the report by name and swaps the
 * literal report title for the one looked up for this type. Dispose releases the component
 * container that owns the binding sources.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Documents.CostPriceCard
{
    [PrintTemplateInfo("CostPriceCardTemplate", ResourceKeyForTitle = "CostPriceCardTemplateTitle")]
    public class CostPriceCardTemplateContainer : PrintTemplateContainer
    {
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected CostPriceCardTemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters. this() must run first, so that InitializeComponent has
        /// created the binding sources and report data sources. The data is bound before
        /// SetupEngineVersionV2 and RegData run. The title is assigned last, so it overrides the
        /// literal the designer code set.
        /// </summary>
        public CostPriceCardTemplateContainer(CostPriceCardTemplateProperties properties, List<CostPriceCardTemplateItem> items)
            : this()
        {
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            // The report engine looks up registered data by these names, so each name stays paired
            // with the object passed to it.
            stiReport.RegData("CostPriceCardTemplateProperties", properties);
            stiReport.RegData("CostPriceCardTemplateItem", items);
            
            // GetType() returns the runtime type, so a subclass would get its own title;
            // afterwards ReportName and ReportAlias hold the same string.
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

        /// <summary>
        /// Each BindingSource is created inside components, so disposing components also disposes
        /// it. Until the public constructor assigns real data, each DataSource is a Type, which
        /// gives the column schema. Each StiReportDataSource carries the same name as the binding
        /// source it wraps.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Stimulsoft.Report.Design.StiReportDataSource.set_Name(System.String)", Justification = "Столбцы описываются в шаблоне")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Stimulsoft.Report.StiReport.set_ReportAlias(System.String)", Justification = "Локализуемым у нас является только название шаблона. ReportAlias будет заменяться, а пока установлен в одном из 4 возможных языков. Не локализуемым оставлен для возможности корректного отображения шаблона в дизайнере.")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Stimulsoft.Report.StiReport.set_ReportName(System.String)", Justification = "Столбцы описываются в шаблоне")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostPriceCardTemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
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
            this.stiReport.ReportAlias = "Карта расчета себестоимости";
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport.ReportGuid = "2a51e722385343b9a60ee631b74d3e0a";
            this.stiReport.ReportName = "Карта расчета себестоимости";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(Brarovo.UI.PrintTemplates.Documents.CostPriceCard.CostPriceCardTemplateProperties);
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(Brarovo.UI.PrintTemplates.Documents.CostPriceCard.CostPriceCardTemplateItem);
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.bindingSourceItems;
            this.stiReportDataSource2.Name = "bindingSourceItems";
            // 
            // CostPriceCardTemplateContainer
            //
            resources.ApplyResources(this, "$this");
            this.Name = "CostPriceCardTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Owns both binding sources and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
    }
}
