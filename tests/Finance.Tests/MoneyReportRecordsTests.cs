using System;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI;
using Brarovo.UI.PurchasesDeviationsReport;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// The rows of the money reports as they are built from the server's answers: the consolidated
    /// cash book's debit and credit, the cost price report's two dates, the purchases deviations'
    /// rounded percent.
    /// </summary>
    public class MoneyReportRecordsTests
    {
        [Fact]
        public void TheConsolidatedCashBookShowsASumAsDebitOrCreditMagnitude()
        {
            var cash = new Account(Guid.NewGuid(), new LocalizableValue("Cash"), AccountType.CASH);
            ConsolidatedCashBookRecord.AccountDetail Row(decimal sum) =>
                new ConsolidatedCashBookRecord(cash, new AccountRegisterRecord(Guid.NewGuid(), new DateTime(2026, 3, 5), "1", TransactionType.CUSTOM, cash, sum) { Balance = 40m })
                    .AccountDetails[cash];

            var paidOut = Row(-250m);
            var zero = Row(0m);

            Assert.Null(paidOut.Debit);
            Assert.Equal(250m, paidOut.Credit);
            Assert.Equal(40m, paidOut.Balance);
            Assert.Equal(0m, zero.Debit);
            Assert.Null(zero.Credit);
        }

        [Fact]
        public void ACostPriceChangeGivesTheValuesOfBothDatesAndTheirChange()
        {
            var item = new CostPriceChangeItem
            {
                Product = new Product(Guid.NewGuid()),
                CostPriceOnDateOne = new EvaluableDecimalValue(null),
                CostPriceOnDateTwo = new EvaluableDecimalValue(60m),
                SalePriceOnDateOne = 100m,
                SalePriceOnDateTwo = 125m
            };

            var record = new CostPriceReportRecord(item);

            Assert.Equal(0m, record.CostPerUnitOnD1);
            Assert.Equal(60m, record.CostPerUnitOnD2);
            Assert.Equal(100m, record.SalePriceOnD1);
            Assert.Equal(20m, record.SalePriceChangePercent);
        }

        [Fact]
        public void AnInternalDeviationRoundsItsPercentAwayFromZero()
        {
            var executor = new Department(Guid.NewGuid());
            PurchasesDeviationsReportInternalItem Item(decimal? percent) => new PurchasesDeviationsReportInternalItem
            {
                OrderId = Guid.NewGuid(), OrderNum = "17", Product = new Product(Guid.NewGuid()), DepartmentTo = executor, DeviationPercent = percent
            };
            var factory = new PurchaseDeviationInternalRecordFactory();

            var rounded = factory.CreateRecord(Item(-12.345m));

            Assert.Equal(-12.35m, rounded.DeviationPercent);
            Assert.Same(executor, rounded.Executor);
            Assert.Null(factory.CreateRecord(Item(null)).DeviationPercent);
        }

        [Fact]
        public void AnExternalDeviationComparesTheOrderWithAllItsReceipts()
        {
            var received = new[] { 4m, 5m }.Select(amount => new PurchasesDeviationsReportReceivedItem { Amount = amount, Date = new DateTime(2026, 3, 3) }).ToList();
            var order = new PurchasesDeviationsReportItem
            {
                OrderAmount = 10m,
                OrderDate = new DateTime(2026, 3, 2, 15, 30, 0),
                ProductContainerKey = new ProductContainerKey { Product = new Product(Guid.NewGuid()) },
                ReceivedPurchases = received
            };

            var rows = received.Select(receipt => new PurchaseDeviationExternalRecord(order, receipt)).ToList();

            Assert.All(rows, row => Assert.Equal(-1m, row.AmountDeviation));
            Assert.Equal(-1m / 9m, rows[0].AmountDeviationPercent);
            Assert.Equal(new DateTime(2026, 3, 2), rows[0].OrderDate);
            Assert.False(rows[0].IsNotOrdered);
        }
    }
}
