/*
 * Wraps one product's cost per unit and sale price on two dates as a report row, and also as a
 * data-view item keyed by the product's Id. A record is built from a product alone, from explicit
 * figures plus a department, or from a CostPriceChangeItem whose values pass through
 * GetValueOrFakeDefault. A static generator fills rows with random prices taken from the native
 * product list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.Common.Extensions;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI
{
    // запись, представляющая один продукт в изменении себестоимости
    public class CostPriceReportRecord : CostPriceReportRecordBase, IDataViewData
    {
        public CostPriceReportRecord(Product product)
        {
            this.product = product;
        }


        /// <summary>
        /// The arguments come in date-two-before-date-one order and are stored into the matching D1
        /// and D2 properties. ProductType and ProductGroup are copied from the product, so a null
        /// product throws here.
        /// </summary>
        public CostPriceReportRecord(Product product, DepartmentEntity department, decimal costPerUnitOnD2, decimal costPerUnitOnD1, decimal salePriceOnD2, decimal salePriceOnD1)
            : this(product)
        {
            CostPerUnitOnD1 = costPerUnitOnD1;
            CostPerUnitOnD2 = costPerUnitOnD2;
            this.department = department;
            SalePriceOnD1 = salePriceOnD1;
            SalePriceOnD2 = salePriceOnD2;
            ProductType = product.Type;
            ProductGroup = product.Parent;
        }

        /// <summary>
        /// Date-two values go into the first price slots to match the D2-first order of the chained
        /// constructor.
        /// </summary>
        public CostPriceReportRecord(CostPriceChangeItem item)
            : this(item.Product, item.Department, item.CostPriceOnDateTwo.Value.GetValueOrFakeDefault(), item.CostPriceOnDateOne.Value.GetValueOrFakeDefault(), item.SalePriceOnDateTwo.GetValueOrFakeDefault(), item.SalePriceOnDateOne.GetValueOrFakeDefault())
        {
        }

        #region IDataViewData Members

        public Guid Id
        {
            get { return product.Id; }
        }

        /// <summary>
        /// Every record reports Guid.Empty as its parent and -1 as its image index, whatever the
        /// product.
        /// </summary>
        public Guid ParentId
        {
            get { return Guid.Empty; }
        }

        public BrarovoDataViewElementVisible ElementVisible
        {
            get { return BrarovoDataViewElementVisible.Everywhere; }
        }

        public int ImageIndex
        {
            get { return -1; }
        }

        #endregion

        public Product Product
        {
            get
            {
                return product;
            }
            set
            {
                product = value;
            }
        }

        // Генерация записей со случайными значениями себестоимости и цен продажи.
        public static List<CostPriceReportRecord> Generate()
        {
            ReadOnlyCollection<Product> products = Product.GetAllNativeProducts();
            Random rand = new Random();
            List<CostPriceReportRecord> list = new List<CostPriceReportRecord>();

            // The loop runs twenty times, and a duplicate is skipped rather than retried. The list
            // therefore holds at most twenty records and may hold fewer; with one product it holds
            // exactly one.
            for (int i = 0; i < 20; i++)
            {
                // An empty product list makes the indexer throw. A single product
                // always gives index 0.
                Product product = products[rand.Next(products.Count)];

                // Duplicates are detected with the product's Equals, by scanning every record
                // added so far.
                if (list.Count(rec => rec.product.Equals(product)) > 0)
                {
                    continue;
                }
                // Only the product constructor is used, so department, ProductType and
                // ProductGroup stay unset. The four prices are whole numbers from 0 to 999.
                CostPriceReportRecord record = new CostPriceReportRecord(product)
                {
                    CostPerUnitOnD1 = rand.Next(1000),
                    CostPerUnitOnD2 = rand.Next(1000),
                    SalePriceOnD1 = rand.Next(1000),
                    SalePriceOnD2 = rand.Next(1000)
                };

                list.Add(record);

            }
            return list;
        }
    }
}
