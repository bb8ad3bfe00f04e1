/*
 * Builds one ExternalOrder from a raw cheque row. Item rows and payment rows are loaded by two
 * separate builders, keyed by the cheque number or the cheque id. Item sums are then rescaled so
 * their total equals the payment total exactly. The constructor does all the work, and a final
 * recheck throws if the two totals still differ. Two static helpers turn the raw date, time and
 * table strings into typed values.
 */
using System;
using System.Linq;
using log4net;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
    internal sealed class ExternalRawOrderBuilder
    {
        /// <summary>
        /// Shared by every instance.
        /// </summary>
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(ExternalRawOrderBuilder));

        /// <summary>
        /// Filled only by the constructor; the ExternalOrder property returns this same instance.
        /// </summary>
        private readonly ExternalOrder externalOrder;

        /// <summary>
        /// Copied from the cheque's Deleted field; any non-zero value marks the whole cheque as a
        /// refund.
        /// </summary>
        public int RemovalId { get; private set; }

        /// <summary>
        /// endDaySales picks which number links items and payments to this cheque. blackSales is
        /// passed on to both builders.
        /// </summary>
        public ExternalRawOrderBuilder(RecordRawCheque record, bool endDaySales, bool blackSales)
        {
            // The opening time is taken from OpenDate, but the closing time uses LogicDate, not a
            // real close date.
            var openTime = RetrieveDateTime(record.OpenDate, record.OpenTime);
            var closeTime = RetrieveDateTime(record.LogicDate, record.CloseTime);

            // The table string is cut to its leading digits by ParseTableNumber.
            externalOrder = new ExternalOrder(record.ChequeNumber,
                                              ParseTableNumber(record.Table),
                                              0,
                                              record.WaiterId.ToString() ?? "",
                                              record.CashierId.ToString() ?? "",
                                              openTime,
                                              closeTime);

            //Определяем ID чека
            var chequeId = endDaySales ? record.ChequeNumber : record.ChequeId;

            // NumGuests is left at its default when the Cover field is empty.
            if (record.NumberOfGuests != null)
                externalOrder.NumGuests = record.NumberOfGuests.Value;

            RemovalId = record.Deleted;

            // Items are read from the same database as the cheque row, through its cursor.
            var orderItemBuilder = new ExternalRawOrderItemBuilder(record.Record.Cursor.Database, chequeId, endDaySales, blackSales);
            externalOrder.Items.Clear();
            externalOrder.Items.AddRange(orderItemBuilder.Items);

            var orderPaymentBuilder = new ExternalRawOrderPaymentBuilder(record.Record.Cursor.Database, chequeId, endDaySales, blackSales);
            externalOrder.Payments.Clear();
            externalOrder.Payments.AddRange(orderPaymentBuilder.Payments);

            //Откорректируем чек до того вида как его нужно сохранить в BRARATRO.
            //1) округлим суммы
            if (RemovalId != 0) // если это возврат чека
            {
                // On a refund, every payment is flagged, but item sums keep their sign.
                foreach (var payment in externalOrder.Payments)
                    payment.IsRefund = true;
            }

            decimal paymentsSum;

            // Totals the item sums after rounding, so the comparison with payments uses the same
            // rounded amounts that get stored.
            decimal itemsSum = default(decimal);

            foreach (var item in externalOrder.Items)
            {
                item.SumWithDiscount =
                    Decimal.Round(item.SumWithDiscount.GetValueOrFakeDefault(), 2);
                        //обязательно округляем, т.к. в BRARATRO суммы округляются до копеек

                itemsSum += item.SumWithDiscount.GetValueOrFakeDefault();
                    //считаем как BRARATRO, чтоб проставить во всех позициях правильную PriceSum
            }

            // Nullable payment sums are read through GetValueOrFakeDefault before summing.
            paymentsSum = externalOrder.Payments.Sum(item => item.Sum.GetValueOrFakeDefault());

            // Rescales items in proportion. For example, items 10.00 and 20.00 total 30.00 against
            // payments of 31.00, so koef is 31/30. The first item becomes 10.33, which leaves
            // 20.67 for the last one, so the total lands exactly on 31.00.
            if (itemsSum != paymentsSum) // Если по с позициям и с платежам суммы не совпадаю - корректируем
            {
                externalOrder.Items.Sort(
                    (p1, p2) =>
                        p1.SumWithDiscount.GetValueOrFakeDefault().CompareTo(p2.SumWithDiscount.GetValueOrFakeDefault()));
                        //сортируем по возрастанию, чтоб округлять с самого наименьшего

                var koef = paymentsSum / itemsSum;

                // Every item except the last is scaled and rounded. The last one takes whatever
                // remains, which absorbs all rounding drift.
                for (var i = 0; i < externalOrder.Items.Count; i++)
                {
                    if (i < externalOrder.Items.Count - 1)
                    {
                        var correctedSum = 
                            Decimal.Round(externalOrder.Items[i].SumWithDiscount.GetValueOrFakeDefault() * koef, 2);

                        externalOrder.Items[i].SumWithDiscount = correctedSum;

                        paymentsSum -= correctedSum;
                    }
                    else
                    {
                        externalOrder.Items[i].SumWithDiscount = paymentsSum;
                    }

                    // PriceSum is recomputed as price times amount, rounded to 2 places. This
                    // happens only when a correction took place.
                    externalOrder.Items[i].PriceSum =
                        decimal.Round(
                            externalOrder.Items[i].Price.GetValueOrFakeDefault()*
                            externalOrder.Items[i].Amount.GetValueOrFakeDefault(), 2);
                }

                // Puts items back into ItemNumber order after the ascending sort by sum.
                externalOrder.Items.Sort(
                    (p1, p2) => p1.ItemNumber.CompareTo(p2.ItemNumber));
                        //возвращаем сортировку по номеру
            }

            // Both totals are recomputed from scratch to confirm they now match.
            itemsSum = externalOrder.Items.Sum(item => item.SumWithDiscount.GetValueOrFakeDefault());
            paymentsSum = externalOrder.Payments.Sum(item => item.Sum.GetValueOrFakeDefault());

            if (itemsSum != paymentsSum)
            {
                // This is reached only if the totals still differ, for example when item and
                // payment data disagree in a way the scaling cannot settle.
                throw new Exception("Error: sums not correct");
            }
        }

        public ExternalOrder ExternalOrder
        {
            get { return externalOrder; }
        }

        /// <summary>
        /// Returns the date's day with the time of day parsed from the string. For example,
        /// "14:35:10" gives that day at 14:35:10. A null date returns null, and a time that cannot
        /// be parsed returns the date unchanged.
        /// </summary>
        public static DateTime? RetrieveDateTime(DateTime? date, string time)
        {
            var result = date;

            if (result != null)
            {
                DateTime dt;
                if (DateTime.TryParse(time, out dt))
                {
                    result = new DateTime(result.Value.Year, result.Value.Month, result.Value.Day, dt.Hour, dt.Minute,
                        dt.Second);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the number formed by the leading digits: "12A" gives 12, "A12" gives 0, and null
        /// or empty gives 0.
        /// </summary>
        public static int ParseTableNumber(string tableNumber)
        {
            if (string.IsNullOrEmpty(tableNumber))
            {
                return 0;
            }

            int i;
            // The empty loop body only advances i to the first non-digit.
            for (i = 0; i < tableNumber.Length && char.IsDigit(tableNumber, i); ++i) { }

            tableNumber = tableNumber.Substring(0, i);
            var result = 0;
            // If TryParse fails, for example on a prefix too long for an int, result is left at 0.
            int.TryParse(tableNumber, out result);
            return result;
        }
    }
}
