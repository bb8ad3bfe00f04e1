using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.PurchasingReport;
using DevExpress.XtraPivotGrid;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The purchasing report's "for the period" columns: the price at the first and the last date of
    /// the records behind a cell, its change and the change as a fraction.
    /// </summary>
    public class PurchasingReportTests
    {
        private static readonly Product Flour = new Product(Guid.NewGuid());
        private static readonly Container Bag = new Container();

        private static readonly PivotGridField StartField = new PivotGridField { FieldName = "PeriodStartPrice" };
        private static readonly PivotGridField EndField = new PivotGridField { FieldName = "PeriodEndPrice" };
        private static readonly PivotGridField DeviationField = new PivotGridField { FieldName = "PeriodPriceDeviation" };
        private static readonly PivotGridField PercentField = new PivotGridField { FieldName = "PeriodPriceDeviationPercent" };
        private static readonly PivotGridField UnitPercentField = new PivotGridField { FieldName = "PeriodPriceDeviationPercentForUnit" };

        private static PurchasingReportPeriodDeviationFields Fields()
        {
            return new PurchasingReportPeriodDeviationFields()
                .Start(StartField).End(EndField).Deviation(DeviationField).DeviationPercent(PercentField)
                .DeviationPercent(UnitPercentField).ForUnit(UnitPercentField);
        }

        private static PurchasingReportRecord Line(int day, decimal price, Product product = null, Container container = null, decimal priceForUnit = 0m)
        {
            return new PurchasingReportRecord
            {
                Date = new DateTime(2026, 3, day),
                Product = product ?? Flour,
                Container = container ?? Bag,
                CurrentPrice = price,
                PriceForUnit = priceForUnit
            };
        }

        [Fact]
        public void PeriodColumnsComeFromTheFirstAndLastDate()
        {
            var records = new List<PurchasingReportRecord> { Line(1, 100m), Line(10, 110m), Line(20, 120m) };
            var fields = Fields();

            Assert.Equal(100m, fields.GetSummary(records, StartField.FieldName));
            Assert.Equal(120m, fields.GetSummary(records, EndField.FieldName));
            Assert.Equal(20m, fields.GetSummary(records, DeviationField.FieldName));
            Assert.Equal(0.2m, fields.GetSummary(records, PercentField.FieldName));
        }

        [Fact]
        public void PricesOfDifferentItemsAreNotCompared()
        {
            var fields = Fields();
            var twoProducts = new List<PurchasingReportRecord> { Line(1, 100m), Line(2, 50m, new Product(Guid.NewGuid())) };
            var twoContainers = new List<PurchasingReportRecord> { Line(1, 100m), Line(2, 50m, container: new Container()) };

            Assert.Null(fields.GetSummary(twoProducts, DeviationField.FieldName));
            Assert.Null(fields.GetSummary(twoContainers, DeviationField.FieldName));
            // Per-unit columns compare across containers.
            var perUnit = new List<PurchasingReportRecord> { Line(1, 100m, priceForUnit: 10m), Line(2, 50m, container: new Container(), priceForUnit: 12m) };
            Assert.Equal(0.2m, fields.GetSummary(perUnit, UnitPercentField.FieldName));
        }

        [Fact]
        public void ConflictingOrZeroPricesGiveNoValue()
        {
            var fields = Fields();
            var conflicting = new List<PurchasingReportRecord> { Line(1, 100m), Line(1, 90m), Line(5, 120m) };
            var zeroStart = new List<PurchasingReportRecord> { Line(1, 0m), Line(5, 120m) };

            Assert.Null(fields.GetSummary(conflicting, StartField.FieldName));
            Assert.Null(fields.GetSummary(conflicting, DeviationField.FieldName));
            Assert.Null(fields.GetSummary(zeroStart, PercentField.FieldName));
        }

        [Fact]
        public void ShareColumnsShowEachLinesPartOfItsSupplierAndOfAll()
        {
            var mill = new User(Guid.NewGuid());
            var lines = new List<PurchasingReportRecord> { Line(1, 0m), Line(2, 0m), Line(3, 0m) };
            lines[0].Sum = 600m; lines[1].Sum = 200m; lines[2].Sum = 200m;
            lines[0].Supplier = lines[1].Supplier = mill; lines[2].Supplier = new User(Guid.NewGuid());
            var supplier = new PivotGridField { FieldName = "Supplier", AreaIndex = 4 };
            var date = new PivotGridField { FieldName = "Date", AreaIndex = 3 };
            var ofGroup = new PivotGridField { FieldName = "Sum", SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn };
            var ofTotal = new PivotGridField { FieldName = "Sum", SummaryDisplayType = DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumnGrandTotal };
            ofGroup.CellFormat.FormatString = "p2";
            using (var pivot = new PivotGridControl())
            {
                pivot.Fields.AddRange(new[] { date, supplier, ofGroup, ofTotal });
                // As the report lays out a report type: its group fields go to the rows outermost first.
                supplier.Area = PivotArea.RowArea;
                date.Area = PivotArea.RowArea;
                ofGroup.Area = ofTotal.Area = PivotArea.DataArea;
                pivot.DataSource = lines;

                var rows = pivot.Controls.OfType<System.Windows.Forms.DataGridView>().Single().Rows;
                Assert.Equal(new object[] { 0.75m, 0.25m, 1m }, rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells[2].Value));
                Assert.Equal(new object[] { 0.6m, 0.2m, 0.2m }, rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells[3].Value));
                Assert.Equal(0.75m.ToString("p2"), rows[0].Cells[2].FormattedValue);
            }
        }
    }
}
