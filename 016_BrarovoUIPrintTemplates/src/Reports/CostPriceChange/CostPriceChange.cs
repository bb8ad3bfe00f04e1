/*
 * Feeds a Stimulsoft report with one properties object and a list of rows that compare start and
 * end values of cost price, sale price and markup. InitializeComponent describes both data sources
 * by type and sets fixed names for the designer. The public constructor then binds the real
 * objects, registers them under their names and replaces the report name and alias with the
 * resource title. Each row computes its three percentages once, in its constructor, and the
 * properties object turns its dates into short date strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.UI.PrintTemplates.Reports.CostPriceChange;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.CostPriceChange {
    /// <summary>
    /// Шаблон "Отчет об изменении себестоимости блюда"
    /// </summary>
    [PrintTemplateInfo("CostPriceChangeTemplate",
        ResourceKeyForTitle = "CostPriceChangeTemplateTitle")]
    public class CostPriceChangeTemplateContainer : PrintTemplateContainer {
        /// <summary>
        /// Container for both binding sources, released in Dispose.
        /// </summary>
        private IContainer components;
        private BindingSource bindingSourceProperties;
        private BindingSource bindingSourceItems;
        private StiReportDataSource stiReportDataSource1;
        private StiReportDataSource stiReportDataSource2;

        /// <summary>
        /// Конструктор контейнера, необходимого для отображения дизайнера отчетов Stimulsoft в конфигураторе
        /// </summary>
        protected CostPriceChangeTemplateContainer() {
            InitializeComponent();
        }

        /// <summary>
        /// Создает контейнер элемента шаблона печати и регистрирует свойства шаблона и элементы во Front-end
        /// </summary>
        /// <param name="properties">Свойства шаблона печати</param>
        /// <param name="items">Коллекция элементов шаблона печати</param>
        public CostPriceChangeTemplateContainer(CostPriceChangeTemplateProperties properties,
            List<CostPriceChangeTemplateItem> items)
            : this() {
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            // Регистрируем данные шаблона печати
            stiReport.RegData("CostPriceChangeTemplateProperties", properties);
            stiReport.RegData("CostPriceChangeTemplateItem", items);

            // Overwrites the fixed name and alias set in InitializeComponent; those remain only
            // when the protected constructor is used alone.
            stiReport.ReportName = stiReport.ReportAlias = Manager.TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both binding sources start out typed to the properties and item classes, so the designer
        /// can show their fields before any data exists.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CostPriceChangeTemplateContainer));
            bindingSourceProperties = new BindingSource(components);
            stiReportDataSource1 = new StiReportDataSource("bindingSourceProperties", bindingSourceProperties);
            bindingSourceItems = new BindingSource(components);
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
            stiReport.ReportAlias = "Отчет об изменении себестоимости блюд";
            stiReport.ReportDataSources.Add(stiReportDataSource1);
            stiReport.ReportDataSources.Add(stiReportDataSource2);
            stiReport.ReportGuid = "c09972ccb949451983496dbccbfcfdb9";
            stiReport.ReportName = "Отчет об изменении себестоимости блюд";
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");

            bindingSourceProperties.DataSource = typeof(CostPriceChangeTemplateProperties);
            stiReportDataSource1.Item = bindingSourceProperties;
            stiReportDataSource1.Name = "bindingSourceProperties";
            bindingSourceItems.DataSource = typeof(CostPriceChangeTemplateItem);
            stiReportDataSource2.Item = bindingSourceItems;
            stiReportDataSource2.Name = "bindingSourceItems";

            resources.ApplyResources(this, "$this");
            Name = "CostPriceChangeTemplateContainer";
            ((ISupportInitialize)bindingSourceProperties).EndInit();
            ((ISupportInitialize)bindingSourceItems).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Строка
    /// </summary>
    public class CostPriceChangeTemplateItem {
        /// <summary>
        /// Only the percentage fields are computed; every other field is stored as passed.
        /// </summary>
        private readonly string name;
        private readonly decimal costPriceStart;
        private readonly decimal costPriceEnd;
        private readonly decimal costPricePercent;
        private readonly decimal salePriceStart;
        private readonly decimal salePriceEnd;
        private readonly decimal salePricePercent;
        private readonly decimal priceMarkupStart;
        private readonly decimal priceMarkupEnd;
        private readonly decimal priceMarkupPercent;

        public CostPriceChangeTemplateItem(string name, decimal costPriceStart, decimal costPriceEnd, decimal salePriceStart, decimal salePriceEnd, decimal priceMarkupStart, decimal priceMarkupEnd) {
            this.name = name;
            this.costPriceStart = costPriceStart;
            this.costPriceEnd = costPriceEnd;
            this.salePriceStart = salePriceStart;
            this.salePriceEnd = salePriceEnd;
            this.priceMarkupStart = priceMarkupStart;
            this.priceMarkupEnd = priceMarkupEnd;

            // Each percentage is measured against the end value: 100 * (1 - start / end). A start
            // of 80 and an end of 100 gives 20; a start of 120 and an end of 100 gives -20.
            const decimal hundred = 100m;
            // A zero end value leaves the percentage at its default of 0 instead of dividing by
            // zero.
            if(costPriceEnd != 0)
                costPricePercent = hundred * (1 - costPriceStart / costPriceEnd);

            if(salePriceEnd != 0)
                salePricePercent = hundred * (1 - salePriceStart / salePriceEnd);

            // Reads through the properties, which return the fields set above, so these lines must
            // stay after those assignments.
            if(PriceMarkupEnd != 0)
                priceMarkupPercent = hundred * (1 - PriceMarkupStart / PriceMarkupEnd);
        }

        public string Name => name;

        public decimal CostPriceStart => costPriceStart;

        public decimal CostPriceEnd => costPriceEnd;

        public decimal CostPricePercent => costPricePercent;

        public decimal SalePriceStart => salePriceStart;

        public decimal SalePriceEnd => salePriceEnd;

        public decimal SalePricePercent => salePricePercent;

        public decimal PriceMarkupStart => priceMarkupStart;

        public decimal PriceMarkupEnd => priceMarkupEnd;

        public decimal PriceMarkupPercent => priceMarkupPercent;
    }

    /// <summary>
    /// Свойства
    /// </summary>
    public class CostPriceChangeTemplateProperties : PrintTemplateCurrencySettings {
        private readonly string department;
        private readonly DateTime dateFrom;
        private readonly DateTime dateTo;

        public CostPriceChangeTemplateProperties(string department, DateTime dateFrom, DateTime dateTo) {
            this.department = department;
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
        }


        public string Department => department;

        /// <summary>
        /// Formatted with the current culture's short date pattern each time it is read.
        /// </summary>
        public string DateFrom => dateFrom.ToShortDateString();

        public string DateTo => dateTo.ToShortDateString();
    }
}
