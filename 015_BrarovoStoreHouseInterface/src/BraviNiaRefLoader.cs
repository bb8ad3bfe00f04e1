/*
 * Reads R-Keeper reference tables from a directory through BDE and imports them as product
 * categories, discount periods, discount types and payment types for one department. LoadRefFiles
 * must run first: it fills four dictionaries keyed by the R-Keeper SIFR and the money-to-discount
 * map, and ImportRefFiles then sends each dictionary to the transfer import service. Entities
 * already imported are found through mapping elements whose external id is the SIFR, so a repeat
 * import reuses the stored ids. The money table is read twice: once to derive shared percentage
 * discounts, then to build payment types linked to those discounts through the map.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.StoreHouseInterface.Properties;
using Brarovo.Transfer.BDE;
using Brarovo.Framework.Data;

namespace Brarovo.StoreHouseInterface {
    /// <summary>
    /// State set by LoadRefFiles is read by ImportRefFiles, so both calls must go to the same
    /// instance.
    /// </summary>
    public class BraviNiaRefLoader {
        private readonly string path;
        private readonly DepartmentEntity department;
        private static readonly LogWrapper logWrapper = new LogWrapper(typeof(BraviNiaRefLoader));

        /// <summary>
        /// Results of LoadRefFiles, keyed by SIFR as a decimal string; null until LoadRefFiles
        /// runs.
        /// </summary>
        private IDictionary<string, ProductCategory> loadedProductCategories;
        private IDictionary<string, DiscountPeriod> loadedDiscountPeriods;
        private IDictionary<string, DiscountType> loadedDiscountTypes;
        /// <summary>
        /// Holds money-table payment types and voucher payment types from the charges table in one
        /// dictionary.
        /// </summary>
        private IDictionary<string, PaymentType> loadedPaymentTypes;
        
        /// <summary>
        /// Maps a money-table SIFR to the key of its discount type; filled by
        /// LoadDiscountTypesFromMoney and read by LoadPaymentTypesFromMoney, which is why those two
        /// methods are instance methods.
        /// </summary>
        private readonly Dictionary<string, string> moneyToDiscountTypeMapping = new Dictionary<string, string>();

        public BraviNiaRefLoader(string importPath, DepartmentEntity department) {
            path = importPath;
            this.department = department;
        }

        /// <summary>
        /// Метод выполняет чтение файлов R-Keeper'а.
        /// </summary>
        public void LoadRefFiles() {
            // The environment and database are disposed when loading ends, so every table read has
            // to happen inside these blocks.
            using (DbiEnvironment dbiEnvironment = new DbiEnvironment(BDEHelper.GetBDEPath())) {
                dbiEnvironment.Init();
                // The table password is registered before any table is opened, because opening a
                // protected table needs it.
                dbiEnvironment.AddPassword("TABLE_PASSWORD");
                // The database is opened read-only and shared, so the R-Keeper files are never
                // written.
                using (DbiDatabase refDbiDatabase = new DbiDatabase(Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED)) {
                    refDbiDatabase.Directory = path;

                    loadedProductCategories = LoadProductCategories(refDbiDatabase);
                    loadedDiscountPeriods = LoadDiscountPeriods(refDbiDatabase);
                    // Discount types already imported from R-Keeper, keyed by external id;
                    // LoadDiscountTypesFromMoney adds newly created entries to this same
                    // dictionary.
                    var currentDiscounts = GetDiscountTypes();
                    // Categories and periods are loaded first because charge discounts refer to
                    // them by SIFR.
                    loadedDiscountTypes = LoadDiscountTypes(refDbiDatabase, loadedDiscountPeriods, loadedProductCategories, currentDiscounts);
                    // The discount dictionary passed here combines currentDiscounts, which now
                    // holds any discounts created from the money table, with the loaded types, so
                    // that every key in moneyToDiscountTypeMapping can be looked up.
                    loadedPaymentTypes = LoadPaymentTypes(refDbiDatabase, GetPaymentTypes(), currentDiscounts.Merge(loadedDiscountTypes));
                }
            }
        }

        /// <summary>
        /// Метод выполняет импортирование референсов из R-Keeper'а.
        /// Перед вызовом этого метода необходимо загрузить референсы используя метод LoadRefFiles().
        /// </summary>
        public void ImportRefFiles() {
            // Categories and periods go through the plain importer, which always passes true to
            // ImportEntities.
            Import(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, MappingConst.R_KEEPER_CATEGORY.Name, loadedProductCategories);
            Import(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, MappingConst.R_KEEPER_DISCOUNT_PERIOD.Name, loadedDiscountPeriods);
            // Discount and payment types are imported per department; the last argument goes on to
            // ImportEntities and is true for discounts and false for payments.
            ImportMultiDepartmentable(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, MappingConst.R_KEEPER_DISCOUNT_TYPE.Name, loadedDiscountTypes, department, true);
            ImportMultiDepartmentable(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, MappingConst.R_KEEPER_PAYMENT_TYPE.Name, loadedPaymentTypes, department, false);
        }

        /// <summary>
        /// Импортирует сущности загруженной из R-Keeper'а. 
        /// </summary>
        /// <typeparam name="T">Тип импортируемой сущности.</typeparam>
        /// <param name="transferType">Тип источника трансфера.</param>
        /// <param name="elementType">Тип импортируемой сущности.</param>
        /// <param name="elements">Словарь импортируемых сущностей. Ключом выступает  SIFR сущности в R-Keeper'е.</param>
        private static void Import<T>(string transferType, string elementType, IDictionary<string, T> elements)
            where T : PersistedEntity {
            // All mappings for this transfer and element type are fetched once and searched in
            // memory for each entity.
            var mappingElements = TransferServiceClientFactory.ImportService.GetMappingElementsAll(transferType, elementType).CallSync();
            var importer = new SimpleEntityImporter(transferType, transferType, true, typeof(T).Name);
            foreach (var item in elements) {
                var importingElement = item.Key;
                // An entity matches a mapping when the mapping's external id equals its SIFR key.
                var mappingElement = mappingElements.FirstOrDefault(element => element.ExternalElementId == importingElement);

                // A SIFR with no mapping gets a new mapping element built from two fresh GUIDs,
                // registered with the importer so it is stored along with the entity.
                if (mappingElement == null) {
                    mappingElement = new MappingElement(Guid.NewGuid(), transferType, elementType, Guid.NewGuid(), importingElement);
                    importer.NewMappingElements.Add(mappingElement);
                }

                // Setting the entity id to the mapped native id makes a repeat import target the
                // same stored entity instead of creating a second one.
                item.Value.Id = mappingElement.NativeElementId;
                importer.EntitiesToImport.Add(new ByValue<PersistedEntity>(item.Value));
            }

            // The call blocks until the service has imported all the collected entities and new
            // mappings.
            TransferServiceClientFactory.ImportService.ImportEntities(importer, true).CallSync();
        }

        /// <summary>
        /// Импортирует MultiDepartmentable сущности загруженной из R-Keeper'а.
        /// </summary>
        /// <typeparam name="T">Тип импортируемой сущности.</typeparam>
        /// <param name="transferType">Тип источника трансфера.</param>
        /// <param name="elementType">Тип импортируемой сущности.</param>
        /// <param name="elements">Словарь импортируемых сущностей. Ключом выступает  SIFR сущности в R-Keeper'е.</param>
        private static void ImportMultiDepartmentable<T>(string transferType, string elementType, IDictionary<string, T> elements, DepartmentEntity department, bool markDeleted)
            where T : PersistedEntity {
            // Same matching as Import, but the importer is bound to the department and the delete
            // flag comes from the caller.
            var mappingElements = TransferServiceClientFactory.ImportService.GetMappingElementsAll(transferType, elementType).CallSync();
            var importer = new MultiDepartmentableEntityImporter(transferType, transferType, true, typeof(T).Name, department);
            foreach (var item in elements) {
                var importingElement = item.Key;
                var mappingElement = mappingElements.FirstOrDefault(element => element.ExternalElementId == importingElement);
                if (mappingElement == null) {
                    mappingElement = new MappingElement(Guid.NewGuid(), transferType, elementType, Guid.NewGuid(), importingElement);
                    importer.NewMappingElements.Add(mappingElement);
                }
                // The mapped native id becomes the entity id, so existing entities are updated in
                // place.
                item.Value.Id = mappingElement.NativeElementId;
                importer.EntitiesToImport.Add(new ByValue<PersistedEntity>(item.Value));
            }

            TransferServiceClientFactory.ImportService.ImportEntities(importer, markDeleted).CallSync();
        }

        /// <summary>
        /// Возвращает словарь загруженных сущностей. Ключом словаря выступает SIFR объекта сущности.
        /// </summary>
        /// <typeparam name="T">Тип загружаемой сущности.</typeparam>
        /// <param name="transferType">Тип источника трансфера.</param>
        /// <param name="elementType">Тип загружаемой сущности.</param>
        /// <returns>Словарь загруженных сущностей.</returns>
        private static IDictionary<string, T> GetEntities<T>(string transferType, string elementType) where T : PersistedEntity {
            // Every stored entity of the type is loaded, and only those with a mapping for this
            // transfer and element type are kept.
            var entities = EntityManager.INSTANCE.GetAll<T>();
            var mappingElements = TransferServiceClientFactory.ImportService.GetMappingElementsAll(transferType, elementType).CallSync();
            var result = new Dictionary<string, T>();
            foreach (var anEntity in entities) {
                // The match runs in reverse of Import: the entity id is compared with the native
                // id.
                var mappingElement = mappingElements.FirstOrDefault(item => item.NativeElementId == anEntity.Id);
                if (mappingElement != null) {
                    // Keyed by external id, so the result can be looked up by SIFR the way the
                    // loaders do.
                    result.Add(mappingElement.ExternalElementId, anEntity);
                }
            }

            return result;
        }

        private static IDictionary<string, PaymentType> GetPaymentTypes() {
            return GetEntities<PaymentType>(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, MappingConst.R_KEEPER_PAYMENT_TYPE.Name);
        }

        private static IDictionary<string, DiscountType> GetDiscountTypes() {
            return GetEntities<DiscountType>(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, MappingConst.R_KEEPER_DISCOUNT_TYPE.Name);
        }

        /// <summary>
        /// Загружает продуктовые категории.
        /// </summary>
        private static IDictionary<string, ProductCategory> LoadProductCategories(DbiDatabase database) {
            logWrapper.Log.Debug("Loading product categories...");
            var categories = new Dictionary<string, ProductCategory>();
            var creator = new DefaultCategoryRecordCreator();
            using (var cursor = database.OpenTable(creator.TableName)) {
                cursor.SetToBegin();
                var record = (DefaultCategoryRecord)cursor.CreateRecord();
                while (cursor.GetNextRecordNoLock(record)) {
                    // Category SIFR is read as Int16 and its decimal string becomes the key; a
                    // repeated SIFR makes Dictionary.Add throw.
                    categories.Add(((short)record.GetValue("Sifr", ParadoxDbType.Int16)).ToString(), new ProductCategory {
                        Name = new LocalizableValue(record.GetValue("Name", Defines.Encoding)),
                        Deleted = false
                    });
                }
            }
            logWrapper.Log.DebugFormat("Loaded {0} product categories", categories.Count);
            return categories;
        }

        /// <summary>
        /// Загружает дисконтные периоды.
        /// </summary>
        private static IDictionary<string, DiscountPeriod> LoadDiscountPeriods(DbiDatabase database) {
            logWrapper.Log.Debug("Loading discount periods...");
            var periods = new Dictionary<string, DiscountPeriod>();
            // Start times are collected first, because a period's end depends on the next later
            // start.
            var tmpPeriods = new Dictionary<string, DateTime>();
            string TABLE_NAME = Resource.TableTimesName;

            using (var cursor = database.OpenTable(TABLE_NAME)) {
                cursor.SetToBegin();
                var record = (DbiRecordWrapper)cursor.CreateRecord();
                while (cursor.GetNextRecordNoLock(record)) {
                    // ParseExact with a null provider uses the current culture; only the time of
                    // day of the result is used below.
                    var start = DateTime.ParseExact((string)record.GetValue("Start", ParadoxDbType.String), Resource.TimeFormat, null);
                    tmpPeriods.Add(((short)record.GetValue("Sifr", ParadoxDbType.Int16)).ToString(), start);
                }
            }

            // Periods are walked from latest start to earliest, and each one ends where the
            // previous one in that walk began.
            if (tmpPeriods.Count > 0) {
                // The latest period runs to 23:59:59.999. With starts 08:00, 12:00 and 18:00 the
                // periods become 18:00–23:59:59.999, 12:00–18:00 and 08:00–12:00.
                var end = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1);
                foreach (var period in tmpPeriods.OrderByDescending(period => period.Value)) {
                    var scheduleItem = new DiscountPeriod();
                    // The weekday set is left empty.
                    scheduleItem.Periods.Add(new PeriodScheduleItem(period.Value.TimeOfDay, end.TimeOfDay, new HashSet<WeekDays>()));
                    end = period.Value;
                    periods.Add(period.Key, scheduleItem);
                }
            }
            logWrapper.Log.DebugFormat("Loaded {0} discount periods", periods.Count);
            return periods;
        }

        private IDictionary<string, DiscountType> LoadDiscountTypes(DbiDatabase database, IDictionary<string, DiscountPeriod> discountPeriods, IDictionary<string, ProductCategory> categories, IDictionary<string, DiscountType> currentDiscounts) {
            logWrapper.Log.Debug("Loading discount types...");
            var discountTypes = LoadDiscountTypesFromCharges(database, discountPeriods, categories);
            discountTypes.AddRange(LoadDiscountTypesFromMoney(database, currentDiscounts));
            logWrapper.Log.DebugFormat("Loaded {0} discount types", discountTypes.Count);
            return discountTypes;
        }

        /// <summary>
        /// Rows whose Categs is 0 or 1 become card discount types keyed by SIFR; rows with 2 are
        /// vouchers, read by LoadPaymentTypesFromCharges.
        /// </summary>
        private static IDictionary<string, DiscountType> LoadDiscountTypesFromCharges(DbiDatabase database, IDictionary<string, DiscountPeriod> discountPeriods, IDictionary<string, ProductCategory> categories) {
            var converted = new Dictionary<string, DiscountType>();
            string TABLE_NAME = Resource.TableChargesName;
            using (var cursor = database.OpenTable(TABLE_NAME, Dbi.OpenMode.dbiREADONLY)) {
                cursor.SetToBegin();
                var record = (DbiRecordWrapper)cursor.CreateRecord();
                while (cursor.GetNextRecordNoLock(record)) {
                    var categ = (short)record.GetValue("Categs", ParadoxDbType.Int16);
                    // Any other Categs value is skipped.
                    if (categ != 0 && categ != 1) continue; 
                    
                    var name = record.GetValue("Name", Defines.Encoding);
                    // Rows with an empty name are skipped.
                    if (String.IsNullOrEmpty(name)) continue;

                    // The User field is read as a bit vector; a discount is combinable unless the
                    // bit with mask 0x4000 is set.
                    var flags = new System.Collections.Specialized.BitVector32((short)record.GetValue("User", ParadoxDbType.Int16));
                    // Percent is Charge times -100, so a Charge of -0.1 gives a Percent of 10.
                    var discountType = new DiscountCardType {
                        Name = new LocalizableValue(name),
                        Deleted = (short)record.GetValue("Deleted", ParadoxDbType.Int16) == 1,
                        ShortName = new LocalizableValue(name),
                        IsAutomatic = (short)record.GetValue("Automat", ParadoxDbType.Int16) == 1,
                        IsManual = true,
                        IsCard = (short)record.GetValue("Card", ParadoxDbType.Int16) != 0,
                        IsCombinable = !flags[0x4000],
                        Activated = true,
                        Percent = Convert.ToDecimal(-100 * (double)record.GetValue("Charge", ParadoxDbType.Money))
                    };
                    var validityPeriod = ((short)record.GetValue("Period", ParadoxDbType.Int16)).ToString();
                    // A period is attached only for a nonzero Period SIFR that was loaded; an
                    // unknown SIFR leaves the discount without one.
                    if (validityPeriod != "0" && discountPeriods.ContainsKey(validityPeriod)) {
                        discountType.ApplyOnlyInPeriod = true;
                        discountType.DiscountPeriod = discountPeriods[validityPeriod];
                    }
                    if (categ == 1) {
                        discountType.IsCategorisedDiscount = true;
                        // For Categs 1 the Info blob holds an Int16 count followed by that many
                        // pairs of Int16 category SIFR and double charge, each turned into a
                        // percent by multiplying by -100.
                        var additionalInfo = (byte[])record.GetValue("Info", ParadoxDbType.Blob);
                        using (var stream = new BinaryReader(new MemoryStream(additionalInfo))) {
                            var count = stream.ReadInt16();
                            for (var i = 0; i < count; ++i) {
                                var productCategory = stream.ReadInt16().ToString();
                                var categoryPercent = -100 * Convert.ToDecimal(stream.ReadDouble());
                                // Pairs that name an unloaded category are dropped; a category
                                // repeated in the blob keeps its last percent.
                                if (categories.ContainsKey(productCategory)) {
                                    discountType.CategoryToPercent[categories[productCategory]] = categoryPercent;
                                }
                            }
                        }
                    }
                    var sifr = ((short)record.GetValue("Sifr", ParadoxDbType.Int16)).ToString();
                    converted.Add(sifr, discountType);
                }
            }
            return converted;
        }

        /// <summary>
        /// Money rows with a nonzero Disc each get a percentage discount, shared by every money row
        /// with the same percent and reused across imports.
        /// </summary>
        private IDictionary<string, DiscountType> LoadDiscountTypesFromMoney(DbiDatabase database, IDictionary<string, DiscountType> currentDiscounts) {
            IDictionary<string, DiscountType> addingDiscounts = new Dictionary<string, DiscountType>();
            // The map is cleared so that a second LoadRefFiles call starts empty.
            moneyToDiscountTypeMapping.Clear();
            var creator = new DefaultMoneyRecordCreator();
            using (var cursor = database.OpenTable(creator.TableName)) {
                cursor.SetToBegin();
                var tempRecord = (DbiRecordWrapper)cursor.CreateRecord();
                while (cursor.GetNextRecordNoLock(tempRecord)) {
                    // Rows with a nonzero Tree are skipped here and in LoadPaymentTypesFromMoney,
                    // so both passes see the same rows.
                    if ((short)tempRecord.GetValue("Tree", ParadoxDbType.Int16) != 0) continue;
                    // Disc is a fraction, so 0.05 becomes a percent of 5; a zero percent means no
                    // discount.
                    var discountValue = Convert.ToDecimal((double)tempRecord.GetValue("Disc", ParadoxDbType.Money) * 100);

                    if (discountValue == 0M) continue;

                    // An existing discount is reused when its local name starts with the
                    // payment-discount prefix, it is a card discount and its percent is equal.
                    var discountPair = currentDiscounts.FirstOrDefault(item => item.Value.NameLocal.StartsWith(Resource.PaymentTypeDiscountNamePrefix) && item.Value is DiscountCardType && ((DiscountCardType)item.Value).Percent.GetValueOrFakeDefault() == discountValue);
                    // FirstOrDefault on a dictionary returns a pair with null key and value when
                    // nothing matches.
                    if (discountPair.Value == null || discountPair.Key == null) {
                        var discount = new DiscountCardType {
                            Activated = true,
                            ApplyOnlyInPeriod = false,
                            Deleted = false,
                            IsAutomatic = false,
                            IsManual = false,
                            IsCard = false,
                            IsCategorisedDiscount = false,
                            IsCombinable = true,
                            Name = new LocalizableValue(Resource.PaymentTypeDiscountNamePrefix + string.Format(" ({0:N2}%)", discountValue)),
                            Percent = discountValue,
                            ShortName = new LocalizableValue(Resource.PaymentTypeDiscountShortNamePrefix + string.Format(" ({0:N2}%)", discountValue))
                        };
                        // A new discount is keyed by the id prefix plus a new GUID instead of a
                        // SIFR; after import that key becomes its external id, so the next run
                        // finds it through GetDiscountTypes.
                        discountPair = new KeyValuePair<string, DiscountType>(Resource.PaymentTypeDiscountIdPrefix + Guid.NewGuid(), discount);
                        // Adding the discount to currentDiscounts lets later money rows with the
                        // same percent reuse it within this run.
                        currentDiscounts.Add(discountPair);
                    }

                    // Several money rows can share one discount, so it is added only once.
                    if (!addingDiscounts.ContainsKey(discountPair.Key))
                        addingDiscounts.Add(discountPair);

                    // Every money row with a nonzero discount records its discount key here; a
                    // repeated money SIFR makes Add throw.
                    moneyToDiscountTypeMapping.Add(((short)tempRecord.GetValue("Sifr", ParadoxDbType.Int16)).ToString(), discountPair.Key);
                }
            }

            return addingDiscounts;
        }

        private IDictionary<string, PaymentType> LoadPaymentTypes(DbiDatabase database, IDictionary<string, PaymentType> currentPaymentTypes, IDictionary<string, DiscountType> discountTypes) {
            logWrapper.Log.Debug("Loading payment types...");
            // Money payment types are built first and vouchers from the charges table are added
            // after them.
            var paymentTypes = LoadPaymentTypesFromMoney(database, currentPaymentTypes, discountTypes);
            paymentTypes.AddRange(LoadPaymentTypesFromCharges(database, currentPaymentTypes));
            logWrapper.Log.DebugFormat("Loaded {0} payment types", paymentTypes.Count);
            return paymentTypes;
        }

        /// <summary>
        /// Needs LoadDiscountTypesFromMoney to have run on the same table, because discounted rows
        /// are looked up in moneyToDiscountTypeMapping.
        /// </summary>
        private IDictionary<string, PaymentType> LoadPaymentTypesFromMoney(DbiDatabase database, IDictionary<string, PaymentType> currentPaymentTypes, IDictionary<string, DiscountType> discountTypes) {
            var converted = new Dictionary<string, PaymentType>();

            var creator = new DefaultMoneyRecordCreator();
            using (var cursor = database.OpenTable(creator.TableName)) {
                cursor.SetToBegin();

                var tempRecord = (DbiRecordWrapper)cursor.CreateRecord();

                while (cursor.GetNextRecordNoLock(tempRecord)) {
                    if ((short)tempRecord.GetValue("Tree", ParadoxDbType.Int16) != 0) continue;

                    var sifr = ((short)tempRecord.GetValue("Sifr", ParadoxDbType.Int16)).ToString();
                    PaymentType paymentType;
                    // An already imported payment type with this SIFR is updated instead of being
                    // recreated, so it keeps its own settings.
                    currentPaymentTypes.TryGetValue(sifr, out paymentType);
                    
                    if (paymentType == null) {
                        // Tip selects the kind of payment: 1 cash with its currency rate from
                        // Kurs, 2 card, 3 write-off, 4 credit.
                        switch ((short)tempRecord.GetValue("Tip", ParadoxDbType.Int16)) {
                            case 1: {
                                    paymentType = new CashPaymentType {
                                        PaymentGroup = PaymentGroup.CASH,
                                        CurrencyRate = Convert.ToDecimal((double)tempRecord.GetValue("Kurs", ParadoxDbType.Money)),
                                        PrintCheque = true,
                                        Combinable = true
                                    };
                                    break;
                                }
                            case 2: {
                                    paymentType = new NonCashPaymentType {
                                        PaymentGroup = PaymentGroup.CARD,
                                        PaymentSystem = null,
                                        CardTypeName = null,
                                        RevenueAccount = null,
                                        PrintCheque = true,
                                        Combinable = true
                                    };
                                    break;
                                }
                            case 3: {
                                    paymentType = new WriteoffPaymentType {
                                        PrintCheque = false,
                                        PaymentGroup = PaymentGroup.WRITEOFF,
                                        DocumentType = DocumentType.WRITEOFF_DOCUMENT,
                                        IsAuthRequired = false,
                                        IsReasonRequired = false,
                                        PrintNonFiscalCheque = false,
                                        Authorization = PaymentAuthorizationType.EMPLOYEE,
                                        Account = ImportFromBraviNia.GetDefaultAccountTo(),
                                        Combinable = false
                                    };
                                    break;
                                }
                            case 4: {
                                    paymentType = new CreditPaymentType {
                                        PaymentGroup = PaymentGroup.NON_CASH,
                                        PrintCheque = false,
                                        Combinable = true
                                    };
                                    break;
                                }
                            default:
                                // Any other Tip skips the row; continue here moves on to the next
                                // record of the while loop.
                                continue;
                        }

                        // Newly created payment types are always set to not combinable, overriding
                        // the values in the initializers; existing ones keep their setting.
                        paymentType.Combinable = false;
                    }
                    // Name, cheque caption and front visibility are refreshed for both new and
                    // existing payment types.
                    paymentType.Name = new LocalizableValue(tempRecord.GetValue("Name", Defines.Encoding));
                    paymentType.ChequeCaption = paymentType.NameLocal;
                    paymentType.HideInFront = false;

                    // Disc is converted the same way as in LoadDiscountTypesFromMoney, so a
                    // nonzero value always has an entry in moneyToDiscountTypeMapping; a zero
                    // value leaves Discount as it was.
                    var discountValue = Convert.ToDecimal((double)tempRecord.GetValue("Disc", ParadoxDbType.Money) * 100);
                    if (discountValue != 0M) {
                        // The cast with as gives null if the mapped discount is not a card
                        // discount.
                        paymentType.Discount = discountTypes[moneyToDiscountTypeMapping[sifr]] as DiscountCardType;
                    }
                    converted.Add(sifr, paymentType);
                }
            }
            return converted;
        }

        /// <summary>
        /// Rows with Categs 2 become voucher payment types keyed by SIFR.
        /// </summary>
        private static IDictionary<string, PaymentType> LoadPaymentTypesFromCharges(DbiDatabase database, IDictionary<string, PaymentType> currentPaymentTypes) {
            var converted = new Dictionary<string, PaymentType>();
            string TABLE_NAME = Resource.TableChargesName;
            using (var cursor = database.OpenTable(TABLE_NAME, Dbi.OpenMode.dbiREADONLY)) {
                cursor.SetToBegin();
                var record = (DbiRecordWrapper)cursor.CreateRecord();
                while (cursor.GetNextRecordNoLock(record)) {
                    var categ = (short)record.GetValue("Categs", ParadoxDbType.Int16);
                    if (categ != 2) continue;

                    var name = record.GetValue("Name", Defines.Encoding);
                    if (string.IsNullOrEmpty(name)) continue;

                    var key = ((short)record.GetValue("Sifr", ParadoxDbType.Int16)).ToString();

                    PaymentType paymentType;
                    currentPaymentTypes.TryGetValue(key, out paymentType);        
                    // An existing payment type is reused only if it is a voucher; otherwise a new
                    // voucher takes its place.
                    paymentType = paymentType as VoucherPaymentType ?? new VoucherPaymentType();

                    paymentType.Name = new LocalizableValue(name);
                    paymentType.ChequeCaption = name;
                    // Deleted is 1 for removed rows and 0 otherwise.
                    paymentType.Deleted = (short)record.GetValue("Deleted", ParadoxDbType.Int16) == 1;
                    // The group is set to NON_CASH; the Nominal set next is the negated Charge, so
                    // a Charge of -500 gives 500.
                    paymentType.PaymentGroup = PaymentGroup.NON_CASH;
                    ((VoucherPaymentType)paymentType).Nominal = Convert.ToDecimal(-(double)record.GetValue("Charge", ParadoxDbType.Money));
                    paymentType.Combinable = true;
                    // Combinable and exact price are set the same way for every voucher, and the
                    // revenue account comes from the cafe chart of accounts.
                    paymentType.SetExactPrice = true;
                    ((VoucherPaymentType)paymentType).RevenueAccount = CafeSetup.INSTANCE.ChartOfAccounts.RevenuesWithoutDiscountsAccount;

                    converted.Add(key, paymentType);
                }
            }
            return converted;
        }
    }
}
