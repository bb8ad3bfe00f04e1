/*
 * Reads sales from RK tables in an import folder through BDE and turns them into
 * ExternalCafeSession objects, one per logical date. LoadHeader and Load both go through
 * LoadInternal, which opens the cheque table or a date-filtered query, passes each record to a
 * callback, and then passes the open database to a second callback for extra tables. GetSession
 * groups records by date into sessions and keeps a per-station SessionInfo in instance
 * dictionaries. For deleted items, Load finds those entries through GetExistedSession, and
 * CreateRemoves then appends removal orders to the sessions. The endDaySales flag selects between
 * two table layouts throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using log4net;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.StoreHouseInterface.Properties;
using Brarovo.Transfer.BDE;
using Brarovo.UI.Common.BackgroundTask;

namespace Brarovo.StoreHouseInterface
{
    public class RKSalesLoader
    {
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(RKSalesLoader));

        /// <summary>
        /// The folder is set as the BDE database directory before any table is opened.
        /// </summary>
        private readonly string braviNiaImportPath;
        /// <summary>
        /// Not readonly: when it is empty, it is filled from the Department field of the first
        /// record read, and every session created afterwards carries that value.
        /// </summary>
        private string departmentId;
        private readonly string conceptionId;
        /// <summary>
        /// Chooses the CHECK and VCHECK tables over the alternative ones and is passed to the order
        /// and payment builders. In LoadHeader it also limits reading to the first record.
        /// </summary>
        private readonly bool endDaySales = true;

        /// <summary>
        /// Maps logical date → station id → SessionInfo. These maps live as long as the loader, so
        /// sessions found in one call are reused by later calls on the same instance.
        /// </summary>
        private readonly Dictionary<DateTime, Dictionary<string, SessionInfo>> sessionToDateToStation = new Dictionary<DateTime, Dictionary<string, SessionInfo>>();
        /// <summary>
        /// Maps each logical date to its single session; all stations of that date share it.
        /// </summary>
        private readonly Dictionary<DateTime, ExternalCafeSession> sessionsToDate = new Dictionary<DateTime, ExternalCafeSession>();

        /// <summary>
        /// Per-station state inside a shared session: the orders that carried a removal id, each
        /// with that id, and one order that collects rows from the deleted-items table.
        /// </summary>
        internal class SessionInfo
        {
            public ExternalCafeSession Session { get; set; }
            public ExternalOrder DeletedItemsOrder { get; set; }
            public Dictionary<ExternalOrder, int> DeletedOrders { get; private set; }

            public SessionInfo()
            {
                DeletedOrders = new Dictionary<ExternalOrder, int>();
            }
        }

        public RKSalesLoader(string braviNiaImportPath, string departmentId, string conceptionId, bool endDaySales)
        {
            this.braviNiaImportPath = braviNiaImportPath;
            this.departmentId = departmentId;
            this.conceptionId = conceptionId;
            this.endDaySales = endDaySales;
        }

        /// <summary>
        /// Dates are written as quoted text from ToShortDateString, so their format follows the
        /// current culture. With only dateTo set, table CHECK and column LogicDate, the result is
        /// SELECT * FROM CHECK WHERE LogicDate &lt;= '&lt;short date&gt;'. With neither date, the
        /// query has no WHERE clause.
        /// </summary>
        private static string CreateSql(DateTime? dateFrom, DateTime? dateTo, string tableName, string dateName)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendFormat("SELECT * FROM {0}", tableName);
            if (dateFrom != null || dateTo != null)
            {
                sql.Append(" WHERE ");
            }
            if (dateFrom != null)
            {
                sql.AppendFormat("{0} >= '{1}'", dateName, dateFrom.Value.ToShortDateString());
                if (dateTo != null)
                {
                    sql.Append(" AND ");
                }
            }
            if (dateTo != null)
            {
                sql.AppendFormat("{0} <= '{1}'", dateName, dateTo.Value.ToShortDateString());
            }
            return sql.ToString();
        }

        /// <summary>
        /// Загрузка шапки продаж
        /// </summary>
        /// <returns></returns>
        public List<ExternalCafeSession> LoadHeader(bool blackSales)
        {
            List<ExternalCafeSession> sessions;
            try
            {
                // Reads with no date range, so LoadInternal opens the CHECK table directly.
                sessions = new List<ExternalCafeSession>();
                LoadInternal(null, null, blackSales, null,
                    (recordCheque)=>
                    {
                        // The first record fills departmentId when none was given; this happens
                        // before the session is created, so the session receives the value.
                        if (string.IsNullOrEmpty(departmentId))
                        {
                            departmentId = recordCheque.Department;
                        }
                        // Returning false when endDaySales is set stops the cursor after this
                        // first record, leaving one session. Otherwise every record is read and
                        // each new date adds a session, but no orders are built here.
                        GetSession(recordCheque, sessions);
                        // В шапке всего одна итерация
                        return !endDaySales;
                    },
                    (db)=>
                    {
                        // Дополнительно читаем данные в таблице Yplat (DBF файл)
                        // P.S.: Здесь таблица Yplat содержит платежные транзакции
                        if (sessions.Count > 0)
                        {
                            // Payouts go only into the first payout of the first session. One
                            // empty payout is created if the list is empty, and the total from the
                            // payment table is added to its current sum.
                            if (sessions[0].PayOuts.Count == 0)
                            {
                                // Будут записаны данные о выплатах из кассы.
                                // Здесь нет реальных платежей только есть данные о выплатах.
                                sessions[0].PayOuts.Add(new ExternalPayInOut());
                            }
                            sessions[0].PayOuts[0].Sum = sessions[0].PayOuts[0].Sum.GetValueOrFakeDefault() + ExternalRawOrderPaymentBuilder.GetTotalSum(db, endDaySales, blackSales);
                        }
                    }
                );
            }
            catch (Exception e)
            {
                // Any failure, from opening the tables to running the callbacks, yields an empty
                // list, so the result alone does not distinguish an error from an empty folder.
                Log.Error("Failed load", e);
                return new List<ExternalCafeSession>();
            }

            return sessions;
        }

        /// <summary>
        /// Загрузка продаж с фильтром по датам
        /// </summary>
        /// <param name="dateFrom">Начальная дата</param>
        /// <param name="dateTo">Конечная дата</param>
        /// <param name="workerState">Фоновая задача</param>
        /// <returns>Продажи</returns>
        public List<ExternalCafeSession> Load(DateTime? dateFrom, DateTime? dateTo, bool blackSales, bool loadDeletedItems, IWorkerState workerState)
        {
            // Both variables are captured by the callback and span every record of this call, so
            // they hold the earliest opening and latest closing across all dates. Each session
            // ends up with the range reached when its own last record was processed.
            List<ExternalCafeSession> sessions = new List<ExternalCafeSession>();
            DateTime? currentDateTimeOpened = null;
            DateTime? currentDateTimeClosed = null;

            LoadInternal(dateFrom, dateTo, blackSales, workerState,
                (RecordRawCheque recordCheque) =>
                {
                    if (string.IsNullOrEmpty(departmentId))
                    {
                        departmentId = recordCheque.Department;
                    }
                    // Получаем сессию (или создаем, если она не была создана)
                    var sessionInfo = GetSession(recordCheque, sessions);
                    // Создаем заказ (или добавляем новую позицию в заказ)
                    var orderBuilder = new ExternalRawOrderBuilder(recordCheque, endDaySales, blackSales);
                    ExternalOrder order = orderBuilder.ExternalOrder;
                    // Every record produces a separate order, with a new builder for each row.
                    sessionInfo.Session.Orders.Add(order);
                    // Запоминаем уникальные номера причин удаления (удаленные записи)
                    if (orderBuilder.RemovalId != 0)
                    {
                        // Orders with a nonzero RemovalId are stored with that id, and
                        // CreateRemoves later appends a copy of each one marked with it.
                        sessionInfo.DeletedOrders.Add(orderBuilder.ExternalOrder, orderBuilder.RemovalId);
                    }
                    // Обновление даты открытия/закрытия сессии
                    if (order.DateTimeOpened != null && (currentDateTimeOpened == null || currentDateTimeOpened > order.DateTimeOpened.GetValueOrFakeDefault()))
                    {
                        currentDateTimeOpened = order.DateTimeOpened.GetValueOrFakeDefault();
                    }
                    if (order.DateTimeClosed != null && (currentDateTimeClosed == null || currentDateTimeClosed < order.DateTimeClosed.GetValueOrFakeDefault()))
                    {
                        currentDateTimeClosed = order.DateTimeClosed.GetValueOrFakeDefault();
                    }
                    sessionInfo.Session.DateTimeOpened = currentDateTimeOpened;
                    sessionInfo.Session.DateTimeClosed = currentDateTimeClosed;
                    // Always continues, so the whole result set is read unless cancellation stops
                    // LoadInternal.
                    return true;
                },
                (DbiDatabase db) =>
                {
                    // Дополнительно читаем данные в таблице DeletedItems 
                    if (loadDeletedItems && ReadDeletedItems(db, dateFrom, dateTo, workerState))
                    {
                        // Removal orders are built only when the deleted-items table was found and
                        // read to the end. A missing table or a cancellation skips them, including
                        // the copies of orders from the main table.
                        CreateRemoves();
                    }
                }
            );

            return sessions;
        }

        private void LoadInternal(DateTime? dateFrom, DateTime? dateTo, bool blackSales, IWorkerState workerState, Func<RecordRawCheque, bool> processRecord, Action<DbiDatabase> processDb)
        {
            // The environment and the database are disposed on every exit path, including the
            // early return on cancellation.
            using (var environment = new DbiEnvironment(BDEHelper.GetBDEPath()))
            {
                environment.Init();
                // A password is registered with the environment before the database is opened.
                environment.AddPassword("jIGGAe");
                using (var db = new DbiDatabase(Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED))
                {
                    db.Directory = braviNiaImportPath;
                    DbiCursor cursor;
                    // Для обратной совместимости: выгрузка за все время (без дат)
                    if (dateFrom == null && dateTo == null)
                    {
                        // With no dates, the CHECK table is read whole whatever endDaySales is.
                        // With dates, the table depends on endDaySales and is filtered on
                        // LogicDate.
                        cursor = db.OpenTable("CHECK", Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.DENYWRITE, Dbi.XLTMode.XLTFieldNames);
                    }
                    // Выгрузка за указанный период
                    else
                    {
                        string sql = CreateSql(dateFrom, dateTo, endDaySales ? "CHECK" : new DefaultChequeRecordCreator().TableName, "LogicDate");
                        cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, sql);
                    }
                    using (cursor)
                    {
                        cursor.SetToBegin();
                        // One record object is created and refilled by every GetNextRecord call,
                        // so callbacks must read its fields during the call and not keep the
                        // object.
                        RecordRawCheque recordCheque = (RecordRawCheque)cursor.CreateRecord();
                        while (cursor.GetNextRecord(recordCheque.Record, Dbi.LockType.dbiNOLOCK))
                        {
                            if (workerState != null && workerState.CancellationPending)
                            {
                                // Cancellation returns without calling processDb, so the second
                                // pass never runs on a cancelled load.
                                return;
                            }
                        
                            if (!processRecord(recordCheque))
                            {
                                // A false result stops reading, but processDb below still runs.
                                break;
                            }
                        }
                    }
                    // Runs after the cursor is disposed, while the database is still open.
                    processDb(db);
                }
            }
        }

        /// <summary>
        /// Получает сессию (или создает, если она не была создана)
        /// </summary>
        /// <param name="recordCheque">Данные из бд</param>
        /// <param name="sessions">Список созданных сессий</param>
        /// <returns>Найденная или созданная сессия</returns>
        private SessionInfo GetSession(RecordRawCheque recordCheque, ICollection<ExternalCafeSession> sessions)
        {
            // A record without a LogicDate goes to a session dated DateTime.MinValue.
            var date = DateTime.MinValue.Date;
            if (recordCheque.LogicDate != null)
            {
                date = recordCheque.LogicDate.Value;
            }
            ExternalCafeSession session;
            if (!sessionsToDate.TryGetValue(date, out session))
            {
                // A session is created for the first record of each date and takes that record's
                // station id; int.Parse throws for a non-numeric StationId. The session number
                // packs the date into an eight-digit yyyyMMdd integer.
                session =
                    new ExternalCafeSession(int.Parse(recordCheque.StationId),
                        int.Parse(date.ToString("yyyyMMdd")), null, null, "0", "0", new DateInfo(date))
                        {DepartmentId = departmentId, ConceptionCode = conceptionId, OperDay = new DateInfo(date)};
                // экспортный значение соответствует номеру сессии, который получается в результате десериализации
                session.ExportSessionNumber = session.SessionNumber;
                sessions.Add(session);
                sessionsToDate.Add(date, session);

                // При создании новой сессии добавляем сохраняем пустую карту выгруженных станций
                sessionToDateToStation.Add(date, new Dictionary<string, SessionInfo>());
            }
            // Если ранее не выгружалась текущая станция, создааем новый хлам
            var orders = sessionToDateToStation[date];
            SessionInfo sessionInfo;
            if (!orders.TryGetValue(recordCheque.StationId, out sessionInfo))
            {
                sessionInfo = new SessionInfo { Session = session };
                orders.Add(recordCheque.StationId, sessionInfo);
            }
            return sessionInfo;
        }

        /// <summary>
        /// Получает сессию (должна была быть создана)
        /// </summary>
        /// <param name="operDay">Операционный день сессии</param>
        /// <param name="stationId">ID станции</param>
        /// <returns>Найденная предварительно созданная сессия</returns>
        private SessionInfo GetExistedSession(DateTime operDay, string stationId)
        {
            // Ищем обертку хранения данных по указанному  операционному дню
            Dictionary<string, SessionInfo> orders;
            // Deleted rows are matched by the date part of their logical date. If that date has no
            // session, the lookup continues only when exactly one date was loaded, and that date
            // is used instead; otherwise it throws.
            if (!sessionToDateToStation.TryGetValue(operDay, out orders))
            {
                Log.ErrorFormat("Failed find session for date [{0}], now: {1}", operDay, 
                    string.Join(", ", sessionToDateToStation.Keys.Select(i => i.ToShortDateString()).ToArray()));
                // Удаление были за допустимый интервал дат. Если операция одна, то выгрузим ее
                if (sessionToDateToStation.Count != 1)
                {
                    throw new BrarovoException(string.Format(Resources.RKSalesLoaderTheStationShiftNotFound, stationId));
                }
                // Если продаж за указанные интервал не было, то должны были быть сформированы операции
                orders = sessionToDateToStation.Values.First();
            }
            SessionInfo sessionInfo;
            // An unknown station falls back to the first station entry of the date in dictionary
            // enumeration order. The final throw is reached only when that date has no station
            // entries.
            if (orders.TryGetValue(stationId, out sessionInfo))
            {
                return sessionInfo;
            }
            // Если операция одна, то выгрузим ее
            foreach (var session in orders)
            {
                return session.Value;
            }
            throw new BrarovoException(string.Format(Resources.RKSalesLoaderTheStationShiftNotFound, stationId));
        }

        /// <summary>
        /// Чтение таблиц с удаленными элементами
        /// </summary>
        /// <param name="db">База данных</param>
        /// <param name="dateFrom">Начальная дата</param>
        /// <param name="dateTo">Конечная дата</param>
        /// <param name="workerState">Фоновая задача</param>
        /// <returns>Признак того, что таблица существует и успешно выгружена</returns>
        private bool ReadDeletedItems(DbiDatabase db, DateTime? dateFrom, DateTime? dateTo, IWorkerState workerState)
        {
            DbiCursor cursor;
            // Table and date column depend on endDaySales: VCHECK is filtered on LData, and
            // AVCHECK is filtered on LogicDate.
            try
            {
                // Выгрузка за все время
                if (dateFrom == null && dateTo == null)
                {
                    cursor = db.OpenTable(endDaySales ? "VCHECK" : "AVCHECK", Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.DENYWRITE, Dbi.XLTMode.XLTFieldNames);
                }
                // Выгрузка за указанный период
                else
                {
                    string sql = CreateSql(dateFrom, dateTo, endDaySales ? "VCHECK" : "AVCHECK", endDaySales ? "LData" : "LogicDate");
                    cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, sql);
                }
            }
            catch (DbiException de)
            {
                // Если таблица не найдена - пропускаем
                if (de.Result == 0x2728)
                {
                    Log.Warn("ReadDeletedItems: Table not found");
                    return false;
                }
                // Any other BDE error propagates out through Load, which does not catch it.
                throw;
            }
            using (cursor)
            {
                // compPos holds the item number of the latest main dish. itemNumber runs across
                // the whole table rather than per session, so item numbers inside one station's
                // deleted order can have gaps.
                int compPos = -1;
                int itemNumber = 0;
                cursor.SetToBegin();
                // The record object is created once and refilled for each row, as in LoadInternal.
                RecordRawDeletedItems recordDeleted = endDaySales ? (RecordRawDeletedItems)cursor.CreateRecord() : (RecordDbfDeletedItems)cursor.CreateRecord();
                while (cursor.GetNextRecord(recordDeleted.Record, Dbi.LockType.dbiNOLOCK))
                {
                    if (workerState != null && workerState.CancellationPending)
                    {
                        // Returning false on cancellation also skips CreateRemoves.
                        return false;
                    }
                    var sessionInfo = GetExistedSession(recordDeleted.LogicData.Date, recordDeleted.Unit);
                    // The first deleted row of a station creates the collecting order, taking
                    // table, waiter and manager from that row and using the session's operating
                    // day as both opening and closing time. Later rows only add items.
                    if (sessionInfo.DeletedItemsOrder == null)
                    {
                        sessionInfo.DeletedItemsOrder = new ExternalOrder(0,
                            ExternalRawOrderBuilder.ParseTableNumber(recordDeleted.Table),
                            0, 
                        	recordDeleted.Waiter.ToString(),
                            recordDeleted.Manager.ToString(),
                            sessionInfo.Session.OperDay.ToDateTime(),
                            sessionInfo.Session.OperDay.ToDateTime()
                        );
                    }
                    ExternalOrderItem externalOrderItem = new ExternalOrderItem
                    {
                        ItemNumber = itemNumber,
                        DishId = recordDeleted.Sifr,
                        Amount = recordDeleted.Amount,
                        Price = recordDeleted.Price,
                        RemovalId = recordDeleted.Reason
                    };
                    // Вычисление суммарной цены
                    externalOrderItem.PriceSum = MoneyUtils.MoneyRound(externalOrderItem.Amount.GetValueOrFakeDefault() *
                                                                 externalOrderItem.Price.GetValueOrFakeDefault(), 2);
                    // PriceSum is Amount × Price rounded to two places, so 3 × 12.5 gives 37.5,
                    // and the discounted sum is set equal to it.
                    externalOrderItem.SumWithDiscount = externalOrderItem.PriceSum.GetValueOrFakeDefault();
                    // Если это не модификатор, запоминаем его позицию
                    if (recordDeleted.Comp == 0)
                    {
                        // A row with Comp 0 is a main dish and becomes the anchor for the modifier
                        // rows that follow.
                        compPos = itemNumber;
                    }
                    // Модификатор, если позиция главного блюда существует
                    else
                    {
                        // A modifier is linked only when compPos is above zero. Modifiers after a
                        // main dish at item number 0, or before any main dish, stay unlinked but
                        // are still flagged as modifiers.
                        if (compPos > 0)
                        {
                            externalOrderItem.SoldWithItemNumber = compPos;
                        }
                        externalOrderItem.IsModifier = true;
                    }
                    // Сохраняем позицию заказа
                    sessionInfo.DeletedItemsOrder.Items.Add(externalOrderItem);

                    itemNumber++;
                }
            }
            return true;
        }

        /// <summary>
        /// Подготавливает сессии для служебных операций удаления
        /// </summary>
        private void CreateRemoves()
        {
            // Visits every station entry of every date. Stations of one date share a session, so
            // each pass sees the orders added by earlier passes for that date.
            foreach (var sessionInfo in from sessionToDate in sessionToDateToStation from session in sessionToDate.Value select session.Value)
            {
                // Вычисляем максимальную позицию заказа
                int orderNumber = 0;
                foreach (var order in sessionInfo.Session.Orders)
                {
                    if (orderNumber < order.Number)
                    {
                        orderNumber = order.Number;
                    }
                }
                // New numbers start after the highest existing one. With orders numbered up to 7,
                // the copies get 8, 9 and so on, and the deleted-items order takes the next
                // number; the second station of the same date then starts after those.
                orderNumber++;
                // Создаем удаленные позиции заказа
                foreach (var order in sessionInfo.DeletedOrders)
                {
                    var sourceOrder = order.Key; 
                    var removedOrder = new ExternalOrder
                    {
                        Number = orderNumber++,
                        TableNumber = sourceOrder.TableNumber,
                        TableNumberStr = sourceOrder.TableNumberStr,
                        RestaurantSectionId = sourceOrder.RestaurantSectionId,
                        WaiterId = sourceOrder.WaiterId,
                        CashierId = sourceOrder.CashierId,
                        DateTimeOpened = sourceOrder.DateTimeOpened,
                        DateTimeClosed = sourceOrder.DateTimeClosed,
                        NumGuests = sourceOrder.NumGuests
                    };
                    // Each copy carries every item field across but replaces RemovalId with the id
                    // stored for the source order. The source order itself stays in the session
                    // unchanged.
                    foreach (var item in sourceOrder.Items.Select(item =>
                        new ExternalOrderItem
                        {
                            ItemNumber = item.ItemNumber,
                            DishId = item.DishId,
                            Amount = item.Amount,
                            Price = item.Price,
                            SumWithDiscount = item.SumWithDiscount,
                            PriceSum = item.PriceSum,
                            RemovalId = order.Value,
                            SoldWithItemNumber = item.SoldWithItemNumber,
                            Storno = item.Storno,
                            SoldWishNds = item.SoldWishNds,
                            NdsNet = item.NdsNet,
                            NdsSum = item.NdsSum,
                            ProductAccountingCategory = item.ProductAccountingCategory,
                            ProductCode = item.ProductCode,
                            ProductName = item.ProductName,
                            CookingPlaceTypeName = item.CookingPlaceTypeName,
                            NdsSumFiscal = item.NdsSumFiscal,
                            IsModifier = item.IsModifier
                        }))
                    {
                        removedOrder.Items.Add(item);
                    }
                    sessionInfo.Session.Orders.Add(removedOrder);
                }
                if (sessionInfo.DeletedItemsOrder != null)
                {
                    // The deleted-items order is numbered last for its station, after that
                    // station's removal copies.
                    sessionInfo.DeletedItemsOrder.Number = orderNumber++;
                    sessionInfo.Session.Orders.Add(sessionInfo.DeletedItemsOrder);
                }
            }
        }
    }
}
