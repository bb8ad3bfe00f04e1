/*
 * Feeds a Stimulsoft report with a properties object of header values and a list of document rows
 * showing how a good moves. As in the other containers, InitializeComponent sets up type-described
 * binding sources and fixed names for the designer. The public constructor swaps in the real
 * objects, registers them and applies the resource title. The row class takes most quantities as
 * ready-made strings and only formats the document date, while price and the remains figures stay
 * decimal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.UI.PrintTemplates.Reports.GoodMoveReport;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.GoodMoveReport {
    /// <summary>
    /// Шаблон "Движение товара в разрезе накладных"
    /// </summary>
    [PrintTemplateInfo("GoodMoveReportTemplate",
        ResourceKeyForTitle = "GoodMoveReportTemplateTitle")]
    public class GoodMoveReportTemplateContainer : PrintTemplateContainer {
        /// <summary>
        /// Owns both binding sources, so Dispose releases them.
        /// </summary>
        private IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;

        /// <summary>
        /// Конструктор контейнера, необходимого для отображения дизайнера отчетов Stimulsoft в конфигураторе
        /// </summary>
        protected GoodMoveReportTemplateContainer() {
            InitializeComponent();
        }

        /// <summary>
        /// Создает контейнер элемента шаблона печати и регистрирует свойства шаблона и элементы во Front-end
        /// </summary>
        /// <param name="properties">Свойства шаблона печати</param>
        /// <param name="items">Коллекция элементов шаблона печати</param>
        public GoodMoveReportTemplateContainer(GoodMoveReportTemplateProperties properties,
            List<GoodMoveReportTemplateItem> items)
            : this() {
            // The real objects replace the type placeholders set in InitializeComponent.
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            // Регистрируем данные шаблона печати
            stiReport.RegData("GoodMoveReportTemplateProperties", properties);
            // Each object is registered under a name, and Stimulsoft exposes registered data to
            // the report by that name.
            stiReport.RegData("GoodMoveReportTemplateItem", items);

            // Overrides the fixed name and alias from InitializeComponent with the title looked up
            // for this container's runtime type.
            stiReport.ReportName = stiReport.ReportAlias = Manager.TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both type assignments to DataSource happen between BeginInit and EndInit, so the binding
        /// sources finish initializing only after they are typed and linked to the report data
        /// sources.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GoodMoveReportTemplateContainer));
            bindingSourceProperties = new BindingSource(components);
            bindingSourceItems = new BindingSource(components);
            stiReportDataSource1 = new StiReportDataSource("bindingSourceProperties", bindingSourceProperties);
            stiReportDataSource2 = new StiReportDataSource("bindingSourceItems", bindingSourceItems);
            ((ISupportInitialize)bindingSourceProperties).BeginInit();
            ((ISupportInitialize)bindingSourceItems).BeginInit();
            SuspendLayout();

            stiReport.ReferencedAssemblies = new[] {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Report.Dll"
            };
            stiReport.ReportAlias = "Движение товара";
            stiReport.ReportDataSources.Add(stiReportDataSource1);
            stiReport.ReportDataSources.Add(stiReportDataSource2);
            stiReport.ReportGuid = "23df582d3bd7487c81fa5376632f3539";
            stiReport.ReportName = "Движение товара";
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");

            bindingSourceProperties.DataSource = typeof(GoodMoveReportTemplateProperties);
            bindingSourceItems.DataSource = typeof(GoodMoveReportTemplateItem);

            stiReportDataSource1.Item = bindingSourceProperties;
            stiReportDataSource1.Name = "bindingSourceProperties";
            stiReportDataSource2.Item = bindingSourceItems;
            stiReportDataSource2.Name = "bindingSourceItems";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "GoodMoveReportTemplateContainer";
            ((ISupportInitialize)bindingSourceProperties).EndInit();
            ((ISupportInitialize)bindingSourceItems).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Строка
    /// </summary>
    public class GoodMoveReportTemplateItem {
        private readonly DateTime documentDate;
        private readonly string documentNum;
        private readonly string documentContext1;
        private readonly string documentContext2;
        private readonly decimal price;
        /// <summary>
        /// Incoming and outgoing amount and sum are kept as strings exactly as the caller formatted
        /// them; no number conversion happens here.
        /// </summary>
        private readonly string incomingAmount;
        private readonly string incomingSum;
        private readonly string outgongAmount;
        private readonly string outgongSum;
        private readonly decimal remainsAmount;
        private readonly decimal remainsSum;
        private readonly string marks;

        /// <summary>
        /// Stores every argument as is; no value is checked or derived.
        /// </summary>
        public GoodMoveReportTemplateItem(DateTime documentDate, string documentNum, string documentContext1, string documentContext2, decimal price, string incomingAmount, string incomingSum, string outgongAmount, string outgongSum, decimal remainsAmount, decimal remainsSum, string marks) {
            this.documentDate = documentDate;
            this.documentNum = documentNum;
            this.documentContext1 = documentContext1;
            this.documentContext2 = documentContext2;
            this.price = price;
            this.incomingAmount = incomingAmount;
            this.incomingSum = incomingSum;
            this.outgongAmount = outgongAmount;
            this.outgongSum = outgongSum;
            this.remainsAmount = remainsAmount;
            this.remainsSum = remainsSum;
            this.marks = marks;
        }

        /// <summary>
        /// Only the date is formatted here, using the current culture's short date pattern on each
        /// read.
        /// </summary>
        public string DocumentDate => documentDate.ToShortDateString();

        public string DocumentNum => documentNum;

        public string DocumentContext1 => documentContext1;

        public string DocumentContext2 => documentContext2;

        public decimal Price => price;

        public string IncomingAmount => incomingAmount;

        public string IncomingSum => incomingSum;

        public string OutgongAmount => outgongAmount;

        public string OutgongSum => outgongSum;

        /// <summary>
        /// Remains are taken as given per row; this class does not total them from the string
        /// columns.
        /// </summary>
        public decimal RemainsAmount => remainsAmount;

        public decimal RemainsSum => remainsSum;

        public string Marks => marks;
    }

    /// <summary>
    /// Свойства
    /// </summary>
    public class GoodMoveReportTemplateProperties : PrintTemplateCurrencySettings {
        /// <summary>
        /// Header values for the report; all five are stored as passed and exposed read-only.
        /// </summary>
        private readonly string companyHeader;
        private readonly string goodMoveHeader;
        private readonly string measureUnit;
        private readonly decimal remainsAmount;
        private readonly decimal remainsSum;

        public GoodMoveReportTemplateProperties(string companyHeader, string goodMoveHeader, string measureUnit, decimal remainsAmount, decimal remainsSum) {
            this.companyHeader = companyHeader;
            this.goodMoveHeader = goodMoveHeader;
            this.measureUnit = measureUnit;
            this.remainsAmount = remainsAmount;
            this.remainsSum = remainsSum;
        }


        public string CompanyHeader => companyHeader;

        public string GoodMoveHeader => goodMoveHeader;

        public string MeasureUnit => measureUnit;

        public decimal RemainsAmount => remainsAmount;

        public decimal RemainsSum => remainsSum;
    }
}
