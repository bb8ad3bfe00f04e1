using System.Collections.Generic;
using System.ComponentModel;

using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;

namespace Brarovo.UI.PrintTemplates.Documents.OP12
{
    /// <summary>
    /// Отчет о реализации
    /// </summary>
    [PrintTemplateInfo("OP12Template", ResourceKeyForTitle = "OP12TemplateTitle")]
    [WarehouseLicensedTemplate]
    public class OP12TemplateContainer : PrintTemplateContainer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private System.Windows.Forms.BindingSource bindingSourceItems;
        
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;

        

        /// <summary>
        /// конструктор для дизайнера
        /// </summary>
        private OP12TemplateContainer()
        {
            InitializeComponent();
        }

        public OP12TemplateContainer(OP12TemplateProperties properties, IEnumerable<OP12TemplateItem> items,
            bool isNotSavedDocument) : this()
        {
            IsNotSavedDocument = isNotSavedDocument;
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;
            SetupEngineVersionV2();

            stiReport.RegData("OP12TemplateProperties", properties);
            stiReport.RegData("OP12TemplateItem", items);
            stiReport.ReportName = stiReport.ReportAlias = Manager.TemplateHelper.GetTemplateInfoResourceTitle(GetType());        
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OP12TemplateContainer));
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties",bindingSourceProperties);
            this.stiReportDataSource2 =
                    new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", bindingSourceItems);

            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // stiReport
            // 
            this.stiReport.NumberOfPass = Stimulsoft.Report.StiNumberOfPass.SinglePass;
            this.stiReport.ReferencedAssemblies = new string[] {
            "System.Dll",
            "System.Drawing.Dll",
            "System.Windows.Forms.Dll",
            "System.Data.Dll",
            "System.Xml.Dll",
            "Stimulsoft.Controls.Dll",
            "Stimulsoft.Base.Dll",
            "Stimulsoft.Report.Dll"};
            this.stiReport.ReportAlias = "ОП-12. Акт о реализации готовых изделий кухни за наличный расчет";
            this.stiReport.ReportDataSources.Add(stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(stiReportDataSource2);
            this.stiReport.ReportName = "ОП-12. Акт о реализации готовых изделий кухни за наличный расчет";
            this.stiReport.ReportGuid = "ed4b2deff62646ebb1c1d00e5eb19327";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(OP12TemplateItem);
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(OP12TemplateProperties);
            stiReportDataSource1.Item = bindingSourceProperties;
            stiReportDataSource1.Name = "bindingSourceProperties";

            stiReportDataSource2.Item = bindingSourceItems;
            stiReportDataSource2.Name = "bindingSourceItems";
            
            // 
            // OP12TemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OP12TemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
