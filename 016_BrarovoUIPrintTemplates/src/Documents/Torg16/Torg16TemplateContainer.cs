/*
 * Hosts the TORG-16 write-off act report and binds one properties object and the write-off rows to
 * it. Besides PrintTemplateInfo, the class carries the WarehouseLicensedTemplate attribute. The
 * protected constructor runs the designer setup. The public constructor records whether the
 * document is unsaved, fills the binding sources, runs the base engine setup and registers the
 * data under the WriteOffTemplateProperties and WriteOffTemplateItem names.
 */
#region using

using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Data.WriteOff;
using Brarovo.UI.PrintTemplates.Manager;
using Stimulsoft.Report.Design;

#endregion

namespace Brarovo.UI.PrintTemplates.Documents.Torg16
{
    /// <summary>
    /// Печатная форма "ТОРГ-16 Акт о списании товаров"
    /// </summary>
    [PrintTemplateInfo("Torg16Template", ResourceKeyForTitle = "Torg16TemplateTitle")]
    [WarehouseLicensedTemplate]
    public class Torg16TemplateContainer : PrintTemplateContainer
    {
        #region Fields

        private IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;

        #endregion

        #region Constructors

        protected Torg16TemplateContainer()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// isNotSavedDocument defaults to false, so callers printing a stored document can omit it;
        /// the flag is set on the base before any data is bound.
        /// </summary>
        public Torg16TemplateContainer(WriteOffTemplateProperties properties, IEnumerable<WriteOffTemplateItem> items, bool isNotSavedDocument = false)
            : this()
        {
            this.IsNotSavedDocument = isNotSavedDocument;

            this.bindingSourceProperties.DataSource = properties;
            this.bindingSourceItems.DataSource = items;

            this.SetupEngineVersionV2();

            this.stiReport.RegData("WriteOffTemplateProperties", properties);
            this.stiReport.RegData("WriteOffTemplateItem", items);

            // Replaces the fixed name and alias from InitializeComponent with the title
            // TemplateHelper returns for this type.
            this.stiReport.ReportName = this.stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(this.GetType());
        }

        #endregion

        #region Component Designer generated code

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
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(Torg16TemplateContainer));
            this.bindingSourceProperties = new BindingSource(this.components);
            this.bindingSourceItems = new BindingSource(this.components);
            this.stiReportDataSource1 = new StiReportDataSource("bindingSourceProperties", this.bindingSourceProperties);
            this.stiReportDataSource2 = new StiReportDataSource("bindingSourceItems", this.bindingSourceItems);
            ((ISupportInitialize)this.bindingSourceProperties).BeginInit();
            ((ISupportInitialize)this.bindingSourceItems).BeginInit();
            this.SuspendLayout();
            // 
            // stiReport
            // 
            this.stiReport.ReferencedAssemblies = new[]
            {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Report.Dll"
            };
            this.stiReport.ReportAlias = "ТОРГ-16. Акт о списании товаров";
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(this.stiReportDataSource2);
            this.stiReport.ReportGuid = "d34e331a861c4b02a6dc2451b0473f9f";
            this.stiReport.ReportName = "ТОРГ-16. Акт о списании товаров";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(WriteOffTemplateProperties);
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(WriteOffTemplateItem);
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
            // Torg16TemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "Torg16TemplateContainer";
            ((ISupportInitialize)this.bindingSourceProperties).EndInit();
            ((ISupportInitialize)this.bindingSourceItems).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
