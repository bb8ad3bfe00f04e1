/*
 * Connects a stored Stimulsoft report definition to three data sets: a
 * DisassembleTemplateProperties header, the result rows and the source rows. The protected
 * constructor runs the design-time setup, in which the binding sources hold only the three classes
 * and named report data sources point at them. The public constructor chains to it and records
 * whether the document is unsaved. It then binds the real objects, calls SetupEngineVersionV2,
 * registers each object with the report under its class name and finally replaces the literal
 * title. Dispose releases the component container that owns all three binding sources.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

using Brarovo.UI.PrintTemplates.Manager;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Engine;

namespace Brarovo.UI.PrintTemplates.Documents.DisassembleDocument
{
    [PrintTemplateInfo("DisassembleDocumentTemplateContainer", ResourceKeyForTitle = "DisassembleDocumentTemplateTitle")]
    public class DisassembleDocumentTemplateContainer : PrintTemplateContainer
    {
        [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        protected DisassembleDocumentTemplateContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// IsNotSavedDocument is set before any data is bound. The source rows go to
        /// bindingSourceDisassembledItems, and the result rows go to bindingSourceResultItems.
        /// </summary>
        public DisassembleDocumentTemplateContainer(DisassembleTemplateProperties properties,
            List<DisassembleResultTemplateItem> resultTemplateItems,
            List<DisassembleSourceTemplateItem> sourceTemplateItems, bool isNotSavedDocument)
            : this()
        {
            IsNotSavedDocument = isNotSavedDocument;
			bindingSourceProperties.DataSource = properties;
            bindingSourceDisassembledItems.DataSource = sourceTemplateItems;
            bindingSourceResultItems.DataSource = resultTemplateItems;

            SetupEngineVersionV2();
            
            // The report looks up the data by these three names, so each name must stay paired
            // with the matching object.
            stiReport.RegData("DisassembleTemplateProperties", properties);
            stiReport.RegData("DisassembleResultTemplateItem", resultTemplateItems);
            stiReport.RegData("DisassembleSourceTemplateItem", sourceTemplateItems);

            // This is assigned last, so the looked-up title overrides the literal set in
            // InitializeComponent, and ReportName and ReportAlias end up equal.
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

        /// <summary>
        /// Disposes components, and with it the binding sources it owns, only when called with
        /// disposing true, then always passes the call on to the base class.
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
        /// Builds the design-time state. Each BindingSource is created inside components, and its
        /// DataSource starts as a Type that gives the column schema until the constructor binds
        /// real data. Each report data source added to ReportDataSources carries the name of the
        /// binding source it wraps. The report definition itself is read from the resource string.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Stimulsoft.Report.Design.StiReportDataSource.set_Name(System.String)", Justification = "Столбцы описываются в шаблоне")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Stimulsoft.Report.StiReport.set_ReportAlias(System.String)", Justification = "Локализуемым у нас является только название шаблона. ReportAlias будет заменяться, а пока установлен в одном из 4 возможных языков. Не локализуемым оставлен для возможности корректного отображения шаблона в дизайнере.")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "Stimulsoft.Report.StiReport.set_ReportName(System.String)", Justification = "Столбцы описываются в шаблоне")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisassembleDocumentTemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceResultItems = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDisassembledItems = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceResultItems", this.bindingSourceResultItems);
            this.stiReportDataSource3 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceDisassembledItems", this.bindingSourceDisassembledItems);
            this.stiReportDataSource4 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource5 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceResultItems", this.bindingSourceResultItems);
            this.stiReportDataSource6 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceDisassembledItems", this.bindingSourceDisassembledItems);
            this.stiReportDataSource7 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource8 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceResultItems", this.bindingSourceResultItems);
            this.stiReportDataSource9 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceDisassembledItems", this.bindingSourceDisassembledItems);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceResultItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDisassembledItems)).BeginInit();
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
            this.stiReport.ReportAlias = "Акт разбора";
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource7);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource8);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource9);
            this.stiReport.ReportGuid = "b97932a1a06c48c4b343ac33527aa9ec";
            this.stiReport.ReportName = "Акт разбора";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(Brarovo.UI.PrintTemplates.Documents.DisassembleDocument.DisassembleTemplateProperties);
            // 
            // bindingSourceResultItems
            // 
            this.bindingSourceResultItems.DataSource = typeof(Brarovo.UI.PrintTemplates.Documents.DisassembleDocument.DisassembleResultTemplateItem);
            // 
            // bindingSourceDisassembledItems
            // 
            this.bindingSourceDisassembledItems.DataSource = typeof(Brarovo.UI.PrintTemplates.Documents.DisassembleDocument.DisassembleSourceTemplateItem);
            // 
            // stiReportDataSource1
            // 
            this.stiReportDataSource1.Item = this.bindingSourceProperties;
            this.stiReportDataSource1.Name = "bindingSourceProperties";
            // 
            // stiReportDataSource2
            // 
            this.stiReportDataSource2.Item = this.bindingSourceResultItems;
            this.stiReportDataSource2.Name = "bindingSourceResultItems";
            // 
            // stiReportDataSource3
            // 
            this.stiReportDataSource3.Item = this.bindingSourceDisassembledItems;
            this.stiReportDataSource3.Name = "bindingSourceDisassembledItems";
            // 
            // stiReportDataSource4
            // 
            this.stiReportDataSource4.Item = this.bindingSourceProperties;
            this.stiReportDataSource4.Name = "bindingSourceProperties";
            // 
            // stiReportDataSource5
            // 
            this.stiReportDataSource5.Item = this.bindingSourceResultItems;
            this.stiReportDataSource5.Name = "bindingSourceResultItems";
            // 
            // stiReportDataSource6
            // 
            this.stiReportDataSource6.Item = this.bindingSourceDisassembledItems;
            this.stiReportDataSource6.Name = "bindingSourceDisassembledItems";
            // 
            // stiReportDataSource7
            // 
            this.stiReportDataSource7.Item = this.bindingSourceProperties;
            this.stiReportDataSource7.Name = "bindingSourceProperties";
            // 
            // stiReportDataSource8
            // 
            this.stiReportDataSource8.Item = this.bindingSourceResultItems;
            this.stiReportDataSource8.Name = "bindingSourceResultItems";
            // 
            // stiReportDataSource9
            // 
            this.stiReportDataSource9.Item = this.bindingSourceDisassembledItems;
            this.stiReportDataSource9.Name = "bindingSourceDisassembledItems";
            // 
            // DisassembleDocumentTemplateContainer
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DisassembleDocumentTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceResultItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDisassembledItems)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns the three binding sources, and is disposed in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Header binding source, which holds a single object rather than a list.
        /// </summary>
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceResultItems;
        private BindingSource bindingSourceDisassembledItems;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;
        private StiReportDataSource stiReportDataSource3;
        private StiReportDataSource stiReportDataSource4;
        private StiReportDataSource stiReportDataSource5;
        private StiReportDataSource stiReportDataSource6;
        private StiReportDataSource stiReportDataSource7;
        private StiReportDataSource stiReportDataSource8;
        private StiReportDataSource stiReportDataSource9;
    }
}
