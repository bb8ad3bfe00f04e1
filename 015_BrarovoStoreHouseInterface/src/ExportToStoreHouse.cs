/*
 * Exports restaurant data into BDE database tables in a target directory: menu dictionaries and
 * staff, sales for closed sessions, or a menu supplied as an ExternalMenu. Most entry points first
 * copy template table files from the static ExportManager into the directory, then open a
 * DbiEnvironment on BDEPath and a DbiDatabase whose Directory is that folder, and pass the
 * database to writer objects or to private writers in this class. The sales path calls Prepare,
 * which loads sessions, payments, transactions and sale events into protected fields. The virtual
 * factories then hand those same collections to PaymentWriter and DiscountWriter, so Prepare has
 * to run before those factories. A caller-supplied cancellation delegate is polled between steps,
 * and a positive cancellation returns at once, leaving tables already written as they are.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using log4net;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.StoreHouseInterface.Properties;
using Brarovo.Transfer.BDE;
using Brarovo.Integration.StoreHouse;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Per-instance state is the mapping and the collections filled by Prepare. BDEPath and
    /// ExportManager are static, so they are shared by every instance.
    /// </summary>
    public class ExportToStoreHouse
    {
        #region Public properties (include extension)

        /// <summary>
        /// Public, static and writable, so a change made by any caller applies across the whole
        /// process.
        /// </summary>
        public static int MaxNumberOfSupportedModifiers = 32767;
               
        /// <summary>
        /// Supplies template files, the lists of file names, order numbers and the NeedUpdateTable
        /// decision. It can be replaced process-wide because it is a writable static field.
        /// </summary>
        public static IExportManager ExportManager = new DefaultExportManager();

        #endregion

        #region Private and protected properties (include extension)

        /// <summary>
        /// Prepare uses this as its batch threshold. A bundle holds up to 5 sessions, and the next
        /// session is added before the bundle is sent, so each service round-trip carries at most 6
        /// sessions.
        /// </summary>
        private const int UiSensitivityValue = 5;

        public const int BraviniaModifierWeight = 1;

        /// <summary>
        /// Compared with ExternalMenuItem.Type in WriteModifiers and WriteNomenclature to pick out
        /// modifier items.
        /// </summary>
        private const int MenuItemTypeModifier = 2;

        /// <summary>
        /// Compared with ExternalMenuGroup.Type in WriteNomenclature, so modifier groups are left
        /// out unless modifiers are treated as dishes.
        /// </summary>
        private const int MenuGroupTypeModifiers = 2;

        /// <summary>
        /// Static and overwritten by every constructor with BDEHelper.GetBDEPath(). Every
        /// DbiEnvironment created in this class is built from this value.
        /// </summary>
        public static string BDEPath;
        /// <summary>
        /// Source of mapping ids for menu and sales, of exportable products and discounts, and of
        /// ExportMessageBoxMode for dish writing.
        /// </summary>
        private readonly MappingSHExport mappingShExport;

        /// <summary>
        /// These four collections are null until Prepare runs, and Prepare replaces them with new
        /// instances. The writer factories pass these references on, so the writers work on the
        /// same objects Prepare filled.
        /// </summary>
        protected List<ItemSaleEvent> saleEvents;
        protected Dictionary<Guid, ICollection<OrderPaymentTransaction>> transactionsMap;
        protected List<OrderPaymentEvent> ordersList;
        protected Dictionary<Guid, DateTime> sessionDatesMap;

        #endregion

        #region Constructor (include extension)

        /// <summary>
        /// A null argument falls back to a fresh MappingSHExport, so mappingShExport is never null
        /// after construction.
        /// </summary>
        public ExportToStoreHouse(MappingSHExport mappingShExport = null)
        {
            this.mappingShExport = mappingShExport ?? new MappingSHExport();
            // Assigning a static from the constructor means the most recently built instance
            // decides the path that all instances use.
            BDEPath = BDEHelper.GetBDEPath();
        }

        #endregion

        #region Public methods (include extension)

        /// <summary>
        /// Writes the dictionaries in a fixed order. WriteMenus returns the modifiers-as-dishes
        /// result that WriteCategories needs, so menus must be written before categories. The
        /// from/to range reaches only WritePersonals, and no cancellation check follows that last
        /// step.
        /// </summary>
        public void ExportMenu(string exportDirectory, string storeHouseExportDepartment, 
            bool treatModifierAsDish,
            Func<bool> isCancellationNeeded,
            DateTime? from = null, DateTime? to = null)
        {
            // With rewrite set to true, no tables are emptied and there is no missing-file check.
            // Each existing template file is replaced unless ExportManager.NeedUpdateTable says to
            // keep that table's files.
            WriteDbFromResources(exportDirectory, ExportManager.DictionaryFileNames, true);

            // The nested using blocks dispose the database first and the environment second, after
            // the writers finish or after an early cancellation return.
            using (DbiEnvironment dbiEnvironment = new DbiEnvironment(BDEPath))
            {
                dbiEnvironment.Init();
                dbiEnvironment.AddPassword("<bde-table-password>");
                using (DbiDatabase db = new DbiDatabase(Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED))
                {
                    Log.Info("Выгрузка меню стартовала");
                    // Setting Directory makes tables opened by name resolve to the export folder,
                    // so the files copied above are the ones written to.
                    db.Directory = exportDirectory;
                    // Goes through the virtual factory, so a subclass can substitute its own
                    // DictionaryWriter here.
                    var dictionaryWriter = CreateDictionaryWriter(this);
                    dictionaryWriter.WritePaymentTypes(db);
                    if (isCancellationNeeded())
                        return;
                    dictionaryWriter.WriteDeleteReasons(db);
                    if (isCancellationNeeded())
                        return;
                    dictionaryWriter.WriteDepartment(db, storeHouseExportDepartment, null);
                    if (isCancellationNeeded())
                        return;
                    var exportModifiersAsDishes = dictionaryWriter.WriteMenus(db, treatModifierAsDish, isCancellationNeeded);
                    if (isCancellationNeeded())
                        return;
                    dictionaryWriter.WriteModifiers(db, treatModifierAsDish, isCancellationNeeded);
                    if (isCancellationNeeded())
                        return;
                    dictionaryWriter.WriteCategories(db, exportModifiersAsDishes);
                    if (isCancellationNeeded())
                        return;
                    dictionaryWriter.WriteBonusesOrDiscountsData(db);
                    if (isCancellationNeeded())
                        return;
                    dictionaryWriter.WritePersonals(db, from, to);
                }
            }
        }

        /// <summary>
        /// Copies no template files, so the personnel tables must already be present in
        /// exportDirectory.
        /// </summary>
        public void ExportPersonal(string exportDirectory, DateTime? from = null, DateTime? to = null)
        {
            using (DbiEnvironment dbiEnvironment = new DbiEnvironment(BDEPath))
            {
                dbiEnvironment.Init();
                dbiEnvironment.AddPassword("<bde-table-password>");
                using (DbiDatabase db = new DbiDatabase(Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED))
                {
                    db.Directory = exportDirectory;
                    var dictionaryWriter = CreateDictionaryWriter(this);
                    dictionaryWriter.WritePersonals(db, from, to);
                }
            }
        }

        /// <summary>
        /// Convenience overload: no cash-register map, modifiers are not treated as dishes, and the
        /// dictionary tables are created.
        /// </summary>
        public void ExportSales(string storeHouseExportPath, DateTime? dateFrom, DateTime? dateTo, string storeHouseExportDepartment,
                                Func<bool> isCancellationNeeded)
        {
            ExportSales(storeHouseExportPath, dateFrom, dateTo, storeHouseExportDepartment, null, false, true, isCancellationNeeded);
        }

        /// <summary>
        /// Same as the shorter overload but lets the caller choose whether modifiers are exported
        /// as dishes.
        /// </summary>
        public void ExportSales(string storeHouseExportPath, DateTime? dateFrom, DateTime? dateTo, string storeHouseExportDepartment,
                                bool treatModifierAsDish, Func<bool> isCancellationNeeded)
        {
            ExportSales(storeHouseExportPath, dateFrom, dateTo, storeHouseExportDepartment, null, treatModifierAsDish, true, isCancellationNeeded);
        }

        /// <summary>
        /// Runs in this order: copy templates, optionally write the dictionaries, Prepare,
        /// payments, dishes, then discounts and bonuses. Cancellation is checked only up to the
        /// payment step; WriteDishes and the discount writer run without a check in between.
        /// </summary>
        public void ExportSales(string storeHouseExportPath, DateTime? dateFrom, DateTime? dateTo, string storeHouseExportDepartment, 
                                Dictionary<int, string> cashRegisterToDepartMap, bool treatModifierAsDish, bool createDbDictionaries, Func<bool> isCancellationNeeded)
        {
            // When createDbDictionaries is true, the dictionary table files are appended to the
            // list passed in before it is copied. That list is ExportManager.SalesFileNames
            // itself.
            WriteSalesDbFromResources(ExportManager.SalesFileNames, storeHouseExportPath, createDbDictionaries);
            using (DbiEnvironment dbiEnvironment = new DbiEnvironment(BDEPath))
            {
                dbiEnvironment.Init();
                dbiEnvironment.AddPassword("<bde-table-password>");
                using (DbiDatabase db = new DbiDatabase(Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED))
                {
                    Log.Info("Выгрузка продаж стартовала");
                    db.Directory = storeHouseExportPath;

                    if (createDbDictionaries) 
                    {
                        // Built with new rather than CreateDictionaryWriter, so an override of the
                        // factory does not affect the dictionaries written during a sales export.
                        var stubDictionaryWriter = new DictionaryWriter(this);
                        stubDictionaryWriter.WritePaymentTypes(db);
                        if (isCancellationNeeded())
                            return;
                        stubDictionaryWriter.WriteDeleteReasons(db);
                        if (isCancellationNeeded())
                            return;
                        // Unlike the menu export, this passes the cash-register map so departments
                        // can follow the registers.
                        stubDictionaryWriter.WriteDepartment(db, storeHouseExportDepartment, cashRegisterToDepartMap);
                        if (isCancellationNeeded())
                            return;
                    }

                    // Must come before CreatePaymentWriter and CreateDiscountWriter, because it
                    // replaces the fields those factories pass on. It throws BrarovoException when
                    // no session or no payment matches, after any dictionaries above have already
                    // been written.
                    Prepare(dateFrom, dateTo, cashRegisterToDepartMap);

                    PaymentWriter paymentWriter = CreatePaymentWriter(this, storeHouseExportDepartment, cashRegisterToDepartMap, isCancellationNeeded);
                    // The count returned here is passed into WriteDishes, so payments have to be
                    // written before dishes.
                    int orderCounter = paymentWriter.WritePayments(db);
                    if (isCancellationNeeded())
                        return;
                    paymentWriter.WriteDishes(db, treatModifierAsDish, mappingShExport.ExportMessageBoxMode, orderCounter);

                    // Created after Prepare, so it receives the filled sessionDatesMap and
                    // ordersList.
                    var discountWriter = CreateDiscountWriter(this, isCancellationNeeded);
                    discountWriter.WriteDiscounts(db);
                    discountWriter.WriteBonuses(db);
                }
            }
        }

        /// <summary>
        /// Override point for subclasses that need a different dictionary writer in ExportMenu and
        /// ExportPersonal.
        /// </summary>
        protected virtual DictionaryWriter CreateDictionaryWriter(ExportToStoreHouse exportToStoreHouse)
        {
            return new DictionaryWriter(exportToStoreHouse);
        }

        /// <summary>
        /// Always passes a new, empty BonusInfo list. Subclasses that have bonus data override this
        /// factory.
        /// </summary>
        protected virtual DiscountWriter CreateDiscountWriter(ExportToStoreHouse exportToStoreHouse, Func<bool> isCancellationNeeded)
        {
            return new DiscountWriter(exportToStoreHouse, sessionDatesMap, ordersList, new List<BonusInfo>(), isCancellationNeeded);
        }

        /// <summary>
        /// Passes the collections built by Prepare by reference, so calling this before Prepare
        /// hands the writer null fields.
        /// </summary>
        protected virtual PaymentWriter CreatePaymentWriter(ExportToStoreHouse exportToStoreHouse, string storeHouseExportDepartment, 
            Dictionary<int, string> cashRegisterToDepartMap, Func<bool> isCancellationNeeded)
        {
            return new PaymentWriter(exportToStoreHouse,
                                     storeHouseExportDepartment,
                                     cashRegisterToDepartMap,
                                     transactionsMap,
                                     ordersList,
                                     saleEvents,
                                     sessionDatesMap,
                                     isCancellationNeeded);
        }

        /// <summary>
        /// Numbering is delegated to the static ExportManager, so swapping that manager changes
        /// order numbers for every instance.
        /// </summary>
        public int GetOrderNum(OrderPaymentEvent ev)
        {
            return ExportManager.GetOrderNum(ev);
        }

        public int GetOrderNum(ItemSaleEvent saleEvent)
        {
            return ExportManager.GetOrderNum(saleEvent);
        }

        /// <summary>
        /// A null user maps to 0. Otherwise the menu mapping id is used, falling back to the local
        /// id.
        /// </summary>
        public long GetUserSifr(User user)
        {
            if (user == null)
                return 0;

            return GetMappingIdOrLoacalId(user);
        }

        /// <summary>
        /// Only a positive mapping id wins. For example, a mapping result of 0 for an entity whose
        /// LocalId is 17 returns 17.
        /// </summary>
        public long GetMappingIdOrLoacalId(PersistedEntity entity)
        {
            long id = mappingShExport.GetMappingIdForMenu(entity);
            if (id > 0)
                return id;
            return entity.LocalId;
        }

        /// <summary>
        /// A null type falls back to the first not-deleted RemovalType that has an Account. If
        /// there is none, the result stays 0. Which one counts as first depends on the order
        /// GetAllNotDeleted returns.
        /// </summary>
        public long GetReasonsSifr(RemovalType type)
        {
            long sifr = 0;

            if (type == null)
            {
                var removalType = EntityManager.INSTANCE.GetAllNotDeleted<RemovalType>().FirstOrDefault(rt => rt.Account != null);
                if (removalType != null)
                    sifr = removalType.LocalId;
            }
            else
                sifr = type.LocalId;

            return sifr;
        }

        public long GetMappingIdForSale(PersistedEntity entity)
        {
            return mappingShExport.GetMappingIdForSale(entity);
        }

        public long GetMappingIdForMenu(PersistedEntity entity)
        {
            return mappingShExport.GetMappingIdForMenu(entity);
        }

        /// <summary>
        /// Filtered by the mapping set and its conception.
        /// </summary>
        public IEnumerable<Product> GetExportibleProducts()
        {
            return MappingSH.GetExportibleProducts(mappingShExport.Mappings, mappingShExport.Conception);
        }

        public IEnumerable<DiscountType> GetExportibleDiscounts()
        {
            // ToList evaluates the mapping's sequence at call time, so callers receive a snapshot.
            return mappingShExport.GetExportibleDiscounts().ToList();
        }

        #endregion

        #region Private and protected methods (include extension)

        /// <summary>
        /// Rebuilds all four shared collections from scratch, so a second call discards the
        /// previous export's data.
        /// </summary>
        protected virtual void Prepare(DateTime? dateFrom, DateTime? dateTo, Dictionary<int, string> cashRegisterToDepartMap)
        {
            var sessions = new List<Guid>();
            sessionDatesMap = new Dictionary<Guid, DateTime>();
            ordersList = new List<OrderPaymentEvent>();
            transactionsMap = new Dictionary<Guid, ICollection<OrderPaymentTransaction>>();
            saleEvents = new List<ItemSaleEvent>();

            // Missing bounds are opened to the full DateTime range, so a null dateFrom or dateTo
            // places no limit on that side.
            if (!dateFrom.HasValue)
                dateFrom = DateTime.MinValue;
            if (!dateTo.HasValue)
                dateTo = DateTime.MaxValue;
            // The service result is filtered again below by calendar date and cash register.
            var closedSessions = ServiceClientFactory.SessionsService.GetSessionsByOperDay(dateFrom.Value, dateTo.Value).CallSync();
            foreach (CafeSessionInfo cafeSessionInfo in closedSessions)
            {
                // Only date parts are compared, so both bounds are inclusive whatever their time
                // of day. A session with no operation day counts as DateTime.MinValue and passes
                // only when no lower bound was given.
                if (dateFrom.Value.Date > cafeSessionInfo.OperationDay.GetValueOrDefault().Date)
                    continue;
                if (dateTo.Value.Date < cafeSessionInfo.OperationDay.GetValueOrDefault().Date)
                    continue;
                // A null map accepts every cash register. Otherwise a session is kept only if its
                // CashNumber is a key in the map.
                if (cashRegisterToDepartMap != null && !cashRegisterToDepartMap.ContainsKey(cafeSessionInfo.CashNumber))
                    continue;

                sessions.Add(cafeSessionInfo.SessionId.GetValueOrDefault());
                // A null SessionId becomes Guid.Empty. Dictionary.Add throws ArgumentException if
                // the same id comes back twice.
                sessionDatesMap.Add(cafeSessionInfo.SessionId.GetValueOrDefault(), cafeSessionInfo.OperationDay.GetValueOrDefault());
            }

            // Stops the export before any sales calls when the range or the register filter
            // matches no session.
            if (sessions.Count == 0)
                throw new BrarovoException(Resources.ExportToStoreHouseNoClosedShiftInTheSpecifiedDateRange);

            Log.Info("Get sessions:");
            foreach (var sess in sessions)
                Log.Info(sess.ToString());

            Log.Info("CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes: " +
                     CafeSetup.INSTANCE.BusinessDateSettings.DayStartTime.Minutes);

            var sessionBundle = new List<Guid>();
            // Sends sessions in bundles and always flushes on the last index. For example, 13
            // sessions give calls of 6, 6 and 1.
            for (int i = 0; i < sessions.Count; i++)
            {
                if (sessionBundle.Count < ExportToStoreHouse.UiSensitivityValue && i < sessions.Count - 1)
                    sessionBundle.Add(sessions[i]);
                else
                {
                    sessionBundle.Add(sessions[i]);

                    var paymentEventCall = ServiceClientFactory.EventsService.GetOrderPaymentEvents(sessionBundle);
                    ordersList.AddRange(paymentEventCall.CallSync());
                    var transactionCall = ServiceClientFactory.EventsService.GetOrderPaymentTransactions(sessionBundle);
                    var eventsMap = transactionCall.CallSync();
                    foreach (var key in eventsMap.Keys)
                    {
                        // Transactions of type PREPAY_CLOSED are dropped. Add throws if the same
                        // key arrives in two different bundles.
                        transactionsMap.Add(key, eventsMap[key]
                            .Where(
                                t => t.Type != TransactionType.PREPAY_CLOSED)
                            .ToList());
                    }
                    var saleCall = ServiceClientFactory.EventsService.GetItemSaleEventsBySessions(sessionBundle);
                    saleEvents.AddRange(saleCall.CallSync());
                    // Clearing is safe because the service calls above have already returned their
                    // results synchronously.
                    sessionBundle.Clear();
                }
            }
            // Throws when the matched sessions produced no payment events.
            if (ordersList.Count == 0)
                throw new BrarovoException(Resources.ExportToStoreHouseNoPaymentOfSalesInformationCorrespondingToTheCondition);

            // Indexes orders by OrderId for the refund pass. Add throws on a duplicate OrderId.
            Dictionary<Guid, OrderPaymentEvent> orderdMap = new Dictionary<Guid, OrderPaymentEvent>();
            foreach (var ord in ordersList)
                orderdMap.Add(ord.OrderId, ord);

            List<ItemSaleEvent> fakeSale = new List<ItemSaleEvent>();

            // A negative DishAmount lowers its order's sum by the price net of the discount
            // percent. For example, price 200 with discount 10 subtracts 200*(100-10)/100 = 180.
            // The indexer throws KeyNotFoundException if the event's order was not loaded.
            foreach (var saleEvent in saleEvents)
            {
                if (saleEvent.DishAmount.GetValueOrDefault() < 0)
                {
                    orderdMap[saleEvent.OrderId].OrderSum -= (saleEvent.DishPrice.GetValueOrDefault() * (100 - saleEvent.Discount.GetValueOrDefault()) / 100);

                    // A sum that is null or exactly zero removes the order from ordersList. It
                    // stays in orderdMap, so later negative events can still find it.
                    if (0 == orderdMap[saleEvent.OrderId].OrderSum.GetValueOrDefault())
                        ordersList.Remove(orderdMap[saleEvent.OrderId]);
                    
                    // Searches for one other event with the same order and dish whose amount
                    // cancels this one exactly. For example, +2 against -2 marks both, while +3
                    // against -2 marks only the -2.
                    foreach (var saleEvent2 in saleEvents)
                    {
                        if (saleEvent2.Equals(saleEvent))
                            continue;
                        if (saleEvent2.OrderId != saleEvent.OrderId || saleEvent2.DishInfo.Id != saleEvent.DishInfo.Id)
                            continue;
                        if ((saleEvent2.DishAmount.GetValueOrDefault() + saleEvent.DishAmount.GetValueOrDefault()) == 0 && !fakeSale.Contains(saleEvent2))
                        {
                            fakeSale.Add(saleEvent2);
                            // Stops after the first partner, and the Contains check keeps one
                            // positive event from cancelling two negative ones.
                            break;
                        }

                    }

                    // The negative event is always marked for removal, whether or not a partner
                    // was found.
                    fakeSale.Add(saleEvent);
                }
            }
            
            // Removal happens after the scan because changing saleEvents inside the loops above
            // would invalidate their enumerators.
            foreach(var fake in fakeSale){
                saleEvents.Remove(fake);
            }
        }

        /// <summary>
        /// Extends the sales file list with the dictionary table files before copying, so
        /// dictionaries and sales tables are refreshed in one pass.
        /// </summary>
        private void WriteSalesDbFromResources(List<string> salesFileNames, string storeHouseExportPath, bool addDbDictionaries)
        {
            if (addDbDictionaries)
            {
                salesFileNames.AddRange(new List<string>
                {
                    "Common.DB",
                    "Common.PX",
                    "Departs.DB",
                    "Departs.PX",
                    "Departs.XG0",
                    "Departs.YG0",
                    "Money.DB",
                    "Money.PX",
                    "Money.XG0",
                    "Money.YG0",
                    "Money_.DB",
                    "Money_.PX",
                    "Reasons.DB",
                    "Reasons.PX",
                    "Reasons_.DB",
                    "Reasons_.PX"
                });
            }
            WriteDbFromResources(storeHouseExportPath, salesFileNames);
        }

        /// <summary>
        /// Empties each listed table and then replaces every listed file from the export manager's
        /// templates. The trailing backslash is added because file paths below are built by plain
        /// concatenation.
        /// </summary>
        private void WriteDbFromResources(string storeHouseExportPath, List<string> fileNames)
        {
            if (!storeHouseExportPath.EndsWith("\\"))
                storeHouseExportPath += "\\";

            using (DbiEnvironment dbiEnvironment = new DbiEnvironment(BDEPath))
            {
                dbiEnvironment.Init();
                dbiEnvironment.AddPassword("<bde-table-password>");
                using (DbiDatabase db = new DbiDatabase(Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED))
                {
                    db.Directory = storeHouseExportPath;

                    // Only .DB names are tables. Companion index files such as .PX are replaced
                    // but not emptied, and the table name is the file name without its extension.
                    foreach (var tableName in fileNames.Where(f => Path.GetExtension(f) == ".DB").Select(Path.GetFileNameWithoutExtension))
                    {
                        try
                        {
                            db.EmptyTable(tableName);
                        }
                        catch (Exception e)
                        {
                            // Failures are logged as warnings and ignored, so a missing table or
                            // file does not stop the recopy below.
                            Log.WarnFormat("Supressed error: {0}", e.Message);
                        }
                    }
                }
            }
            foreach (var name in fileNames)
            {
                // Each file is deleted and recreated, so templates always overwrite whatever was
                // there.
                string dbFile = storeHouseExportPath + name;
                if (File.Exists(dbFile))
                    File.Delete(dbFile);
                using (Stream stream = ExportManager.GetFile(name))
                {
                    int dbFileLength = (int)stream.Length;
                    byte[] dbBytes = new byte[dbFileLength];
                    stream.Read(dbBytes, 0, dbFileLength);
                    using (FileStream dbFileStream = File.Create(dbFile))
                    {
                        dbFileStream.Write(dbBytes, 0, dbFileLength);
                    }
                }
            }
        }

        /// <summary>
        /// Always throws, so any caller's loop ends at the first failed record. The message lists
        /// every public non-indexed property as Name=value. A getter that throws contributes its
        /// exception text, and e becomes the inner exception. Example: "Failed to export X {Id=5,
        /// Name=Soup, }".
        /// </summary>
        public void ThrowExportFailed(object exportedObject, Exception e)
        {
            var builder = new StringBuilder("Failed to export " + exportedObject.GetType().Name + " {");
            foreach (var prop in exportedObject.GetType().GetProperties().Where(prop => prop.GetIndexParameters().Length == 0))
            {
                builder.Append(prop.Name);
                builder.Append("=");
                try
                {
                    builder.Append(prop.GetValue(exportedObject, null));
                }
                catch (Exception ex)
                {
                    builder.Append(ex);
                }
                builder.Append(", ");
            }
            builder.Append("}");
            throw new BrarovoException(builder.ToString(), e);
        }
        #endregion

        #region Methods in public access for plugin (don't use in API)

        /// <summary>
        /// menuOnly selects the short resource list, otherwise the extended one. Both are requested
        /// with true.
        /// </summary>
        public void ExportMenu(string exportPath, ExternalMenu menu, bool treatModifierAsDish, bool menuOnly)
        {
            ExportMenu(exportPath, menu, treatModifierAsDish, menuOnly ? RKResourcesHelper.GetShortMenuList(true) : RKResourcesHelper.GetExtendedMenuList(true));
        }

        public void ExportMenu(string exportPath, ExternalMenu menu, bool treatModifierAsDish, IEnumerable<RKDbType> types)
        {
            // Materialized once because Contains is tested for each table type below.
            var typesList = types.ToList();
            var resourceList = RKResourcesHelper.GetResourcesList(typesList);

            // With rewrite set to false, a table whose files are all present is emptied and
            // reused, and only incomplete tables are recopied.
            WriteDbFromResources(exportPath, resourceList, false);
            using (var dbiEnvironment = new DbiEnvironment(BDEPath))
            {
                dbiEnvironment.Init();
                dbiEnvironment.AddPassword("<bde-table-password>");
                using (var db = new DbiDatabase(Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED))
                {
                    db.Directory = exportPath;
                    // Only the requested types are written, in the fixed order payments, reasons,
                    // department, categories, menu, modifiers, streams.
                    if (typesList.Contains(RKDbType.Money))
                        WritePaymentTypes(db, menu);
                    if (typesList.Contains(RKDbType.Reasons))
                        WriteDeleteReasons(db, menu);
                    if (typesList.Contains(RKDbType.Departs))
                        WriteDepartment(db, menu);
                    if (typesList.Contains(RKDbType.Categ))
                        WriteCategories(db, menu);
                    if (typesList.Contains(RKDbType.Menu))
                        WriteNomenclature(db, menu, treatModifierAsDish);
                    if (typesList.Contains(RKDbType.Modyfy))
                        WriteModifiers(db, menu);
                    if (typesList.Contains(RKDbType.Streams))
                        WriteCookingPlaceTypes(db, menu);
                }
            }
        }

        /// <summary>
        /// Each entry maps a table name to its files. When rewriting is not forced, a table with
        /// any missing file is recopied, and a complete table is only emptied. A failed EmptyTable
        /// is logged and rethrown, which aborts the whole export, unlike the list overload, which
        /// suppresses it.
        /// </summary>
        private void WriteDbFromResources(string storeHouseExportPath, Dictionary<string, List<string>> dbNamesAndFiles, bool rewriteOldDbFiles)
        {
            if (!storeHouseExportPath.EndsWith("\\"))
                storeHouseExportPath += "\\";

            using (var dbiEnvironment = new DbiEnvironment(BDEPath))
            {
                {
                    dbiEnvironment.Init();
                    dbiEnvironment.AddPassword("<bde-table-password>");
                    using (var db = new DbiDatabase(Dbi.OpenMode.dbiREADWRITE, Dbi.ShareMode.dbiOPENSHARED))
                    {
                        db.Directory = storeHouseExportPath;

                        foreach (var pair in dbNamesAndFiles)
                        {
                            bool rewriteFiles;
                            if (rewriteOldDbFiles)
                                rewriteFiles = true;
                            else
                            {
                                rewriteFiles = false;
                                foreach (var oldDB in pair.Value)
                                {
                                    string fullPath = Path.Combine(storeHouseExportPath, oldDB);
                                    if (!File.Exists(fullPath))
                                    {
                                        rewriteFiles = true;
                                        break;
                                    }
                                }
                                if (!rewriteFiles)
                                {
                                    try
                                    {
                                        db.EmptyTable(pair.Key);
                                    }
                                    catch (Exception e)
                                    {
                                        Log.Error("Failed EmptyTable: " + pair.Key + ", exxeption: " + e, e);
                                        throw;
                                    }
                                }
                            }

                            if (rewriteFiles)
                            {
                                foreach (var fileName in pair.Value)
                                {
                                    string fullPath = Path.Combine(storeHouseExportPath, fileName);
                                    // An existing file is deleted only when NeedUpdateTable
                                    // returns false for the table. When it returns true, the file
                                    // is kept, and the next check copies only the files that are
                                    // missing.
                                    if (File.Exists(fullPath) && !ExportManager.NeedUpdateTable(pair.Key))
                                        File.Delete(fullPath);

                                    if (!File.Exists(fullPath))
                                    {
                                        using (var stream = ExportManager.GetFile(fileName))
                                        {
                                            var size = (int)stream.Length;
                                            var bytes = new byte[size];
                                            stream.Read(bytes, 0, size);
                                            using (var dest = File.Create(fullPath))
                                                dest.Write(bytes, 0, size);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One record buffer is reused, and Initialize clears it before each removal type.
        /// </summary>
        private void WriteDeleteReasons(DbiDatabase db, ExternalMenu menu)
        {
            using (var removalTypeTable = db.OpenTable(RecordCreatorsProvider.ReasonRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE,
                                               Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
            {
                var record = (DefaultReasonRecord) removalTypeTable.CreateRecord();

                foreach (var removalType in menu.RemovalTypes)
                {
                    // A non-positive Id throws with the type's name. Earlier removal types stay
                    // appended.
                    if (removalType.Id <= 0)
                        throw new BrarovoException(string.Format(Resources.ExportToStoreHouseDeletionTypeIncludeInvalidUnloadCode, removalType.Name));

                    record.Initialize();
                    record.SetLocalId(removalType.Id);
                    record.SetName(removalType.Name);
                    record.SetUsed(removalType.IsWriteOff);

                    removalTypeTable.AppendRecord(record.Record);
                }
            }
        }

        /// <summary>
        /// Each category becomes one record with its id and name. An append failure is rethrown
        /// with the category's property dump.
        /// </summary>
        private void WriteCategories(DbiDatabase db, ExternalMenu menu)
        {
            using (var categoryTable = db.OpenTable(RecordCreatorsProvider.CategoryRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE,
                                           Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
            {
                var record = (DefaultCategoryRecord) categoryTable.CreateRecord();

                foreach (var productCategory in menu.ProductCategories)
                {
                    record.Initialize();
                    record.SetLocalId(productCategory.Id);
                    record.SetName(productCategory.Name);

                    try
                    {
                        categoryTable.AppendRecord(record.Record);
                    }
                    catch (Exception e)
                    {
                        ThrowExportFailed(productCategory, e);
                    }
                }
            }
        }

        /// <summary>
        /// Writes only modifier-type items that are not included in the menu. Active items with a
        /// group go to the modifier table with price 1, and deleted or ungrouped items go to the
        /// deleted-modifier table. The parent groups are written at the end as top-level rows.
        /// </summary>
        private void WriteModifiers(DbiDatabase db, ExternalMenu menu)
        {
            using (var modifierTable = db.OpenTable(RecordCreatorsProvider.ModifierRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE,
                                           Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
            using (var deleteModifierTable = db.OpenTable(RecordCreatorsProvider.DeletedModifierRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE,
                                           Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
            {
                var record = (DefaultModifierRecord)modifierTable.CreateRecord();
                var deletedRecord = (DefaultDeletedModifierRecord)deleteModifierTable.CreateRecord();
                var groups = new HashSet<ExternalMenuGroup>();

                foreach (var menuItem in menu.MenuItems)
                {
                    if (MenuItemTypeModifier != menuItem.Type)
                        continue;

                    //Блюдо как модификатор будет добавлено в остальных методах
                    if (menuItem.IncludedInMenu == true)
                        continue;

                    // A null group or a group of 0 sends an item to the deleted table even if the
                    // item is not deleted. Deleted must be exactly true to count as deleted.
                    if (menuItem.GroupId.GetValueOrDefault() != 0 && menuItem.Deleted != true)
                    {
                        record.Initialize();
                        record.SetLocalId(menuItem.Id);
                        record.SetName(menuItem.Name);
                        record.SetParentId(menuItem.GroupId.GetValueOrDefault());
                        record.SetPrice(1);
                        record.FillExtraParameters();
                        try
                        {
                            modifierTable.AppendRecord(record.Record);
                        }
                        catch (Exception e)
                        {
                            ThrowExportFailed(menuItem, e);
                        }

                        // Only a group of modifier type is collected. Find returns null when the
                        // group is absent or of another type, and then no group row is added for
                        // this item.
                        var group = menu.MenuGroups.Find(group1 => group1.Id == menuItem.GroupId.GetValueOrDefault() && group1.Type == MappingConst.EXTERNAL_MENU_GROUP_TYPE_MODIFIER.Id);
                        if (group == null)
                            continue;

                        groups.Add(group);
                    }
                    else
                    {
                        deletedRecord.Initialize();
                        deletedRecord.SetLocalId(menuItem.Id);
                        deletedRecord.SetName(menuItem.Name);
                        deletedRecord.SetParentId(menuItem.GroupId.GetValueOrDefault());
                        try
                        {
                            deleteModifierTable.AppendRecord(deletedRecord.Record);
                        }
                        catch (Exception e)
                        {
                            ThrowExportFailed(menuItem, e);
                        }
                    }
                }

                // The HashSet writes each group once, however many items share it, with parent 0
                // and price 0.
                foreach (var group in groups)
                {
                    record.Initialize();
                    record.SetLocalId(group.Id);
                    record.SetName(group.Name);
                    record.SetParentId(0);
                    record.SetPrice(0);
                    record.FillExtraParameters();
                    try
                    {
                        modifierTable.AppendRecord(record.Record);
                    }
                    catch (Exception e)
                    {
                        ThrowExportFailed(group, e);
                    }
                }
            }
        }

        /// <summary>
        /// modifierTable and deleteModifierTable here hold the menu-item and deleted-menu-item
        /// tables. Items are written first, then groups as tree rows in the same table.
        /// </summary>
        private void WriteNomenclature(DbiDatabase db, ExternalMenu menu, bool treatModifierAsDish)
        {
            using (var modifierTable = db.OpenTable(RecordCreatorsProvider.MenuItemRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE,
                                           Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
            using (var deleteModifierTable = db.OpenTable(RecordCreatorsProvider.DeletedMenuItemRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE,
                                           Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
            {
                var record = (DefaultMenuItemRecord)modifierTable.CreateRecord();
                var deletedRecord = (DefaultDeletedMenuItemRecord)deleteModifierTable.CreateRecord();

                foreach (var menuItem in menu.MenuItems)
                {
                    if (menuItem.Type == MenuItemTypeModifier && !treatModifierAsDish)
                        continue;

                    decimal limitPrice = 0;
                    var treeType = "F";
                    long modifiersGroupId = 0;

                    // Scans all of the item's modifiers without stopping, so the last modifier
                    // that matches a modifier group sets modifiersGroupId and limitPrice. treeType
                    // stays "L" once any matched modifier has MinAmount > 0.
                    foreach (var modifier in menuItem.Modifiers)
                    {
                        var groups = menu.MenuGroups.FindAll(group => group.Id == modifier.ModifierId && group.Type == MappingConst.EXTERNAL_MENU_GROUP_TYPE_MODIFIER.Id);
                        if (groups == null) continue;
                        foreach (var menuGroup in groups)
                        {
                            modifiersGroupId = menuGroup.Id;

                            if (modifier.MinAmount > 0)
                                treeType = "L";

                            limitPrice = modifier.MaxAmount.GetValueOrDefault();
                            // FindAll has already filtered on this type, so the inner loop ends
                            // after the first group it visits.
                            if (menuGroup.Type == MappingConst.EXTERNAL_MENU_GROUP_TYPE_MODIFIER.Id)
                                break;
                        }
                    }

                    // Keeps at most 4 characters and left-pads with spaces to width 4. For
                    // example, "12" becomes "  12", "ABCDE" becomes "ABCD", and null becomes four
                    // spaces.
                    var fastCode = string.Empty;
                    if (menuItem.FastCode != null)
                        fastCode = menuItem.FastCode.Substring(0, Math.Min(menuItem.FastCode.Length, 4));
                    while (fastCode.Length < 4)
                        fastCode = " " + fastCode;

                    if (menuItem.Deleted != true)
                    {
                        record.Initialize();
                        record.SetLocalId(menuItem.Id);
                        record.SetName(menuItem.Name);
                        record.SetPrice(menuItem.Price.GetValueOrDefault());
                        record.SetCode(fastCode);
                        record.SetTreeType(treeType);
                        record.SetLimitPrice(limitPrice);
                        record.SetCategoryId(menuItem.CategoryId.GetValueOrDefault());
                        record.SetParentId(menuItem.GroupId.GetValueOrDefault());
                        record.SetModifiersGroupId(modifiersGroupId);
                        // Lack is set when IncludedInMenu is not exactly true, so null also counts
                        // as not in the menu.
                        record.SetLack(menuItem.IncludedInMenu != true);
                        record.SetAltName(null);
                        record.SetCntPrice(1);
                        record.SetStream(menuItem.CookingPlaceTypeId.GetValueOrDefault());
                        record.SetBarcode(menuItem.DefaultBarcode);
                        record.FillExtraParameters();
                        try
                        {
                            modifierTable.AppendRecord(record.Record);
                        }
                        catch (Exception e)
                        {
                            ThrowExportFailed(menuItem, e);
                        }
                    }
                    else
                    {
                        deletedRecord.Initialize();
                        deletedRecord.SetLocalId(menuItem.Id);
                        deletedRecord.SetName(menuItem.Name);
                        deletedRecord.SetCode(fastCode);
                        deletedRecord.SetCategoryId(menuItem.CategoryId.GetValueOrDefault());
                        deletedRecord.SetParentId(menuItem.GroupId.GetValueOrDefault());
                        try
                        {
                            deleteModifierTable.AppendRecord(deletedRecord.Record);
                        }
                        catch (Exception e)
                        {
                            ThrowExportFailed(menuItem, e);
                        }
                    }
                }

                // Groups with id 0 are skipped, and so are modifier groups unless modifiers are
                // treated as dishes. Every remaining group is written as a "T" row with zero price
                // and no category.
                foreach (var menuGroup in menu.MenuGroups)
                {
                    if (MenuGroupTypeModifiers == menuGroup.Type && !treatModifierAsDish)
                        continue;
                    if (menuGroup.Id == 0)
                        continue;

                    // Starts from "   0", so a group without a fast code gets that value, while a
                    // code that is present is cut and padded as for items.
                    string fastCode = "   0";
                    if (menuGroup.FastCode != null)
                        fastCode = menuGroup.FastCode.Substring(0, Math.Min(menuGroup.FastCode.Length, 4));
                    while (fastCode.Length < 4)
                        fastCode = " " + fastCode;

                    record.Initialize();
                    record.SetLocalId(menuGroup.Id);
                    record.SetName(menuGroup.Name);
                    record.SetPrice(0.0m);
                    record.SetCode(fastCode);
                    record.SetTreeType("T");
                    record.SetCategoryId(0);
                    record.SetParentId(menuGroup.ParentId.GetValueOrDefault());
                    record.SetModifiersGroupId(0);
                    record.SetCntPrice(0);
                    record.SetLimitPrice(0);
                    record.SetLack(false);
                    record.SetStream(0);
                    record.FillExtraParameters();
                    try
                    {
                        modifierTable.AppendRecord(record.Record);
                    }
                    catch (Exception e)
                    {
                        ThrowExportFailed(menuGroup, e);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one department row. A null DepartmentId gives ID "1" and an empty name; otherwise
        /// the id is used for both ID and name.
        /// </summary>
        private void WriteDepartment(DbiDatabase db, ExternalMenu menu)
        {
            using (var removalTypeTable = db.OpenTable(RecordCreatorsProvider.DepartmentRecordCreator.TableName, Dbi.OpenMode.dbiREADWRITE,
                                               Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
            {
                var record = (DefaultDepartmentRecord) removalTypeTable.CreateRecord();

                record.SetID(menu.DepartmentId ?? "1");
                record.SetDeleted(false);
                record.SetName(menu.DepartmentId ?? string.Empty);

                removalTypeTable.AppendRecord(record.Record);
            }
        }

        private void WriteCookingPlaceTypes(DbiDatabase db, ExternalMenu menu)
        {
            // The cooking-place table is opened by its literal name "Streams", not through a
            // record creator.
            using (var cookingPlaceTypeTable = db.OpenTable("Streams", Dbi.OpenMode.dbiREADWRITE, 
                                                                                                         Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames))
            {
                var record = (RecordStream)cookingPlaceTypeTable.CreateRecord();
                foreach (var place in menu.CookingPlaces)
                {
                    record.Initialize();
                    record.LocalId = place.Id;
                    record.SetName(place.Name);
                    // The order field is set to the id, so places sort by id.
                    record.SetOrd(place.Id);
                    cookingPlaceTypeTable.AppendRecord(record.Record);
                }
            }
        }

        /// <summary>
        /// Maps PaymentTypeGroup to the parent record id. A group outside 1 to 4 makes the lookup
        /// below throw KeyNotFoundException.
        /// </summary>
        private void WritePaymentTypes(DbiDatabase db, ExternalMenu menu)
        {
            // тип оплаты является самостоятельной группой, 
            // при этом тип     оплаты может быть собственностью группы "наличные"
            // результат ориентирован на такой вывод операций которые не принадлежат ни к одной группе,
            // при необходимости группировку можно обеспечить в отчете
            var groups = new Dictionary<int, int>
            {
                { 1, 1 },
                { 2, 2 },
                { 3, 3},
                { 4, 3000}
            };

            var paymentTypeTable = db.OpenTable(new DefaultMoneyRecordCreator().TableName, Dbi.OpenMode.dbiREADWRITE,
                                            Dbi.ShareMode.dbiOPENSHARED, Dbi.XLTMode.XLTFieldNames);
            using (paymentTypeTable)
            {
                var record = (DefaultMoneyRecord)paymentTypeTable.CreateRecord();
                var alreadyExportedPaymentTypes = new Dictionary<int, ExternalPaymentType>();

                foreach (var paymentType in menu.PaymentTypes)
                {
                    // Checks the parent ids, not the group numbers. For example, a payment type
                    // with id 3000 is rejected, while id 4 passes.
                    if (groups.ContainsValue(paymentType.Id))
                        throw new BrarovoException(string.Format(Resources.ExportToStoreHousePaymentTypeIncludePayTypeGroupUnloadCode, paymentType.Name));

                    if (alreadyExportedPaymentTypes.ContainsKey(paymentType.Id))
                    {
                        // Duplicate ids are detected only after the first occurrence has already
                        // been appended.
                        throw new BrarovoException(Resources.ExportToStoreHouseOneOrMorePaymentTypeIncludeDuplicateUnloadCodes);
                    }

                    record.Initialize();
                    record.LocalId = paymentType.Id;

                    // TipType для связи с группами оплат
                    record.Tip = (short)paymentType.PaymentTypeGroup;
                    record.SetExchangeRate(1.0m);    //cource     (коэфф пересчета)
                    record.SetDiscount(0.0m);        //accent     (скидка в %)
                    record.SetParentId(groups[paymentType.PaymentTypeGroup]);     //parentid   (ссылка на запись в каталоге. внутреннее непонятное дерево второго уровня)
                    // Example: a type in group 4 gets parent 3000 and flags 256, and a type in
                    // group 1 gets parent 1 and flags 263.
                    record.SetFlags((short)(1 == paymentType.PaymentTypeGroup ? 263 : 256)); //flags      НАЛИЧНЫЕ ИМЕЮТ 263 (1+2+4+256) и остальные 256
                    record.SetRefer(0);                  //refer      (ссылка на запись в каталоге, вторая ссылка неизвестного назначения)
                    record.SetTree(0);                   //tree       (тип дерева 0-вершина  1-лист  2-ключевое слово). тип поля string (1)
                    record.SetAccess(0);                 //access     (дополнительная защита)  тип поля string (1)
                    record.SetName(paymentType.Name);

                    paymentTypeTable.AppendRecord(record.Record);

                    // Recorded only after a successful append, so a failed append does not mark
                    // the id as exported.
                    alreadyExportedPaymentTypes[paymentType.Id] = paymentType;
                }
            }
        }
        #endregion

        /// <summary>
        /// A single static logger serves every instance and both the menu and sales paths.
        /// </summary>
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(ExportToStoreHouse));
    }
}
