using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI;
using DevExpress.XtraGrid;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The goods sales dialog an invoice opens: one row per invoice line that has a product, with
    /// the line's amount, prices, cost and VAT.
    /// </summary>
    public class GoodsSalesFormTests
    {
        [Fact]
        public void ShowsTheInvoiceLinesThatHaveAProduct()
        {
            var bread = new Product(Guid.NewGuid());
            var kilogram = new MeasureUnit(Guid.NewGuid());
            var lines = new List<InvoiceRecord>
            {
                new InvoiceRecord
                {
                    Product = bread, InCountM = kilogram, InCount = 3, Price = 50m, InPrice = 150m,
                    CostPrice = new EvaluableDecimalValue(40m), CostPriceSummary = new EvaluableDecimalValue(120m),
                    Discount = 5m, NDSSumm = 25m, Nds = 20m, SummWithoutNDS = 125m
                },
                new InvoiceRecord { InCount = 1, Price = 10m, CostPrice = new EvaluableDecimalValue(1m), CostPriceSummary = new EvaluableDecimalValue(1m) }
            };

            using (var form = new GoodsSalesForm())
            {
                form.SetByInvoiceRecords(lines);
                var grid = (GridControl)form.Controls.Find("gridCtrlGoods", true).Single();
                var rows = ((IEnumerable<GoodsSalesRecord>)grid.DataSource).ToList();

                var row = Assert.Single(rows);
                Assert.Same(bread, row.Product);
                Assert.Same(kilogram, row.MeasureUnit);
                Assert.Equal(3m, row.Amount);
                Assert.Equal(50m, row.Price);
                Assert.Equal(150m, row.FullPrice);
                Assert.Equal(40m, row.CostPrice);
                Assert.Equal(120m, row.FullCostPrice);

                // A null list keeps the rows shown; an empty one clears them.
                form.SetByInvoiceRecords(null);
                Assert.Single((IEnumerable<GoodsSalesRecord>)grid.DataSource);
                form.SetByInvoiceRecords(new InvoiceRecord[0]);
                Assert.Empty((IEnumerable<GoodsSalesRecord>)grid.DataSource);
            }
        }
    }
}
