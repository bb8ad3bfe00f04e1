/*
 * Pairs a stored Stimulsoft report definition with a DevActTemplateProperties object and a list of
 * DevActTemplateItem rows. The protected constructor runs the design-time setup, in which the
 * binding sources hold only the types. The public constructor chains to it, binds the real data
 * and calls SetupEngineVersionV2. It then registers both objects with the report under their class
 * names and sets the title looked up for the type.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Manager;
using Stimulsoft.Report.Engine;

namespace Brarovo.UI.PrintTemplates.Documents.DevAct
{
    [PrintTemplateInfo("DevActTemplate", ResourceKeyForTitle = "DevActTemplateTitle")]
    public class DevActTemplateContainer : PrintTemplateContainer
    {
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected DevActTemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent sets EngineVersion to EngineV1. SetupEngineVersionV2 runs after it,
        /// so whatever that call sets on stiReport is applied on top of the designer value.
        /// </summary>
        public DevActTemplateContainer(DevActTemplateProperties properties, List<DevActTemplateItem> items)
            : this()
        {
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            // The report looks up the data by these registered names, so the strings must stay as
            // they are.
            stiReport.RegData("DevActTemplateProperties", properties);
            stiReport.RegData("DevActTemplateItem", items);

            // This is assigned after everything else, so the looked-up title replaces the literal
            // ReportName and ReportAlias set in InitializeComponent.
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

        /// <summary>
        /// Disposes components only when it is non-null, then always lets the base class release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the design-time state. It creates two BindingSources whose DataSource is a Type
        /// and wraps each one in a StiReportDataSource with the same name. It adds both to the
        /// report and reads the report definition from the resource string.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Stimulsoft.Report.Design.StiReportDataSource.set_Name(System.String)", Justification = "Столбцы описываются в шаблоне")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Stimulsoft.Report.StiReport.set_ReportAlias(System.String)", Justification = "Локализуемым у нас является только название шаблона. ReportAlias будет заменяться, а пока установлен в одном из 4 возможных языков. Не локализуемым оставлен для возможности корректного отображения шаблона в дизайнере.")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Stimulsoft.Report.StiReport.set_ReportName(System.String)", Justification = "Столбцы описываются в шаблоне")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevActTemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource();
            this.bindingSourceItems = new System.Windows.Forms.BindingSource();
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            this.SuspendLayout();
            // 
            // stiReport
            // 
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
            this.stiReport.ReportGuid = "e598047fed3b48dea033cb83598ac618";
            this.stiReport.ReportName = "Отчет";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(Brarovo.UI.PrintTemplates.Documents.DevAct.DevActTemplateProperties);
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(Brarovo.UI.PrintTemplates.Documents.DevAct.DevActTemplateItem);
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.bindingSourceItems;
            this.stiReportDataSource2.Name = "bindingSourceItems";
            // 
            // DevActTemplateContainer
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DevActTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
    }
}
