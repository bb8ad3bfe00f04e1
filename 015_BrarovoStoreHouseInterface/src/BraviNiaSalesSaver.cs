/*
 * Exports closed cafe sessions into per-day (optionally per-cash-register) folders of Paradox
 * tables through the BDE. SaveToEndDay groups sessions by operational day, and
 * ExportOperDayToEndDay picks one target database per day or per register.
 * ExecuteUsingDbiDatabaseAndFinalize builds the folder, overwrites it with blank template tables,
 * runs the export, and then writes the final template table. ExportChecks appends one CHECK row
 * per exported order and passes that row's Cnum to helpers that append corrections, payments, sold
 * items and voided items. The helpers link their rows to the check through that shared Cnum.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using log4net;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.StoreHouseInterface.Properties;
using Brarovo.Transfer.BDE;
using Dbi = Brarovo.Transfer.BDE.Dbi;

namespace Brarovo.StoreHouseInterface
{
    internal class BraviNiaSalesSaver
    {
        /// <summary>
        /// Shared log4net logger; the export logs each session, day and target folder at Info
        /// level.
        /// </summary>
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(BraviNiaSalesSaver));

        #region private members

        /// <summary>
        /// Set once in the constructor; selects both the folder mask and whether each cash register
        /// gets its own database.
        /// </summary>
        private readonly bool splitByCashRegister;
        /// <summary>
        /// Root folder under which one subfolder per exported day (and register, when splitting) is
        /// created.
        /// </summary>
        private readonly string exportPath;

        /// <summary>
        /// Причина неоплаты чека по умолчанию (фактический отказ станции)
        /// </summary>
        private static readonly byte[] unpayReason = { 50, // (2)(2)
                                                       06, 115, 01, 06, 01, 08, 01, 09, 01, 34, 01, 39, 01, 40, 00, 00, 00, 00, 00};// unpay reason id:115

        /// <summary>
        /// The same group id causes whole orders to be skipped in ExportChecks and selects the
        /// fixed unpayReason bytes in ExportPayments.
        /// </summary>
        private const int UnpayPaymentGroup = 3; // (LIP) Оплата при помощи любых средств, воспринимаемых как не оплата, например долг, отказ, обмен.
        #endregion
        /// <summary>
        /// Holds only configuration; all BDE and database objects are created per call.
        /// </summary>
        public BraviNiaSalesSaver(string exportPath, bool splitByCashRegister)
        {
            this.exportPath = exportPath;
            this.splitByCashRegister = splitByCashRegister;
        }

        /// <summary>
        /// The BDE environment opened here stays alive while every day's databases are written, and
        /// it is disposed after the last day. Every session with the same OperDay date lands in the
        /// same export folder.
        /// </summary>
        public void SaveToEndDay(IEnumerable<ExternalCafeSession> extSessions)
        {
            var bdePath = BDEHelper.GetBDEPath();
            using (var bde = new DbiEnvironment(bdePath))
            {
                // Init runs before AddPassword and before any database opens, because the tables
                // are opened later inside this environment.
                bde.Init();
                bde.AddPassword("<PARADOX_TABLE_PASSWORD>");

                // Buckets sessions by operational day, so one call can export several days. Each
                // bucket is exported independently.
                var days = new Dictionary<DateTime, List<ExternalCafeSession>>();
                foreach (var session in extSessions)
                {
                    Log.InfoFormat("Session: {0}, operDay: {1}", session.SessionNumber, session.OperDay.ToDateTime()); // DEBUG
                    var dayKey = session.OperDay.ToDateTime();
                    List<ExternalCafeSession> sessionDay;
                    if (!days.TryGetValue(dayKey, out sessionDay))
                    {
                        sessionDay = new List<ExternalCafeSession>();
                        days.Add(dayKey, sessionDay);
                    }
                    sessionDay.Add(session);
                }
                // Each day is exported in turn; an exception from one day propagates and stops the
                // remaining days.
                foreach (var sessionDay in days)
                {
                    ExportOperDayToEndDay(sessionDay.Key, sessionDay.Value);
                }
            }
        }

        /// <summary>
        /// Splits one operational day into one or several target databases, depending on
        /// splitByCashRegister.
        /// </summary>
        private void ExportOperDayToEndDay(DateTime operDay, IEnumerable<ExternalCafeSession> extSessions)
        {
            Log.InfoFormat("OperDay: {0}, sessions: {1}", operDay, string.Join(",", extSessions.Select(i => i.SessionNumber.ToString()).ToArray())); // DEBUG

            // Groups by cash register number; in split mode each group becomes its own database,
            // otherwise all groups share one.
            var sessions = extSessions.GroupBy(session => session.CashRegisterNumber);
            if (splitByCashRegister)
            {
                foreach (var session in sessions)
                {
                    // One database per register: the group key is the register number used in the
                    // folder name, and only that group is exported into it.
                    ExecuteUsingDbiDatabaseAndFinalize(operDay, session.Key, extSessions, new[] { session }, ExportSessionsToEndDay);
                }
            }
            else
            {
                // Single database for the whole day; register 0 is passed only to fill the folder
                // mask, and every register group is written into it.
                ExecuteUsingDbiDatabaseAndFinalize(operDay, 0, extSessions, sessions, ExportSessionsToEndDay);
            }
        }

        /// <summary>
        /// Adapter with the signature ExecuteUsingDbiDatabaseAndFinalize expects; the whole export
        /// currently consists of writing checks.
        /// </summary>
        private static void ExportSessionsToEndDay(DbiDatabase database, IEnumerable<ExternalCafeSession> extSessions, IEnumerable<IGrouping<int, ExternalCafeSession>> sessionsByCashRegister)
        {
            ExportChecks(database, extSessions, sessionsByCashRegister);
        }

        /// <summary>
        /// Writes every exported order of the given register groups as one CHECK row, then its
        /// dependent rows in the other tables, all keyed by the same Cnum. CHECK stays open with
        /// exclusive locking for the whole loop.
        /// </summary>
        private static void ExportChecks(DbiDatabase database, IEnumerable<ExternalCafeSession> extSessions, IEnumerable<IGrouping<int, ExternalCafeSession>> sessionsByCashRegister)
        {
            using (var tableCheck = database.OpenTable("CHECK", Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.ExclusiveLocking, Dbi.XLTMode.XLTFieldNames))
            {
                // Cnum restarts at 1 for each target database and is shared as the link key with
                // DCheck, PCheck, RCHECK and VCHECK rows.
                short index = 1;
                foreach (var sessionsForOneCashRegister in sessionsByCashRegister)
                {
                    foreach (var session in sessionsForOneCashRegister)
                    {
                        // Orders are numbered in closing-time order within each session, so Cnum
                        // follows the closing sequence.
                        foreach (var order in session.Orders.OrderBy(item => item.DateTimeClosed.GetValueOrFakeDefault()))
                        {
                            try
                            {
                                // Refunds and orders paid even partly through the unpay group
                                // produce no rows at all and do not consume a Cnum.
                                if (order.IsRefund || order.Payments.Any(payment => payment.PaymentGroupId == UnpayPaymentGroup))
                                {// пропускаем возврат
                                    continue;
                                }

                                // Initialize prepares the buffer before any SetValue call, and
                                // each field is written with an explicit Paradox type.
                                var record = (RecordRawCheque)tableCheck.CreateRecord();

                                record.Initialize();
                                record.SetValue("Cnum", index, ParadoxDbType.Int16);
                                record.SetValue("LogicDate", session.OperDay.ToDateTime(), ParadoxDbType.Date); // Операционный день
                                record.SetValue("RealDate", order.DateTimeClosed.GetValueOrFakeDefault().Date, ParadoxDbType.Date); // Дата чека
                                record.SetValue("OpenTime", order.DateTimeOpened.GetValueOrFakeDefault().ToString(Resource.TimeFormat), ParadoxDbType.String); // Время открытия чека
                                record.SetValue("CloseTime", order.DateTimeClosed.GetValueOrFakeDefault().ToString(Resource.TimeFormat), ParadoxDbType.String); // Время закрытия чека
                                record.SetValue("Cover", order.NumGuests, ParadoxDbType.Int16);
                                // When the order carries no cashier or waiter id, default ids from
                                // the resources are written instead.
                                record.SetValue("Cashier", order.CashierId ?? Resource.EndDayDefaultCashier, ParadoxDbType.Int16);
                                record.SetValue("Waiter", order.WaiterId ?? Resource.EndDayDefaultWaiter, ParadoxDbType.Int16);
                                // Register number is zero-padded to two digits, e.g. 3 becomes
                                // "03"; table number below is padded to four, e.g. 12 becomes
                                // "0012".
                                record.SetValue("Unit", session.CashRegisterNumber.ToString("D2"), ParadoxDbType.String);
                                record.SetValue("Depart", session.DepartmentId.FitEnd(2, '0'), ParadoxDbType.String);
                                record.SetValue("Total", order.OrderSum.GetValueOrFakeDefault(), ParadoxDbType.Money);
                                record.SetValue("BaseKurs", 1.0d, ParadoxDbType.Money);
                                record.SetValue("Manager", 0, ParadoxDbType.Int16);
                                record.SetValue("Charge", 0.0d, ParadoxDbType.Money);
                                record.SetValue("FiscalSum", order.OrderSumAfterDiscount.GetValueOrFakeDefault(), ParadoxDbType.Money);
                                record.SetValue("Table", order.TableNumber.ToString("D4"), ParadoxDbType.String);
                                record.SetValue("OpenDate", session.OperDay.ToDateTime(), ParadoxDbType.Date); // Дата открытия чека
                                record.SetValue("Total2", order.OrderSum.GetValueOrFakeDefault(), ParadoxDbType.Money);
                                record.SetValue("RCover", order.NumGuests, ParadoxDbType.Int16);
                                record.SetValue("TaxSum", 0.0d, ParadoxDbType.Money);
                                record.SetValue("TaxSum1", 0.0d, ParadoxDbType.Money);
                                record.SetValue("NacKurs", 1.0d, ParadoxDbType.Money);
                                record.SetValue("TaxRate", 0.0d, ParadoxDbType.Money);
                                record.SetValue("TaxRateR", 0.0d, ParadoxDbType.Money);
                                record.SetValue("CoverP", order.NumGuests, ParadoxDbType.Int16);
                                record.SetValue("LNUM", index, ParadoxDbType.Int16);
                                record.SetValue("ExFiscNum", 0.0d, ParadoxDbType.Money);
                                record.SetValue("Upcharge", 0.0d, ParadoxDbType.Money);
                                record.SetValue("Bonus", 0.0m, ParadoxDbType.Money); // Скидка по бонусной карте
                                record.SetValue("BonusCArd", "0", ParadoxDbType.Money); // Номер бонусной карты

                                // The CHECK row is appended before the dependent tables are
                                // written, using the same index value.
                                tableCheck.AppendRecord(record.Record);
                                
                                // Пишем в DCheck изменения итоговой суммы - Округления и автоматические скидки
                                if (order.OrderCorrections != null && order.OrderCorrections.Count > 0)
                                {
                                    // Corrections are written only when the list is non-null and
                                    // non-empty.
                                    ExportOrderSumCorrections(database, index, order.OrderCorrections);
                                }

                                // Пишем в PCheck оплаты заказа
                                if (order.Payments.Count > 0)
                                {
                                    // PCheck rows are written only when the order has at least one
                                    // payment.
                                    ExportPayments(database, index, order.Payments);
                                }

                                var deleted = (short)0;
                                // Пишем позиции заказа в RCheck
                                if (order.Items.Count > 0)
                                {
                                    // ExportItems is a lazy iterator. ToList runs it exactly once,
                                    // so RCHECK rows are appended once, and the voided items it
                                    // yields are collected for the repeated Count calls below.
                                    IEnumerable<ExternalOrderItem> voidedDishes = ExportItems(database, index, order.Items).ToList();
                                    if (voidedDishes != null && voidedDishes.Count() > 0)
                                    {
                                        ExportDeletedItems(database, order, session.OperDay.ToDateTime(), session.CashRegisterNumber, session.DepartmentId, voidedDishes);
                                        // The check counts as fully deleted only when every item
                                        // was voided, e.g. 3 items all carrying a RemovalId give 3
                                        // == 3 and deleted = 1.
                                        if (voidedDishes.Count() == order.Items.Count)
                                        {
                                            deleted = 1;
                                        }
                                    }
                                }
                                record.SetValue("Deleted", deleted, ParadoxDbType.Int16);
                                
                                // Incremented only after all rows of this order were written, so
                                // the next exported order gets the next Cnum.
                                ++index;
                            }
                            catch (Exception exception)
                            {
                                // Any failure on one order is logged with the order, session
                                // number and session id, then rethrown wrapped. This ends the
                                // export of this database before FinalizeDb runs.
                                var message = string.Format("Failed write to rk db, order={0}, session={1}, sessionId={2}", order.Number, session.SessionNumber, session.NativeId.GetValueOrFakeDefault());
                                Log.Error(message);
                                throw new BrarovoException(message, exception);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends one DCheck row per order-sum correction, linked to the check by Cnum. The table
        /// is opened and closed once per order.
        /// </summary>
        private static void ExportOrderSumCorrections(DbiDatabase database, short index, IEnumerable<ExternalOrderSumCorrection> corrections)
        {
            using (var tableDCheck = database.OpenTable(Resource.TableDCheckName, Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.ExclusiveLocking, Dbi.XLTMode.XLTFieldNames))
            {
                foreach (var correction in corrections)
                {
                    // Corrections whose DiscountId starts with the payment-type prefix are not
                    // written to DCheck.
                    if (!correction.DiscountId.StartsWith(Resource.PaymentTypeDiscountIdPrefix))
                    {
                        var record = (DbiRecordWrapper)tableDCheck.CreateRecord();

                        record.Initialize();
                        var discount = correction as ExternalOrderDiscount;
                        record.SetValue("Cnum", index, ParadoxDbType.Int16);
                        record.SetValue("Sifr", correction.DiscountId, ParadoxDbType.Int16);
                        // Discounts are stored negated and other corrections as given, e.g. a
                        // discount of 50 is written as -50 while a rounding of 0.3 stays 0.3; SumR
                        // gets the same value.
                        record.SetValue("Sum", discount != null ? -correction.DiscountSum.GetValueOrFakeDefault() : correction.DiscountSum.GetValueOrFakeDefault(), ParadoxDbType.Money);
                        record.SetValue("CardCod", discount != null ? Convert.ToDouble(discount.CardNumber) : 0.0d, ParadoxDbType.Money);
                        // Person is -1 for card discounts, 0 for automatic corrections, and
                        // otherwise the responsible user converted to Int16.
                        var person = discount != null && discount.IsCard ? (short)-1 : correction.IsAutomatic ? (short)0 : Convert.ToInt16(correction.ResponsibleUser);
                        record.SetValue("Person", person, ParadoxDbType.Int16);
                        record.SetValue("SumR", discount != null ? -correction.DiscountSum.GetValueOrFakeDefault() : correction.DiscountSum.GetValueOrFakeDefault(), ParadoxDbType.Money);

                        tableDCheck.AppendRecord(record);
                    }
                }
            }
        }

        /// <summary>
        /// Appends one PCheck row per payment, linked to the check by Cnum; the amount is copied
        /// into all four sum fields at rate 1.
        /// </summary>
        private static void ExportPayments(DbiDatabase database, short index, IEnumerable<ExternalOrderPayment> payments)
        {
            using (var tablePCheck = database.OpenTable("PCheck", Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.ExclusiveLocking, Dbi.XLTMode.XLTFieldNames))
            {
                foreach (var payment in payments)
                {
                    var record = (RecordRawPayment) tablePCheck.CreateRecord();

                    record.Initialize();
                    record.SetValue("Cnum", index, ParadoxDbType.Int16);
                    record.SetValue("Curency", payment.PaymentTypeId, ParadoxDbType.Int16);
                    record.SetValue("BaseSumEqw", payment.Sum.GetValueOrFakeDefault(), ParadoxDbType.Money);
                    record.SetValue("OriginalSum", payment.Sum.GetValueOrFakeDefault(), ParadoxDbType.Money);
                    record.SetValue("Kurs", 1.0d, ParadoxDbType.Money);
                    record.SetValue("Disc", 0.0d, ParadoxDbType.Money);
                    // Unpay-group payments get the fixed unpayReason bytes. Other payments store
                    // their Reason text encoded with Defines.Encoding, and a null reason becomes
                    // an empty byte array.
                    record.SetValue("Extra", payment.PaymentGroupId == UnpayPaymentGroup ? unpayReason : Defines.Encoding.GetBytes(payment.Reason ?? ""), ParadoxDbType.Bytes);
                    record.SetValue("CardExtra", "", ParadoxDbType.String);
                    record.SetValue("BaseSumEqw1", payment.Sum.GetValueOrFakeDefault(), ParadoxDbType.Money);
                    record.SetValue("OriginalSum1", payment.Sum.GetValueOrFakeDefault(), ParadoxDbType.Money);
                    record.SetValue("IsTax", 0, ParadoxDbType.Int16);

                    tablePCheck.AppendRecord(record);
                }
            }
        }

        /// <summary>
        /// Iterator: the RCHECK table opens only when enumeration starts and closes when
        /// enumeration finishes. Items with a RemovalId are yielded back to the caller instead of
        /// being written as sales.
        /// </summary>
        private static IEnumerable<ExternalOrderItem> ExportItems(DbiDatabase database, short index, IEnumerable<ExternalOrderItem> items)
        {
            using (var tableRCheck = database.OpenTable("RCHECK", Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.ExclusiveLocking, Dbi.XLTMode.XLTFieldNames))
            {
                // Items are processed in ItemNumber order, so the RCHECK row order follows the
                // item numbering.
                foreach (var item in items.OrderBy(_ => _.ItemNumber))
                {
                    // A RemovalId marks a voided item; such items go to VCHECK through
                    // ExportDeletedItems instead of RCHECK.
                    if (item.RemovalId.HasValue)
                    {
                        yield return item;
                    }
                    else
                    {
                        var record = (RecordRawSale)tableRCheck.CreateRecord();

                        record.Initialize();
                        record.SetValue("Cnum", index, ParadoxDbType.Int16);
                        record.SetValue("Sifr", item.DishId, ParadoxDbType.Int16);
                        record.SetValue("Qnt", item.Amount.GetValueOrFakeDefault(), ParadoxDbType.Money);
                        record.SetValue("Price", item.IsModifier ? 0.0m : item.Price.GetValueOrFakeDefault(), ParadoxDbType.Money);
                        record.SetValue("Comp", item.IsModifier ? "0" : "1", ParadoxDbType.String);
                        // Modifiers are written with zero price and Comp "0". For other items the
                        // effective unit price is SumWithDiscount divided by Amount, e.g. 270 / 3
                        // = 90.
                        record.SetValue("RealPrice", item.IsModifier ? 0.0m : item.SumWithDiscount.GetValueOrFakeDefault() / item.Amount.GetValueOrFakeDefault(), ParadoxDbType.Money);
                        record.SetValue("QntP", item.Amount.GetValueOrFakeDefault(), ParadoxDbType.Money);
                        record.SetValue("QntR", item.Amount.GetValueOrFakeDefault(), ParadoxDbType.Money);
                        record.SetValue("TaxRate", 0.0d, ParadoxDbType.Money);
                        record.SetValue("VatRate", 0.0d, ParadoxDbType.Money);

                        tableRCheck.AppendRecord(record);
                    }
                }
            }
        }

        /// <summary>
        /// Appends one VCHECK row per voided item. Unlike the other tables, these rows carry no
        /// Cnum; they are described by the order's table, time, dates, register and department.
        /// </summary>
        private static void ExportDeletedItems(DbiDatabase database, ExternalOrder order, DateTime operDay, int cashRegisterNumber, String departmentId, IEnumerable<ExternalOrderItem> items)
        {
            using (var tableVCheck = database.OpenTable("VCHECK", Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.ExclusiveLocking, Dbi.XLTMode.XLTFieldNames))
            {
                foreach (var item in items)
                {
                    var record = (RecordRawDeletedItems)tableVCheck.CreateRecord();

                    record.Initialize();
                    record.SetValue("Sifr", item.DishId, ParadoxDbType.Int16);
                    record.SetValue("Manager", order.CashierId, ParadoxDbType.Int16);
                    record.SetValue("Time", order.DateTimeOpened.GetValueOrFakeDefault().ToString(Resource.TimeFormat), ParadoxDbType.String); // Время аннулирования
                    record.SetValue("Reason", item.RemovalId.GetValueOrFakeDefault(), ParadoxDbType.Int16);
                    record.SetValue("Waiter", order.WaiterId, ParadoxDbType.String);
                    record.SetValue("Table", order.TableNumber.ToString("D4"), ParadoxDbType.String);
                    record.SetValue("LData", operDay.Date, ParadoxDbType.Date);
                    record.SetValue("RData", order.DateTimeOpened.GetValueOrFakeDefault().Date, ParadoxDbType.Date);
                    record.SetValue("Cena", item.Price.GetValueOrFakeDefault(), ParadoxDbType.Money);
                    record.SetValue("Kol", item.Amount.GetValueOrFakeDefault(), ParadoxDbType.Money);
                    record.SetValue("Unit", cashRegisterNumber.ToString("D2"), ParadoxDbType.String);
                    record.SetValue("Depart", departmentId.FitEnd(2, '0'), ParadoxDbType.String);
                    record.SetValue("Comp", item.IsModifier, ParadoxDbType.Int16);
                    
                    tableVCheck.AppendRecord(record);
                }
            }
        }

        /// <summary>
        /// Runs one export into one folder. It computes and creates the folder, replaces its tables
        /// with blank templates, points the database at it, runs the action, and only after the
        /// action returns writes the final table.
        /// </summary>
        private void ExecuteUsingDbiDatabaseAndFinalize(DateTime exportTime, int cashRegisterNumber, IEnumerable<ExternalCafeSession> extSessions, IEnumerable<IGrouping<int, ExternalCafeSession>> sessions, Action<DbiDatabase, IEnumerable<ExternalCafeSession>, IEnumerable<IGrouping<int, ExternalCafeSession>>> action)
        {
            using (var database = new DbiDatabase(Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.ExclusiveLocking))
            {
                // The folder name depends on the operational day and, in split mode, on the
                // register number.
                var sessionPath = GetDbDirectory(exportTime, cashRegisterNumber);
                Log.InfoFormat("exportTime={0}, cashRegisterNumber={1}, dbPath={2}", exportTime, cashRegisterNumber, sessionPath); // DEBUG
                // Every listed table file is overwritten here, so any earlier export in the same
                // folder is replaced, not appended to.
                EnsureDbTablesExist(sessionPath);
                database.Directory = sessionPath;
                
                // If the action throws, the exception passes through this method and FinalizeDb is
                // not reached.
                action(database, extSessions, sessions);

                // Writing the final table last leaves it present only in folders whose export
                // finished without an exception.
                FinalizeDb(sessionPath);
            }
        }

        /// <summary>
        /// Builds and creates, if needed, the export folder for one day and register. The year is
        /// passed as two digits, e.g. 5 March 2024 with register 3 supplies 5, 3, 24, 3 to the
        /// mask.
        /// </summary>
        private string GetDbDirectory(DateTime exportDay, int cashRegisterNumber)
        {
            var folderMask = splitByCashRegister 
                ? Resource.MultipleCashServerFolderMask 
                : Resource.SingleCashServerFolderMask;
            var directoryPath = Path.Combine(exportPath, string.Format(folderMask, 
                exportDay.Day, 
                exportDay.Month, 
                exportDay.Year % 100, 
                cashRegisterNumber));
            // CreateDirectory runs only when the folder is missing; an existing folder is reused
            // as is.
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            return directoryPath;
        }

        /// <summary>
        /// TableFileNames is a comma-separated list; each entry is copied from the embedded
        /// templates, replacing any existing file.
        /// </summary>
        private static void EnsureDbTablesExist(string path)
        {
            var fileNames = Resource.TableFileNames.Split(new char[] { ',' });
            foreach (var fileName in fileNames)
            {
                CreateTable(path, fileName);
            }
        }

        /// <summary>
        /// Writes the final template table after the data export; the file is copied like any other
        /// template.
        /// </summary>
        private static void FinalizeDb(string path)
        {
            //finalize
            CreateTable(path, Resource.TableFinName);
        }

        /// <summary>
        /// Copies the embedded resource named "&lt;EndDayTemplatePath&gt;.&lt;tableName&gt;" to
        /// path/tableName. An existing file is deleted first, and a missing resource throws before
        /// anything is written.
        /// </summary>
        private static void CreateTable(string path, string tableName)
        {
            var outputPath = Path.Combine(path, tableName);
            if (File.Exists(outputPath))
            {
                File.Delete(outputPath);
            }

            var assem = System.Reflection.Assembly.GetExecutingAssembly();

            var resourceName = string.Format("{0}.{1}", Resource.EndDayTemplatePath, tableName);
            var stream = assem.GetManifestResourceStream(resourceName);
            if (stream == null)
            {
                throw new BrarovoException(string.Format(Resources.BraviNiaSalesSaverTheResourceNotFound, resourceName));
            }

            try
            {
                // The whole template is read into memory and written in one call; the resource
                // stream is closed in finally even when writing fails.
                var data = new byte[stream.Length];
                stream.Read(data, 0, data.Length);

                using (var newDb = new FileStream(outputPath, FileMode.Create))
                {
                    newDb.Write(data, 0, data.Length);
                    newDb.Close();
                }
            }
            finally
            {
                stream.Close();
            }
        }
    }
}
