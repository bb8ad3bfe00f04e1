/*
 * Loads the payments of one cheque as one ExternalOrderPayment per currency. The SQL groups the
 * rows by currency and sums them. The on-disk width of the currency column is read from the first
 * cursor and cached in a static field, which then decides for all later instances whether currency
 * ids are read as double or as Int16. GetTotalSum gives the grand total over the whole payment
 * table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Transfer.BDE;
using Dbi = Brarovo.Transfer.BDE.Dbi;

namespace Brarovo.StoreHouseInterface
{
    internal sealed class ExternalRawOrderPaymentBuilder : Defines
    {
        /// <summary>
        /// Holds one entry per currency group, in the order the cursor returns them.
        /// </summary>
        private readonly List<ExternalOrderPayment> payments;

        public ExternalRawOrderPaymentBuilder(DbiDatabase db, int systemNumber, bool endDaySales, bool blackSales)
        {
            payments = new List<ExternalOrderPayment>();

            string sql;

            // End-of-day data uses the RecordRawPayment column name; the other table uses
            // "Currency".
            var maneyName = endDaySales ? RecordRawPayment.CurrencyColumnName : "Currency";

            // Reserve data sums a different amount column.
            var sumColumn = blackSales ? RecordRawPaymentReserve.BaseSumEqwColumnName : RecordRawPayment.BaseSumEqwColumnName;

            if (endDaySales)
            {
                // GROUP BY gives one row per currency, with the summed amount in the second field.
                sql =
                    $"SELECT {maneyName}, sum({sumColumn}) FROM {RecordRawPayment.TableName} WHERE {RecordRawPayment.CheckNumberColumnName} = {systemNumber} group by {maneyName}";
            }
            else
            {
                sql =
                    $"SELECT {maneyName}, sum({sumColumn}) FROM {new DefaultPaymentRecordCreator().TableName} WHERE Sys_Num = {systemNumber} group by {maneyName}";
            }

            using (var cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, sql))
            {
                cursor.SetToBegin();

                // разбираемся с форматами полей Currency
                if (!maneyLength.HasValue)
                {
                    // The cursor's field descriptors are read only once, and the width found here
                    // is reused by all later instances.
                    var curProps = default(Dbi.CURProps);
                    var result = Dbi.GetCursorProps(cursor.RawCursor, out curProps);
                    Dbi.CheckError(result);

                    var fields = new Dbi.FLDDesc[curProps.iFields];
                    Dbi.CheckError(Dbi.GetFieldDescs(cursor.RawCursor, fields));

                    // The column is matched case-insensitively, because the query and the table
                    // may differ in case.
                    var maneyFormat = fields.SingleOrDefault(i => i.szName.ToLowerInvariant() == maneyName.ToLowerInvariant());

                    Log.InfoFormat("Currency format: Name={0}, size={1}", maneyFormat.szName, maneyFormat.iLen);
                    maneyLength = maneyFormat.iLen;
                }
                var record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record))
                {
                    int currencyId;

                    // An 8-byte currency field is read as a double and truncated to int; any other
                    // width is read as Int16.
                    if (maneyLength.HasValue && maneyLength.Value == 8)
                    {
                        var currencyIdLong = record.GetDouble(1);

                        if (!currencyIdLong.HasValue)
                        {
                            // Groups with no currency id are skipped.
                            continue;
                        }

                        currencyId = (int)currencyIdLong.Value;
                    }
                    else
                    {
                        var currencyIdNullable = record.GetInt16(1);

                        if (currencyIdNullable == null)
                            continue;

                        currencyId = currencyIdNullable.Value;
                    }

                    // A null sum is treated as 0.
                    var sum = record.GetDouble(2);
                    if (sum == null)
                        sum = 0d;

                    var payment = new ExternalOrderPayment
                    {
                        PaymentTypeId = currencyId,
                        Sum = Defines.RoundHalfUp(sum.Value)
                    };
                    payments.Add(payment);
                }
            }
        }

        public List<ExternalOrderPayment> Payments
        {
            get { return payments; }
        }

        /// <summary>
        /// Sums the amount column over every row of the chosen table, with no cheque filter. Each
        /// non-null result is rounded before it is added.
        /// </summary>
        public static decimal GetTotalSum(DbiDatabase db, bool endDaySales, bool blackSales)
        {
            decimal sum = 0;

            string sql = string.Format("SELECT sum({0}) FROM {1}", blackSales ? RecordRawPaymentReserve.BaseSumEqwColumnName : RecordRawPayment.BaseSumEqwColumnName, endDaySales ? RecordRawPayment.TableName : new DefaultPaymentRecordCreator().TableName);

            using (var cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, sql))
            {
                cursor.SetToBegin();

                var record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record))
                {
                    var sumNullable = record.GetDouble(1);

                    if (sumNullable != null)
                        sum += Defines.RoundHalfUp(sumNullable.Value);
                }
            }

            return sum;
        }

        private static readonly log4net.ILog Log = LogFactory.Instance.GetLogger(typeof(ExternalRawOrderPaymentBuilder));

        /// <summary>
        /// Null until the first constructor reads the field width.
        /// </summary>
        private static int? maneyLength;
    }
}
