using System;
using System.Collections.Generic;

namespace Brarovo.UI.PrintTemplates.Documents.OP21
{
    /// <summary>
    /// Элемент отчета по списанию
    /// </summary>
    public class OP21TemplateItem
    {
        private readonly string product;
        private readonly string productCode;
        private readonly decimal amountInMeasureUnit;
        private readonly decimal packageAmount;
        private readonly decimal costPrice;
        private readonly decimal costPriceSummary;
        private readonly decimal costForOne;
        private readonly decimal costWhole;

        /// <summary>
        /// Конструктор отчета для приходной форамы
        /// </summary>
        /// <param name="product">имя продукта</param>
        /// <param name="productCode">код продукта</param>
        /// <param name="amountInMeasureUnit">количество продукта в единице измерения</param>
        /// <param name="costForOne">стоимость за единицу продукта</param>
        /// <param name="costWhole">стоимость всего кол-ва продукта</param>
        public OP21TemplateItem(string product, string productCode, decimal amountInMeasureUnit, decimal costForOne, decimal costWhole)
        {
            // When this constructor is used on its own, packageAmount, costPrice and
            // costPriceSummary stay at zero and their properties return 0.
            this.product = product;
            this.productCode = productCode;
            this.amountInMeasureUnit = amountInMeasureUnit;
            this.costForOne = costForOne;
            this.costWhole = costWhole;
        }

        /// <summary>
        /// Конструктор отчета для расходной формы
        /// </summary>
        /// <param name="product">имя продукта</param>
        /// <param name="productCode">код продукта</param>
        /// <param name="amountInMeasureUnit">количество продукта в единице измерения</param>
        /// <param name="packageAmount">количество продукта в упаковках</param>
        /// <param name="costForOne">стоимость за единицу продукта</param>
        /// <param name="costWhole">стоимость всего кол-ва продукта</param>
        /// <param name="costPrice">себестоимость продукта</param>
        /// <param name="costPriceSummary">себестоимость общего кол-ва продукта</param>
        public OP21TemplateItem(string product, string productCode, decimal amountInMeasureUnit, decimal packageAmount, decimal costForOne, decimal costWhole, decimal costPrice, decimal costPriceSummary) :
            this(product, productCode, amountInMeasureUnit, costForOne, costWhole)
        {
            // The shorter constructor has already run, so the shared fields are set by this point.
            this.costPrice = costPrice;
            this.costPriceSummary = costPriceSummary;
            this.packageAmount = packageAmount;
        }

        #region Properties

        public string Product
        {
            get { return product; }
        }

        public string ProductCode
        {
            get { return productCode; }
        }

        public decimal AmountInMeasureUnit
        {
            get { return amountInMeasureUnit; }
        }

        public decimal CostPrice
        {
            get { return costPrice; }
        }
        
        public decimal CostPriceSummary
        {
            get { return costPriceSummary; }
        }

        public decimal CostForOne
        {
            get { return costForOne; }
        }

        public decimal CostWhole
        {
            get { return costWhole; }
        }

        public decimal PackageAmount
        {
            get { return packageAmount; }
        }

        #endregion
    }

    /// <summary>
    /// Мульти-отчеты для объединения команд операции приходной формы
    /// </summary>
    public class OP21MultiReportFactory : IMultiReportFactory
    {
        /// <summary>
        /// Keys are ordered by OP21TemplateProperties.CompareTo, and reports come out in that
        /// order. Headers never compare as equal, so several headers with the same date stay as
        /// separate entries.
        /// </summary>
        readonly SortedDictionary<OP21TemplateProperties, IEnumerable<OP21TemplateItem>> data;

        public OP21MultiReportFactory(SortedDictionary<OP21TemplateProperties, IEnumerable<OP21TemplateItem>> data)
        {
            this.data = data;
        }

        /// <summary>
        /// Zero when no dictionary was given.
        /// </summary>
        public int Count => data == null ? 0 : data.Count;

        public Stimulsoft.Report.StiReport CurrentReport { get; private set; }

        public IEnumerable<Stimulsoft.Report.StiReport> GenerateReports(Func<bool> cancelAction, Action updateAction)
        {
            List<Stimulsoft.Report.StiReport> reports = new List<Stimulsoft.Report.StiReport>();

            foreach (var record in data)
            {
                // The check runs before every record. A cancelled record gets no report and the
                // loop moves on to test the next one, so the returned list can be shorter than
                // Count.
                if (cancelAction.Invoke())
                {
                    continue;
                }

                // Each act is always built as a saved document, with isNotSavedDocument false.
                Stimulsoft.Report.StiReport report = new OP21TemplateContainer(record.Key, record.Value, false).stiReport;
                // Render(false) renders without the progress window. Each act is rendered here,
                // one at a time, before updateAction reports progress.
                report.Render(false);
                reports.Add(report);
                updateAction.Invoke();
            }

            return reports;
        }
    }
}
