using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;

namespace Brarovo.UI.PrintTemplates.Documents.OP21
{
    /// <summary>
    /// Запрос на отпуск со склада
    /// </summary>
    [PrintTemplateInfo("OP21Template", ResourceKeyForTitle = "OP21TemplateTitle")]
    [WarehouseLicensedTemplate]
    public class OP21TemplateContainer : PrintTemplateContainer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private System.Windows.Forms.BindingSource bindingSourceItems;

        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;

        protected OP21TemplateContainer()
        {
            InitializeComponent();
        }

        public OP21TemplateContainer(OP21TemplateProperties properties, IEnumerable<OP21TemplateItem> items,
            bool isNotSavedDocument) : this()
        {
            IsNotSavedDocument = isNotSavedDocument;
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;
            SetupEngineVersionV2();

            stiReport.RegData("OP21TEmplateProperties", properties);
            stiReport.RegData("OP21TemplateItem", items);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OP21TemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties",bindingSourceProperties);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems", bindingSourceItems);
           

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
            this.stiReport.ReportAlias = "ОП-21. Акт на отпуск питания сотрудникам организации";
            this.stiReport.ReportDataSources.Add(stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(stiReportDataSource2);
            this.stiReport.ReportName = "ОП-21. Акт на отпуск питания сотрудникам организации";
            this.stiReport.ReportGuid = "6dec996c334f456cb1bb048629da5992";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(OP21TemplateProperties);
            this.bindingSourceItems.DataSource = typeof(OP21TemplateItem);
            stiReportDataSource1.Item = bindingSourceProperties;
            stiReportDataSource1.Name = "bindingSourceProperties";

            stiReportDataSource2.Item = bindingSourceItems;
            stiReportDataSource2.Name = "bindingSourceItems";
            
            // 
            // OP21TemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OP21TemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
