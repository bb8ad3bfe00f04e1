/*
 * Holds the pieces of the summary OP6 invoice. OP6ReportFactory creates an OP6TemplateContainer
 * for each header and item list that the base generation loop hands it. OP6TemplateItem is the row
 * type that the report's item data source reads. The container binds one header and its items into
 * the Stimulsoft report.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Brarovo.UI.PrintTemplates.Attributes;
using Brarovo.UI.PrintTemplates.Attributes.ConditionalPrintTemplateAttributes;
using Brarovo.UI.PrintTemplates.Manager;

namespace Brarovo.UI.PrintTemplates.Reports.OP6
{
    public class OP6ReportFactory : OP6MultiReportFactory
    {
        public OP6ReportFactory(SortedDictionary<OP6TemplateProperties, IEnumerable<OP6TemplateItem>> data)
        {
            // Stores a reference to the caller's dictionary in the protected field that the base
            // Count and GenerateReports read; no copy is made.
            this.data = data;
        }

        protected override PrintTemplateContainer CreateReport(OP6TemplateProperties properties, IEnumerable<OP6TemplateItem> list)
        {
            return new OP6TemplateContainer(properties, list);
        }
    }

    /// <summary>
    /// Product fields are readonly and set once; the payment fields have setters and can be changed
    /// after construction. Containers register lists of this type under the name "OP6TemplateItem".
    /// </summary>
    public class OP6TemplateItem
    {
        private readonly string productName;
        private readonly string productCode;
        private readonly string productUnit;
        private readonly decimal amount;
        private readonly int numericHour;
        private string paymentType;
        private string paymentTypeId;
        private string sortPaymentType;

        /// <summary>
        /// This constructor leaves numericHour at 0 and paymentTypeId and sortPaymentType at null,
        /// so Hour returns an empty string for such items.
        /// </summary>
        public OP6TemplateItem(string productName, string productCode, string productUnit,
            string paymentType, decimal amount)
        {
            this.productName = productName;
            this.productCode = productCode;
            this.productUnit = productUnit;
            this.paymentType = paymentType;
            this.amount = amount;
        }

        public OP6TemplateItem(string productName, string productCode, string productUnit,
            string paymentType, string paymentTypeId, string sortPaymentType, decimal amount, int numericHour)
            : this(productName, productCode, productUnit, paymentType, amount)
        {
            // Chains to the short constructor first, so the product fields and paymentType are set
            // there; only the hour and the payment id and sort fields are set here.
            this.numericHour = numericHour;
            this.paymentTypeId = paymentTypeId;
            this.sortPaymentType = sortPaymentType;
        }

        public string ProductName              // Наименование
        {
            get { return productName; }
        }
        public string ProductCode           // Код товара
        {
            get { return productCode; }
        }
        public string ProductUnit          // Ед.измерения
        {
            get { return productUnit; }
        }
        public string UnitCode
        {
            // Always returns an empty string.
            get { return ""; }
        }

        // Источник оплаты
        public string PaymentType
        {
            get { return paymentType; }
            set { paymentType = value; }
        }
        
        // Сортировочное поле для источника оплаты
        public string SortPaymentType
        {
            get { return sortPaymentType; }
            set { sortPaymentType = value; }
        }

        // Идентификатор источника оплаты
        public string PaymentTypeId
        {
            get { return paymentTypeId; }
            set { paymentTypeId = value; }
        }

        public decimal Amount                       // Количество
        {
            get { return amount; }
        }

        public int NumericHour
        {
            get { return numericHour; }
        }

        /// <summary>
        /// То же, что и numericHour, только в виде строки
        /// </summary>
        public string Hour
        {
            get
            {
                // Zero means no hour, so it prints as blank. For example, numericHour 14 gives
                // "14" and 0 gives "".
                if (numericHour == 0)
                {
                    return string.Empty;
                }
                return numericHour.ToString();
            }
        }
    }

    /// <summary>
    /// Шаблон сводной накладной
    /// </summary>
    [PrintTemplateInfo(
        /* Код: */ "OP6TemplateContainer",
        ResourceKeyForTitle = "OP6TemplateTitle"
    )]
    [WarehouseLicensedTemplate] // требуем лицензию на "Складской учет"        
    public partial class OP6TemplateContainer : PrintTemplateContainer
    {
        /// <summary>
        /// Only runs the designer setup. The public constructor chains here so that the binding
        /// sources and stiReport exist before it assigns their data.
        /// </summary>
        protected OP6TemplateContainer()
        {
            InitializeComponent();
        }

        /// <param name="properties">Параметры документа</param>
        /// <param name="items">Не отсортированный список</param>
        public OP6TemplateContainer(OP6TemplateProperties properties, IEnumerable<OP6TemplateItem> items) : this()
        {
            // The same objects go to both the binding sources and RegData, and the RegData names
            // match the type names the report expects. After that, the report name and alias are
            // replaced with the resource title for this type.
            bindingSourceProperties.DataSource = properties;
            bindingSourceItems.DataSource = items;

            SetupEngineVersionV2();

            stiReport.RegData("OP6TemplateProperties", properties);
            stiReport.RegData("OP6TemplateItem", items);

            //Т.к. для множественных форм название формы изменяется, то новое название нужно и в отчет записать.
            //Т.е. в имя стимулсофт файла (в котором прочитан предидущий, лишний шаблон, кажется это какой-то кэш)
            stiReport.ReportName = stiReport.ReportAlias = TemplateHelper.GetTemplateInfoResourceTitle(GetType());
        }
    }
}
