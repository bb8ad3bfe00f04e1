/*
 * Extends the goods-move print template for counteragent filtering. The derived container reuses
 * the report and the two binding sources of GoodsMoveTemplateContainer, retypes those binding
 * sources to the derived classes and adds two report data sources bound to them. Its public
 * constructor binds the real objects, registers them under the derived type names and sets the
 * resource title. The derived row and properties classes add a few fields to their bases and offer
 * constructors that copy an existing base instance. A separate row class derives every sum from
 * one price and the counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.GoodsMove {
    // Шаблон печати - Оборотная ведомость с фильтрацией по поставщикам
    [PrintTemplateInfo("GoodsMoveWithCounteragentFilterTemplateContainer",
                        ResourceKeyForTitle = "GoodsMoveWithCounteragentFilterTemplateTitle")]
    public class GoodsMoveWithCounteragentFilterTemplateContainer : GoodsMoveTemplateContainer {
        private IContainer components;
        /// <summary>
        /// Extra data sources that point at the inherited binding sources; this class does not
        /// remove or change any data source the base may have added.
        /// </summary>
        private StiReportDataSource stiReportDataSource3;
        private StiReportDataSource stiReportDataSource4;

        /// <summary>
        /// Конструктор контейнера, необходимого для отображения дизайнера отчетов Stimulsoft в конфигураторе
        /// </summary>
        protected GoodsMoveWithCounteragentFilterTemplateContainer() {
            // C# runs the base constructor before this body, so the inherited stiReport and
            // binding sources used in InitializeComponent must exist by the time the base
            // constructor returns.
            InitializeComponent();
        }

        /// <summary>
        /// Создает контейнер элемента шаблона печати и регистрирует свойства шаблона и элементы во Front-end
        /// </summary>
        /// <param name="properties">Свойства шаблона печати</param>
        /// <param name="items">Коллекция элементов шаблона печати</param>
        public GoodsMoveWithCounteragentFilterTemplateContainer(GoodsMoveWithCounteragentFilterTemplateProperties properties,
                                                     List<GoodsMoveWithCounteragentFilterTemplateItem> items)
            : this() {

            // Replaces the type placeholders set in InitializeComponent with the real objects.
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            // Регистрируем данные шаблона печати
            stiReport.RegData("GoodsMoveWithCounteragentFilterTemplateProperties", properties);
            // Registered under the derived type names, so the report sees the extra fields these
            // classes add.
            stiReport.RegData("GoodsMoveWithCounteragentFilterTemplateItem", items);

            // Replaces the fixed name and alias from InitializeComponent with the title found for
            // this container's runtime type.
            stiReport.ReportName = stiReport.ReportAlias = Manager.TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also sets the report unit to centimeters. The type assignments come before EndInit, so
        /// the inherited binding sources finish initializing already typed to the derived classes.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GoodsMoveWithCounteragentFilterTemplateContainer));
            stiReportDataSource3 = new StiReportDataSource("bindingSourceProperties", bindingSourceProperties);
            stiReportDataSource4 = new StiReportDataSource("bindingSourceItems", bindingSourceItems);
            ((ISupportInitialize)bindingSourceProperties).BeginInit();
            ((ISupportInitialize)bindingSourceItems).BeginInit();
            SuspendLayout();

            bindingSourceProperties.DataSource = typeof(GoodsMoveWithCounteragentFilterTemplateProperties);
            bindingSourceItems.DataSource = typeof(GoodsMoveWithCounteragentFilterTemplateItem);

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
            stiReport.ReportAlias = "Оборотная ведомость с фильтрацией по поставщикам";
            stiReport.ReportDataSources.Add(stiReportDataSource3);
            stiReport.ReportDataSources.Add(stiReportDataSource4);
            stiReport.ReportGuid = "dcf867f005d04416b73034ba9f5b55a3";
            stiReport.ReportName = "Оборотная ведомость с фильтрацией по поставщикам";
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");
            stiReport.ReportUnit = StiReportUnitType.Centimeters;

            stiReportDataSource3.Item = bindingSourceProperties;
            stiReportDataSource3.Name = "bindingSourceProperties";
            stiReportDataSource4.Item = bindingSourceItems;
            stiReportDataSource4.Name = "bindingSourceItems";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "GoodsMoveWithCounteragentFilterTemplateContainer";
            ((ISupportInitialize)bindingSourceProperties).EndInit();
            ((ISupportInitialize)bindingSourceItems).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Строка
    /// </summary>
    public class GoodsMoveWithCounteragentFilterTemplateItem : GoodsMoveTemplateItem {
        /// <summary>
        /// The four extra figures, selected income and selected return count and sum, each stored
        /// as passed.
        /// </summary>
        private readonly decimal countSelectedIncome;
        private readonly decimal sumSelectedIncome;
        private readonly decimal countSelectedReturn;
        private readonly decimal sumSelectedReturn;

        /// <summary>
        /// Passes the first nineteen values to the base row unchanged and keeps the last four
        /// itself.
        /// </summary>
        public GoodsMoveWithCounteragentFilterTemplateItem(string productCode,
                                                           string productName,
                                                           string mainUnit,
                                                           decimal countRemainsBegin,
                                                           decimal sumRemainsBegin,
                                                           decimal countIncome,
                                                           decimal sumIncome,
                                                           decimal countSales,
                                                           decimal sumSales,
                                                           decimal countInternalTransfer,
                                                           decimal sumInternalTransfer,
                                                           decimal countWriteOff,
                                                           decimal sumWriteOff,
                                                           decimal countInventoryPlus,
                                                           decimal sumInventoryPlus,
                                                           decimal countInventoryMinus,
                                                           decimal sumInventoryMinus,
                                                           decimal countRemainsEnd,
                                                           decimal sumRemainsEnd,
                                                           decimal countSelectedIncome,
                                                           decimal sumSelectedIncome,
                                                           decimal countSelectedReturn,
                                                           decimal sumSelectedReturn)
            : base(productCode,
                   productName,
                   mainUnit,
                   countRemainsBegin,
                   sumRemainsBegin,
                   countIncome,
                   sumIncome,
                   countSales,
                   sumSales,
                   countInternalTransfer,
                   sumInternalTransfer,
                   countWriteOff,
                   sumWriteOff,
                   countInventoryPlus,
                   sumInventoryPlus,
                   countInventoryMinus,
                   sumInventoryMinus,
                   countRemainsEnd,
                   sumRemainsEnd) {
            this.countSelectedIncome = countSelectedIncome;
            this.sumSelectedIncome = sumSelectedIncome;
            this.countSelectedReturn = countSelectedReturn;
            this.sumSelectedReturn = sumSelectedReturn;
        }

        /// <summary>
        /// Copies each base value through its public property into the full constructor, so a row
        /// built for the base report can be extended with the four extra figures without retyping
        /// its data. The argument must not be null, since its properties are read before any check.
        /// </summary>
        public GoodsMoveWithCounteragentFilterTemplateItem(GoodsMoveTemplateItem baseTemplateItem,
                                                           decimal countSelectedIncome,
                                                           decimal sumSelectedIncome,
                                                           decimal countSelectedReturn,
                                                           decimal sumSelectedReturn)
            : this(baseTemplateItem.ProductCode,
                   baseTemplateItem.ProductName,
                   baseTemplateItem.MainUnit,
                   baseTemplateItem.CountRemainsBegin,
                   baseTemplateItem.SumRemainsBegin,
                   baseTemplateItem.CountIncome,
                   baseTemplateItem.SumIncome,
                   baseTemplateItem.CountSales,
                   baseTemplateItem.SumSales,
                   baseTemplateItem.CountInternalTransfer,
                   baseTemplateItem.SumInternalTransfer,
                   baseTemplateItem.CountWriteOff,
                   baseTemplateItem.SumWriteOff,
                   baseTemplateItem.CountInventoryPlus,
                   baseTemplateItem.SumInventoryPlus,
                   baseTemplateItem.CountInventoryMinus,
                   baseTemplateItem.SumInventoryMinus,
                   baseTemplateItem.CountRemainsEnd,
                   baseTemplateItem.SumRemainsEnd,
                   countSelectedIncome,
                   sumSelectedIncome,
                   countSelectedReturn,
                   sumSelectedReturn) { }

        public decimal CountSelectedIncome => countSelectedIncome;

        public decimal SumSelectedIncome => sumSelectedIncome;

        public decimal CountSelectedReturn => countSelectedReturn;

        public decimal SumSelectedReturn => sumSelectedReturn;
    }

    /// <summary>
    /// Свойства шаблона с фильтрацией по поставщикам
    /// </summary>
    public class GoodsMoveWithCounteragentFilterTemplateProperties : GoodsMoveTemplateProperties {
        /// <summary>
        /// A single string of selected counteragents, stored as given; this class does not build or
        /// split it.
        /// </summary>
        private readonly string selectedCounteragents;

        /// <summary>
        /// Passes the seven shared values to the base properties and keeps only the counteragent
        /// string.
        /// </summary>
        public GoodsMoveWithCounteragentFilterTemplateProperties(string type,
                                                                 string organisation,
                                                                 DateTime? dateFrom,
                                                                 DateTime? dateTo,
                                                                 string category,
                                                                 string stores,
                                                                 string summCaption,
                                                                 string selectedCounteragents)
            : base(type,
                   organisation,
                   dateFrom,
                   dateTo,
                   category,
                   stores,
                   summCaption) {
            this.selectedCounteragents = selectedCounteragents;
        }

        /// <summary>
        /// Copies the base properties' seven values through their public properties and adds the
        /// counteragent string; the base object must not be null.
        /// </summary>
        public GoodsMoveWithCounteragentFilterTemplateProperties(GoodsMoveTemplateProperties baseProperties,
                                                                 string selectedCounteragents)
            : this(baseProperties.Type,
                   baseProperties.Organisation,
                   baseProperties.DateFrom,
                   baseProperties.DateTo,
                   baseProperties.Category,
                   baseProperties.Stores,
                   baseProperties.SummCaption,
                   selectedCounteragents) { }

        public string SelectedCounteragents => selectedCounteragents;
    }

    /// <summary>
    /// Row variant that takes counts and one price and derives every sum from them.
    /// </summary>
    public class GoodsMoveWithPricesTemplateItem : GoodsMoveTemplateItem {
        private readonly decimal price;

        /// <summary>
        /// Price comes right after mainUnit, while the base constructor expects count and sum
        /// pairs, so each sum is built as price times count. With a price of 12.50 and countIncome
        /// 4, sumIncome becomes 50.00; a zero price gives zero for every sum.
        /// </summary>
        public GoodsMoveWithPricesTemplateItem(string productCode,
                                               string productName,
                                               string mainUnit,
                                               decimal price,
                                               decimal countRemainsBegin,
                                               decimal countIncome,
                                               decimal countSales,
                                               decimal countInternalTransfer,
                                               decimal countWriteOff,
                                               decimal countInventoryPlus,
                                               decimal countInventoryMinus,
                                               decimal countRemainsEnd
                   )
            : base(productCode,
                   productName,
                   mainUnit,
                   countRemainsBegin,
                   price * countRemainsBegin,
                   countIncome,
                   price * countIncome,
                   countSales,
                   price * countSales,
                   countInternalTransfer,
                   price * countInternalTransfer,
                   countWriteOff,
                   price * countWriteOff,
                   countInventoryPlus,
                   price * countInventoryPlus,
                   countInventoryMinus,
                   price * countInventoryMinus,
                   countRemainsEnd,
                   price * countRemainsEnd
        ) {
            // The price is kept only for the Price property; the sums were already fixed by the
            // base constructor call.
            this.price = price;
        }

        public decimal Price => price;
    }
}
