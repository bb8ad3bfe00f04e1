/*
 * Builds the OP-1 calculation card print form for one assembly chart and one product size.
 * Ingredient rows are costed with per-product operating costs, which are fetched once from the
 * store service and cached for the factory's lifetime. The sale price comes from the price list
 * for the factory's department and date, falling back to the product's own sale price. Two static
 * creators supply the department, header names and date for a standalone or a chain setup, and
 * each throws in the other setup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates;
using Brarovo.UI.PrintTemplates.Documents.OP1;
using Brarovo.UI.PrintTemplates.Headers;
using Brarovo.UI.PrintTemplates.MultiPrintDialog;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Фабрика печатных форм калькуляционных карточек
    /// </summary>
    public class CalculationCardReportFactory : AbstractAssemblyChartPrinterFactory
    {
        /// <summary>
        /// Шапка с именами руководителей предприятия
        /// </summary>
        private readonly LastNamesPrintFormHeader header;
        /// <summary>
        /// Подразделение
        /// </summary>
        private readonly DepartmentEntity departmentEntity;
        /// <summary>
        /// Текущее время
        /// </summary>
        private DateTime date;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="header">Шапка с именами руководителей предприятия</param>
        public CalculationCardReportFactory(LastNamesPrintFormHeader header, DepartmentEntity departmentEntity, DateTime date)
        {
            this.header = header;
            this.departmentEntity = departmentEntity;
            this.date = date;
        }

        /// <summary>
        /// Создание фабрики (если мы в РМС версии)
        /// </summary>
        /// <returns>CalculationCardReportFactory</returns>
        public static CalculationCardReportFactory CreateForRms()
        {
            // Valid only in an RMS setup. The department, its legal entity's leader, works manager
            // and accountant names, and today's date are all taken from the company setup.
            if (!CompanySetup.IsRMS)
                throw new InvalidOperationException();

            var departmentEntity = CompanySetup.INSTANCE.Department;
            var jurPerson = departmentEntity.GetJurPerson();
            var header = new LastNamesPrintFormHeader(jurPerson.LeaderName, jurPerson.WorksManagerName, jurPerson.AccountantName);
            return new CalculationCardReportFactory(header, departmentEntity, DateTime.Today);
        }

        /// <summary>
        /// Создание фабрики (если мы в сетевой версии)
        /// </summary>
        /// <returns>CalculationCardReportFactory</returns>
        public static CalculationCardReportFactory CreateForChain(LastNamesPrintFormHeader header, DepartmentEntity departmentEntity, DateTime date)
        {
            // In a chain setup the caller supplies the header, department and date; calling this
            // in any other setup throws.
            if (!CompanySetup.IsChain)
                throw new InvalidOperationException();

            return new CalculationCardReportFactory(header, departmentEntity, date);
        }

        /// <summary>
        /// Выполнить создание печатной формы.
        /// </summary>
        /// <param name="chart">Карта.</param>
        /// <param name="productSize">Выводить только продукцию с этим размером или только без.</param>
        /// <returns>Печатная форма.</returns>
        protected override IPrintTemplateContainer CreateReportPrinter(AssemblyChart chart, ProductSize productSize)
        {
            // A chart with zero assembled amount is skipped, since every per-portion value below
            // divides by AssembledAmount.
            if (chart.AssembledAmount == decimal.Zero) return null;

            // Only items whose size specification equals the requested size are used. A null size
            // selects items without a size, because Equals(null, null) is true.
            var chartItems = chart.Items.Where(i => Equals(i.ProductSizeSpecification, productSize)).OrderBy(i => i.SortWeight).ToArray();
            var totalCost = decimal.Zero;

            // Output weight is either the sum of the items' output amounts or the product's unit
            // weight times the assembled amount, e.g. unit weight 0.25 and amount 4 give 1.
            var unitWeight = chart.Product.IsCalculateUnitWeight 
                ? chartItems.Sum(r => r.AmountOutMU) 
                : chart.Product.UnitWeight * chart.AssembledAmount;

            var opItems = new List<OP1TemplateItem>();
            var itemNumber = 1;
            foreach (var item in chartItems)
            {
                if (item == null || item.Product == null) continue;
                var operatingCost = GetOperatingCost(item.Product);
                // The total adds cost times input amount for the whole batch, while each row shows
                // per-portion values, e.g. input 2, assembled amount 4 and cost 10 give a norm of
                // 0.5 and a sum of 5.
                totalCost += operatingCost * item.AmountIn;

                opItems.Add(new OP1TemplateItem(
                    itemNumber,
                    item.Product.NameLocal,
                    item.Product.Num,
                    item.Product.MainUnit.NameLocal,
                    item.AmountIn / chart.AssembledAmount,
                    operatingCost,
                    operatingCost * item.AmountIn / chart.AssembledAmount));
                itemNumber++;
            }

            // Batch cost divided by the assembled amount, rounded by currency rules, gives the
            // cost of one portion.
            var operatingCostWithVat = CurrencyHelper.CurrencySpecificMoneyRound(totalCost / chart.AssembledAmount);

            var productSizeKey = new ProductSizeKey(chart.Product, productSize);

            //  Расчитываем цену
            var resultPrices = PriceListItemRepositoryInstance.INSTANCE.GetPricesForCategory(productSizeKey.AsSequence().ToHashSet(), departmentEntity, null, date, PriceListUpdateCallType.OTHER);
            // A price-list price for this product and size on the factory date wins; without one,
            // the product's own sale price is used.
            var price = resultPrices.ContainsKey(productSizeKey) ? resultPrices[productSizeKey] : chart.Product.SalePrice;

            //  Расчитываем наценку
            var margin = CurrencyHelper.CurrencySpecificMoneyRound(price - operatingCostWithVat);
            // (Сумма процента / Себестоимость) * 100

            // Единица измерения выхода (рассчитанный вес готовой продукции)
            var unitValue = unitWeight / chart.AssembledAmount;

            // Margin percent is margin times 100 divided by portion cost, e.g. cost 40 and price
            // 50 give 25. A zero cost gives 0 instead of dividing by zero.
            var itemProperties = new OP1TemplateProperties(
                departmentEntity.GetJurPerson().NameLocal,
                departmentEntity.NameLocal,
                new ProductSizeKey(chart.Product, productSize),
                chart.Product.Num,
                chart.DateFrom.GetValueOrDefault(),
                operatingCostWithVat,
                operatingCostWithVat * 100,
                operatingCostWithVat != decimal.Zero ? margin * 100 / operatingCostWithVat : decimal.Zero,
                margin,
                price,
                unitValue,
                header.LeaderName, header.WorksManagerName, header.AccountantName);

            var operatingCostCalculationContainer = new OP1TemplateContainer(itemProperties, opItems);

            return operatingCostCalculationContainer;
        }

        /// <summary>
        /// Costs are computed for the factory's department by one blocking service call on first
        /// access. They are then reused for every later chart this factory prints.
        /// </summary>
        private Dictionary<Product, ProductCostAndOutput> Prices
        {
            get
            {
                if (prices == null)
                {
                    DepartmentEntity singleDepartment = MultiDepartments.Instance.ChainOrRmsSingleDepartment;
                    DepartmentEntity department = singleDepartment != null && singleDepartment == departmentEntity ? singleDepartment : departmentEntity;
                    IServiceMethodCall<Dictionary<Product, ProductCostAndOutput>> asyncComputeProductCostPrices = ServiceClientFactory.StoreService.ComputeProductCostPricesByDepartment(department, true);
                    prices = asyncComputeProductCostPrices.CallSync();
                }
                return prices;
            }
        }
        private Dictionary<Product, ProductCostAndOutput> prices;

        /// <summary>
        /// A product missing from the cost map, or one with no operating cost, counts as zero cost,
        /// so its row still prints with zero sums.
        /// </summary>
        private decimal GetOperatingCost(Product product)
        {
            ProductCostAndOutput cost;
            if (!Prices.TryGetValue(product, out cost) || cost.OperatingCost == null)
            {
                return decimal.Zero;
            }
            return cost.OperatingCost.Value.GetValueOrDefault();
        }
    }
}
