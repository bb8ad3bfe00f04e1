/*
 * Reads the sale rows of one cheque and turns them into ExternalOrderItem entries, in read order.
 * Modifier rows are attached to the last main dish read before them, through SoldWithItemNumber.
 * Each kept row gets the next sequential item number. The end-of-day and reserve flags choose the
 * table, the column and the record wrapper.
 */
using System.Collections.Generic;
using System.Text;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Transfer.BDE;
using Dbi = Brarovo.Transfer.BDE.Dbi;

namespace Brarovo.StoreHouseInterface
{
    internal sealed class ExternalRawOrderItemBuilder : Defines
    {
        /// <summary>
        /// Used only to log modifiers that have no dish to attach to.
        /// </summary>
        private readonly LogWrapper logWrapper = new LogWrapper(typeof(ExternalRawOrderItemBuilder));

        private readonly List<ExternalOrderItem> items = new List<ExternalOrderItem>();

        /// <summary>
        /// systemNumber is written straight into the SQL text as the match value for the cheque
        /// column.
        /// </summary>
        public ExternalRawOrderItemBuilder(DbiDatabase db, int systemNumber, bool endDaySales, bool blackSales)
        {
            var sql = new StringBuilder();
            // End-of-day sales match on CNum, and the other table matches on Sys_Num.
            var checkNumberColumnName = endDaySales ? "CNum" : "Sys_Num";
            var tableName = endDaySales ? RecordRawSale.TableName : new DefaultSaleRecordCreator().TableName;
            sql.AppendFormat("SELECT * FROM {0} WHERE {1} = {2}", tableName, checkNumberColumnName, systemNumber);

            using (var cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, sql.ToString()))
            {
                cursor.SetToBegin();

                var itemNumber = 1;
                var comboItemNumber = 0;

                RecordRawSale record;
                if (endDaySales)
                {
                    // The reserve wrapper reads quantity from a different column; everything else
                    // is shared with RecordRawSale.
                    record = blackSales ? (RecordRawSale) new RecordRawSaleReserve(cursor.CreateRecord()) : new RecordRawSale(cursor.CreateRecord());
                }
                else
                {
                    if (blackSales)
                    {
                        // Reserve data is only supported together with end-of-day sales.
                        throw new System.NotImplementedException("Reserve not impelemented");
                    }
                    record = new RecordDbfSale(cursor.CreateRecord());
                }

                // One record object is reused, and each call refills it with the next row.
                while (cursor.GetNextRecordNoLock(record.Record))
                {
                    var isModifier = record.IsModifier;

                    var quantity = record.Quantity;

                    var price = record.Price;
                    // Rows with zero quantity are skipped without taking an item number.
                    if (quantity != 0)
                    {
                        // A modifier read before any main dish has nothing to attach to, so it is
                        // logged and dropped.
                        if (isModifier && comboItemNumber == 0)
                        {
                            logWrapper.Log.InfoFormat(
                                "Find no one sold modifier dishId={0}, order={1}, amount={2}, price={3}",
                                record.SaleId, systemNumber, quantity, price);
                        }
                        else
                        {
                            if (!isModifier)
                            {
                                // A new main dish ends any earlier combo before it becomes the
                                // parent itself.
                                comboItemNumber = 0;
                            }

                            var item = new ExternalOrderItem
                            {
                                DishId = record.SaleId,
                                Amount = quantity,
                                Price = price == null ? (decimal?) null : Defines.RoundHalfUp(price.Value),
                                SumWithDiscount = record.RealPrice == null ? (decimal?) null : (decimal) record.RealPrice.Value,
                                ItemNumber = itemNumber,
                            };

                            // For example, dish A gets number 1, its modifier gets 2 with
                            // SoldWithItemNumber 1, and the next dish B gets 3.
                            if (comboItemNumber != 0) item.SoldWithItemNumber = comboItemNumber;

                            // Умножаем на количество - так их быстрее обработать в BRARATRO
                            item.SumWithDiscount = item.SumWithDiscount.GetValueOrFakeDefault() * item.Amount.GetValueOrFakeDefault();

                            // Rows whose amount reads as zero are not added, but they still
                            // advance itemNumber below.
                            if (0 != item.Amount.GetValueOrFakeDefault())
                            {
                                items.Add(item);
                            }

                            if (!isModifier)
                            {
                                // Only non-modifiers become the parent for the rows that follow.
                                comboItemNumber = itemNumber;
                            }

                            itemNumber++;
                        }
                    }
                }
            }
        }

        public List<ExternalOrderItem> Items
        {
            get { return items; }
        }
    }
}
