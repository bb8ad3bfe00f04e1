using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brarovo.Data;
using Brarovo.StoreHouseInterface;
using Brarovo.Transfer.BDE;
using Xunit;

namespace Exchange.Tests
{
    /// <summary>
    /// The sales export to BraviNia: closed till sessions written as day-end tables through the BDE
    /// wrapper (from the blank templates the client carries), read back through the wrapper's own
    /// database and cursor.
    /// </summary>
    public class BraviNiaSalesExportTests : IDisposable
    {
        private static readonly DateTime Day = new DateTime(2021, 3, 5);
        private readonly string folder = Path.Combine(Path.GetTempPath(), "bravinia-sales-" + Guid.NewGuid().ToString("N"));

        public BraviNiaSalesExportTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static ExternalOrder Order(int number, decimal sum, int paymentGroup = 1)
        {
            var order = new ExternalOrder(number, 12, 2, "6", "4", Day.AddHours(12), Day.AddHours(12).AddMinutes(30 + number))
            {
                OrderSum = sum, OrderSumAfterDiscount = sum - 50m
            };
            order.OrderCorrections.Add(new ExternalOrderDiscount { DiscountId = "9", DiscountSum = 50m, IsAutomatic = true });
            order.Payments.Add(new ExternalOrderPayment { PaymentTypeId = 1, PaymentGroupId = paymentGroup, Sum = sum - 50m });
            order.Items.Add(new ExternalOrderItem { ItemNumber = 1, DishId = 10, Amount = 2m, Price = sum / 2, SumWithDiscount = sum - 50m });
            order.Items.Add(new ExternalOrderItem { ItemNumber = 2, DishId = 11, Amount = 1m, Price = 40m, RemovalId = 2 });
            return order;
        }

        private static ExternalCafeSession Session(int cashRegister, params ExternalOrder[] orders)
        {
            var session = new ExternalCafeSession(cashRegister, 7, Day.AddHours(9), Day.AddHours(23), "5", "1", new DateInfo(Day));
            session.Orders.AddRange(orders);
            return session;
        }

        /// <summary>The rows of a table of the day's folder, read through the BDE wrapper: the named values of each.</summary>
        private static List<object[]> Rows(string directory, string table, params string[] columns)
        {
            var rows = new List<object[]>();
            using (var env = new DbiEnvironment(BDEHelper.GetBDEPath()))
            {
                env.Init();
                using (var db = new DbiDatabase(Dbi.OpenMode.dbiREADONLY) { Directory = directory })
                using (var cursor = db.OpenTable(table, Dbi.OpenMode.dbiREADONLY))
                {
                    cursor.SetToBegin();
                    while (true)
                    {
                        var record = cursor.CreateRecord();
                        if (!cursor.GetNextRecordNoLock(record))
                            break;
                        var row = new DbiRecordWrapper(record);
                        rows.Add(Array.ConvertAll(columns, c => c.Split(':')).Select(c => row.GetValue(c[0], (ParadoxDbType)Enum.Parse(typeof(ParadoxDbType), c[1]))).ToArray());
                    }
                }
            }
            return rows;
        }

        [Fact]
        public void ExportWritesTheDaysSalesThatReadBack()
        {
            var refund = Order(2, 100m);
            refund.IsRefund = true;
            var sessions = new[] { Session(3, Order(1, 300m), refund, Order(3, 80m, 3)) };

            Assert.True(ExportToBraviNia.ExportSales(folder, false, sessions));

            var day = Path.Combine(folder, "050321");
            // The refund and the order paid in the "not paid" group stay out; the cheque numbering has no gap.
            var cheque = Assert.Single(Rows(day, "CHECK", "Cnum:Int16", "LogicDate:Date", "OpenTime:String", "Table:String", "Unit:String", "Depart:String", "Total:Money", "FiscalSum:Money"));
            Assert.Equal(new object[] { (short)1, Day, "12:00", "0012", "03", "05", 300.0, 250.0 }, cheque);
            // A discount is written negative; an automatic one has person 0.
            Assert.Equal(new object[] { -50.0, (short)0 }, Assert.Single(Rows(day, "DCHECK", "Sum:Money", "Person:Int16")));
            Assert.Equal(new object[] { (short)1, 250.0 }, Assert.Single(Rows(day, "PCHECK", "Curency:Int16", "OriginalSum:Money")));
            // Sold items go to RCHECK with the discounted price per unit; voided ones to VCHECK with their reason.
            Assert.Equal(new object[] { (short)10, 125.0 }, Assert.Single(Rows(day, "RCHECK", "Sifr:Int16", "RealPrice:Money")));
            Assert.Equal(new object[] { (short)11, (short)2 }, Assert.Single(Rows(day, "VCHECK", "Sifr:Int16", "Reason:Int16")));
            Assert.True(File.Exists(Path.Combine(day, "FINISH.DB")));
        }

        [Fact]
        public void SplitByCashRegisterGivesEachTillItsFolderAndNumbering()
        {
            var sessions = new[] { Session(1, Order(1, 300m)), Session(2, Order(1, 200m), Order(2, 100m)) };

            ExportToBraviNia.ExportSales(folder, true, sessions);

            Assert.Equal(new object[] { (short)1, 300.0 }, Assert.Single(Rows(Path.Combine(folder, "050321_01"), "CHECK", "Cnum:Int16", "Total:Money")));
            Assert.Equal(new[] { (short)1, (short)2 }, Rows(Path.Combine(folder, "050321_02"), "CHECK", "Cnum:Int16").Select(r => (short)r[0]));
        }

        [Fact]
        public void ExportingTheDayAgainReplacesItsTables()
        {
            var sessions = new[] { Session(3, Order(1, 300m)) };

            ExportToBraviNia.ExportSales(folder, false, sessions);
            ExportToBraviNia.ExportSales(folder, false, sessions);

            Assert.Single(Rows(Path.Combine(folder, "050321"), "CHECK"));
        }
    }
}
