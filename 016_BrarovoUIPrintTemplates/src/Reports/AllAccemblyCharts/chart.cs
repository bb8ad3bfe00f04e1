/*
 * Supplies a Stimulsoft report with one data set of rows. The protected constructor only builds
 * the designer components, so the report designer can open the container with an empty,
 * type-described data source. The public constructor chains to it, puts the real list into the
 * binding source, registers the list and sets the report name and alias from the template's
 * resource title. Each row is either a group row or an item row, and its optional figures are
 * turned into formatted strings that are empty when absent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Stimulsoft.Report.Design;

namespace Brarovo.UI.PrintTemplates.Reports.AllAccemblyCharts {
    // Шаблон печати - Сборные ТТК
    [PrintTemplateInfo("AllAccemblyChartsTemplate",
                        ResourceKeyForTitle = "AllAccemblyChartsTemplateTitle")]
    public class AllAccemblyChartsTemplateContainer : PrintTemplateContainer {
        /// <summary>
        /// Owns the binding source, so Dispose releases it together with the container.
        /// </summary>
        private IContainer components;
        private BindingSource bindingSourceItems;
        private StiReportDataSource stiReportDataSource1;

        /// <summary>
        /// Конструктор контейнера, необходимого для отображения дизайнера отчетов Stimulsoft в конфигураторе
        /// </summary>
        protected AllAccemblyChartsTemplateContainer() {
            InitializeComponent();
        }

        /// <summary>
        /// Создает контейнер элемента шаблона печати и регистрирует свойства шаблона и элементы во Front-end
        /// </summary>
        /// <param name="items">Коллекция элементов шаблона печати</param>
        public AllAccemblyChartsTemplateContainer(List<AllAccemblyChartsTemplateItem> items)
            : this() {

            // Replaces the type placeholder set in InitializeComponent with the actual rows.
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            // Регистрируем данные шаблона печати
            stiReport.RegData("AllAccemblyChartsTemplateItem", items);

            // Name and alias both take the same resource title, looked up by this container's
            // runtime type.
            stiReport.ReportName = stiReport.ReportAlias = Manager.TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting the binding source's DataSource to the item type gives the designer the column
        /// list without any data. BeginInit/EndInit and SuspendLayout/ResumeLayout defer
        /// initialization and layout until every property below is set.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AllAccemblyChartsTemplateContainer));
            bindingSourceItems = new BindingSource(components);
            stiReportDataSource1 = new StiReportDataSource("bindingSourceItems", bindingSourceItems);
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
            stiReport.ReportDataSources.Add(stiReportDataSource1);
            stiReport.ReportGuid = "60693b20166f4273b38387ee6333376f";
            stiReport.ReportSource = resources.GetString("stiReport.ReportSource");

            bindingSourceItems.DataSource = typeof(AllAccemblyChartsTemplateItem);

            stiReportDataSource1.Item = bindingSourceItems;
            stiReportDataSource1.Name = "bindingSourceItems";

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Name = "AllAccemblyChartsTemplateContainer";
            ((ISupportInitialize)bindingSourceItems).EndInit();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Строка
    /// </summary>
    public class AllAccemblyChartsTemplateItem {

        /// <summary>
        /// Группа: true - группа товаров, false - блюдо
        /// </summary>
        private readonly bool group;
        /// <summary>
        /// Тип элемента: П - полуфабрикат, Г - готовая продукция 
        /// </summary>
        private readonly string type;
        /// <summary>
        /// Код
        /// </summary>
        private readonly string code;
        /// <summary>
        /// Наименование
        /// </summary>
        private readonly string name;
        /// <summary>
        /// Единица измерения
        /// </summary>
        private readonly string unit;
        /// <summary>
        /// Средний выход
        /// </summary>
        private readonly decimal amountMid;
        /// <summary>
        /// Процент выхода по отношению к выходу
        /// </summary>
        private readonly decimal? percent1;
        /// <summary>
        /// Кол-во входящих трансформаций
        /// </summary>
        private readonly decimal? amountIn;
        /// <summary>
        /// Процент трансформации
        /// </summary>
        private readonly decimal? percent2;
        /// <summary>
        /// Кол-во исходящих трансформаций
        /// </summary>
        private readonly decimal? amountOut;

        /// <summary>
        /// Item-row form: Group is false and all four optional figures receive values, so their
        /// string properties are never empty.
        /// </summary>
        public AllAccemblyChartsTemplateItem(string type, string code, string name, string unit, decimal amountMid, decimal percent1, decimal amountIn, decimal percent2, decimal amountOut) {
            group = false;
            this.type = type;
            this.code = code;
            this.name = name;
            this.unit = unit;
            this.amountMid = amountMid;
            this.percent1 = percent1;
            this.amountIn = amountIn;
            this.percent2 = percent2;
            this.amountOut = amountOut;
        }

        /// <summary>
        /// Group-row form: Type and the four optional figures stay null, so Type returns null and
        /// Percent1, AmountIn, Percent2 and AmountOut return empty strings.
        /// </summary>
        public AllAccemblyChartsTemplateItem(string code, string name, string unit, decimal amountMid) {
            group = true;
            this.code = code;
            this.name = name;
            this.unit = unit;
            this.amountMid = amountMid;
        }

        public bool Group => group;

        public string Type => type;

        public string Code => code;

        public string Name => name;

        public string Unit => unit;

        public decimal AmountMid => amountMid;

        public string Percent1 {
            get {
                // Uses the current culture with two decimals, so 12.5 prints as 12.50% where the
                // decimal separator is a dot.
                if(percent1 == null)
                    return string.Empty;
                return string.Format("{0:F2}%", percent1.Value);
            }
        }

        public string AmountIn {
            get {
                // Three decimals, so 1.5 prints as 1.500 under a dot separator.
                if(amountIn == null)
                    return string.Empty;
                return string.Format("{0:F3}", amountIn.Value);
            }
        }

        public string Percent2 {
            get {
                // Same two-decimal percent format as Percent1.
                if(percent2 == null)
                    return string.Empty;
                return string.Format("{0:F2}%", percent2.Value);
            }
        }

        public string AmountOut {
            get {
                // Same three-decimal format as AmountIn.
                if(amountOut == null)
                    return string.Empty;
                return string.Format("{0:F3}", amountOut.Value);
            }
        }
    }
}
