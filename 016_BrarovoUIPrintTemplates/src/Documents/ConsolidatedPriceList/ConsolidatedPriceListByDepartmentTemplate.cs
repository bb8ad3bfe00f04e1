using Brarovo.UI.PrintTemplates.Attributes;

namespace Brarovo.UI.PrintTemplates.Documents.ConsolidatedPriceList
{
    /// <summary>
    /// Заголовок консолидированного прайс-листа.
    /// </summary>
    public class ConsolidatedPriceListReportHeader
    {
        /// <summary>
        /// Название характеристики
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Группа характеристики
        /// </summary>
        public string GroupCode { get; set; }

        /// <summary>
        /// Подзаголовки характеристики
        /// </summary>
        public string[] SubTitles { get; set; }

        public string[] Fake { get; set; }
    }

    /// <summary>
    /// Строка консолидированного прайс-листа.
    /// </summary>
    public class ConsolidatedPriceListReportItem
    {
        /// <summary>
        /// Продукт
        /// </summary>
        public string Product { get; private set; }
        /// <summary>
        /// Номер продукта
        /// </summary>
        public string ProductNumber { get; private set; }
        /// <summary>
        /// Группа
        /// </summary>
        public string Group { get; private set; }
        /// <summary>
        /// Код группы
        /// </summary>
        public int GroupCode { get; private set; }

        /// <summary>
        /// Данные о продукте
        /// </summary>
        public string[] ProductData { get; private set; }

        public string[] Fake { get; private set; }

        /// <summary>
        /// ProductData gets productDataSize slots, all null, for the caller to fill by index. A
        /// size of zero gives an empty array, and a negative size throws OverflowException.
        /// </summary>
        public ConsolidatedPriceListReportItem(string product, string productNumber, string group, int groupCode, int productDataSize)
        {
            Product = product;
            ProductNumber = productNumber;
            Group = group;
            GroupCode = groupCode;
            ProductData = new string[productDataSize];
        }
    }

    /// <summary>
    /// КРУ-6.3.0. Объединенный прайс-лист по отделу.
    /// </summary>    
    [PrintTemplateInfo("ConsolidatedPriceListByDepartmentTemplate", ResourceKeyForTitle = "ConsolidatedPriceListByDepartmentTemplateContainer")]
    public class ConsolidatedPriceListByDepartmentTemplateContainer : PrintTemplateContainerMrt
    {
        /// <summary>
        /// The report layout looks up the names "Items", "Headers" and "Properties", so renaming
        /// any of them breaks the binding. Properties are built here from report.Date and
        /// report.GroupData rather than passed in. A null report throws before anything is
        /// registered.
        /// </summary>
        public ConsolidatedPriceListByDepartmentTemplateContainer(ConsolidatedPriceListReport report)            
        {            
            StiReport.RegData("Items", report.Items);
            StiReport.RegData("Headers", report.Headers);            
            StiReport.RegData("Properties", new ConsolidatedPriceListReportProperties(report.Date, report.GroupData));
        }
    }
}
