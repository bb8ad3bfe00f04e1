using System.Collections.Generic;
using System.ComponentModel;

namespace Brarovo.UI.PrintTemplates.Documents.PriceTag
{
    [PrintTemplateInfo("SmallPriceTagTemplate", ResourceKeyForTitle = "SmallPriceTagTemplateTitle")]
    public class SmallPriceTagTemplateContainer : PriceTagBasePrintTemplateContainer
    {
        #region Constructors

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        protected SmallPriceTagTemplateContainer()
            : base()
        {
            InitializeComponent();
        }
        
        public SmallPriceTagTemplateContainer(IList<PriceTagTemplateItem> items) : this()
        {
            bindingSourceItems.DataSource = items;
            SetupEngineVersionV2();

            this.stiReport.RegData("PriceTagTemplateItem", items);

            stiReport.ReportName = stiReport.ReportAlias = Manager.TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmallPriceTagTemplateContainer));
            this.bindingSourceProperties = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.stiReportDataSource1 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceProperties",bindingSourceProperties);
            this.stiReportDataSource2 = new Stimulsoft.Report.Design.StiReportDataSource("bindingSourceItems",bindingSourceItems);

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
            this.stiReport.ReportAlias = "Отчет";
            this.stiReport.ReportDataSources.Add(stiReportDataSource1);
            this.stiReport.ReportDataSources.Add(stiReportDataSource2);
            this.stiReport.ReportGuid = "d3a58e249eb3420da69ea6e9bb9ca726";
            this.stiReport.ReportName = "Отчет";
            this.stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            this.stiReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Millimeters;
            // 
            // bindingSourceProperties
            // 
            this.bindingSourceProperties.DataSource = typeof(Brarovo.UI.PrintTemplates.Documents.PriceList.PriceListTemplateProperties);
            this.bindingSourceItems.DataSource = typeof(PriceTagTemplateItem);
            stiReportDataSource1.Item = bindingSourceProperties;
            stiReportDataSource1.Name = "bindingSourceProperties";

            stiReportDataSource2.Item = bindingSourceItems;
            stiReportDataSource2.Name = "bindingSourceItems";


            // 
            // SmallPriceTagTemplateContainer
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SmallPriceTagTemplateContainer";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.BindingSource bindingSourceProperties;
        private System.Windows.Forms.BindingSource bindingSourceItems;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource1;
        private Stimulsoft.Report.Design.StiReportDataSource stiReportDataSource2;
        #endregion
    }
}
