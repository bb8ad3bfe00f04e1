/*
 * Reads menu categories, modifiers, dishes, dish groups and payment types from a directory of
 * tables opened read-only, turns each row into a product category, group, product or payment type,
 * and registers it with MappingSHImport; ImportEntities then writes everything registered in one
 * step at the end. ImportMenu runs the category pass, then the modifier pass, then the menu pass,
 * and optionally the payment-type pass, because later passes look up entities created by earlier
 * ones by local id. Each table is read twice: the plain table, then the same name with a trailing
 * underscore, whose rows are registered with the delete flag. After the element passes, hierarchy
 * passes set Parent links. Every row loop returns early on cancellation, and the entry point then
 * skips ImportEntities. Sales go through RKSalesLoader, and the nested builders turn cheque, sale
 * and payment records into ExternalOrder objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.BackgroundTask;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Messages;

using DialogResult = System.Windows.Forms.DialogResult;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxDefaultButton = System.Windows.Forms.MessageBoxDefaultButton;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using Brarovo.Transfer.BDE;
using Brarovo.Common.Extensions;
using Brarovo.UI.Common.Dialog;
using Brarovo.Transfer;
using LocalizableValue = Brarovo.Data.LocalizableValue;
using ProductGroup = Brarovo.Data.ProductGroup;
using ProductType = Brarovo.Data.ProductType;
using Brarovo.StoreHouseInterface.Properties;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Класс, предоставлющий функциональность выгрузки товаров из RK6 в систему.
    /// </summary>
    public sealed class ImportFromBraviNia : Defines
    {
        /// <summary>
        /// Счет по умолчанию, когда в РК6 пустой поле "Счет от" (отпуск от заведения).
        /// </summary>
        private static readonly Guid accountToId = new Guid("{7BE3F77D-DB60-46b9-9BEB-4070E94461E4}");
        private static readonly log4net.ILog Log = LogFactory.Instance.GetLogger(typeof(ImportFromBraviNia));
        
        /// <summary>
        /// Static, process-wide cache of the unit that every imported modifier and dish gets as
        /// MainUnit. Only InitMeasureUnit assigns it, and nothing here resets it, so it keeps the
        /// unit found on the first successful call.
        /// </summary>
        private static MeasureUnit measureUnitPortion = null;
        /// <summary>
        /// Chooses the unit whose NameLocal equals the ImportFromBraviNiaPorc resource. The loop
        /// assigns each unit before testing it, so when no name matches, the field ends up holding
        /// the last unit enumerated. It stays null only when GetAll returns no units at all.
        /// </summary>
        private static void InitMeasureUnit()
        {
            // Makes the lookup run only once. Later calls reuse the cached unit even if the unit
            // list has changed since.
            if (measureUnitPortion != null) return;

            foreach (var unit in EntityManager.INSTANCE.GetAll<MeasureUnit>())
            {
                // Assigning before the name test is what leaves the last unit in place when the
                // loop finishes without a break.
                measureUnitPortion = unit;
                // не самое лучшее условие но на данный момент по другому нельзя определить
                if (measureUnitPortion.NameLocal == Resources.ImportFromBraviNiaPorc) break;
            }
            // Reached only for an empty unit list. The error is only logged here; ImportMenu is
            // the caller that refuses to go on.
            if (measureUnitPortion == null)
            {
                Log.Error(Resources.ImportFromBraviNiaPortionMeasureUnitNotDefined);
            }
        }

        /// <summary>
        /// Регистрирует сущность, которая была изменена или создана во время импорта данных. В конце импорта данных
        /// будут записаны все сущности, зарегистрированные этой функцией.
        /// </summary>
        /// <param name="entity">Сущность.</param>
        /// <param name="itemId">Внешний id для сущности.</param>
        /// <param name="delete">Флаг показывает на необходимость удаления записи.</param>
        public static void AddEntityForImport<T>(T entity, int itemId, bool delete) where T : PersistedEntity
        {
            // Registration only. Nothing is written until MappingSHImport.Instance.ImportEntities
            // runs, so entities registered by a run that returns early on cancellation are not
            // written by that run.
            MappingSHImport.Instance.AddEntityForImport(entity, itemId, delete);
        }

        /// <summary>
        /// Регистрирует сущность, которая была изменена или создана во время коррекции данных. В конце коррекции данных
        /// будут записаны все сущности, зарегистрированные этой функцией.
        /// </summary>
        /// <param name="entity">Сущность.</param>
        public static void AddEntityForCorrection(PersistedEntity entity)
        {
            // Same deferred model as AddEntityForImport, but for the correction phase: the entity
            // is collected and written together with the others later.
            MappingSHImport.Instance.AddEntityForCorrection(entity);
        }

        /// <summary>
        /// Выполняет импорт меню из указанной папки.
        /// </summary>
        /// <param name="braviNiaImportPath">Папка, откуда необходимо выполнить импорт меню.</param>
        /// <param name="cookingPlaceType">Тип кухни.</param>
        /// <param name="workerState">Состояние фоновой задачи.</param>
        public static void ImportMenu(string braviNiaImportPath, CookingPlaceType cookingPlaceType, IWorkerState workerState)
        {
            // Passes false for importDeletedItems. Rows from the underscore tables that already
            // map to existing categories, modifiers or dishes are still registered with the delete
            // flag; only the creation of new entities for such rows is skipped.
            ImportMenu(braviNiaImportPath, cookingPlaceType, false, workerState);
        }

        /// <summary>
        /// Выполняет импорт меню из указанной папки.
        /// </summary>
        /// <param name="braviNiaImportPath">Папка, откуда необходимо выполнить импорт меню.</param>
        /// <param name="cookingPlaceType">Тип кухни.</param>
        /// <param name="importDeletedItems">импортировать ли удалённые позиции</param>
        /// <param name="workerState">Состояние фоновой задачи.</param>
        public static void ImportMenu(string braviNiaImportPath, CookingPlaceType cookingPlaceType, bool importDeletedItems, IWorkerState workerState)
        {
            // Logs the source folder so that failures in later passes can be tied to the directory
            // being read.
            Log.InfoFormat("ImportMenu from {0}", braviNiaImportPath);

            // Must run before any pass, because the modifier and dish passes compare and assign
            // measureUnitPortion.
            InitMeasureUnit();
            // A null unit means there are no units at all. Throwing here stops the import before
            // the environment or the database is opened.
            if (measureUnitPortion == null)
            {
                throw new BrarovoException(Resources.ImportFromBraviNiaFailedFindMainUnit);
            }
            // Cancellation returns instead of throwing, so ImportEntities at the end of the method
            // is not reached and this run writes nothing.
            if (workerState != null && workerState.CancellationPending) return;

            // The environment is disposed when the block ends, after the database inside it has
            // been disposed.
            using (var bde = new DbiEnvironment(BDEHelper.GetBDEPath()))
            {
                bde.Init();
                bde.AddPassword("<bde-password>");
                // Read-only mode: every pass only runs SELECT queries against the folder's tables.
                using (var db = new DbiDatabase(Dbi.OpenMode.dbiREADONLY))
                {
                    // The directory selects which folder's tables the QExecDirect queries below
                    // read.
                    db.Directory = braviNiaImportPath;
                    if (workerState != null && workerState.CancellationPending) return;
                    
                    #region Import Item Category
                    // Categories come first: the menu pass resolves each dish's Categ value
                    // through MappingSHImport.GetCategoryByLocalId.
                    ImportMenuCategory(db, importDeletedItems, workerState);
                    if (workerState != null && workerState.CancellationPending) return;
                    #endregion

                    #region Import Modifier (Если не вернуть - будет ошибка от SH)
                    // The menu pass binds dishes to modifier groups through GetGroupByLocalId with
                    // the MODIFIERS type, so the modifier pass has to run before it.
                    ImportModyfiersElements(db, importDeletedItems, workerState);
                    if (workerState != null && workerState.CancellationPending) return;
                    #endregion

                    #region Меню
                    // Imports dishes and dish groups, then sets their hierarchy. cookingPlaceType
                    // may be null, in which case each row's Stream column chooses the cooking
                    // place.
                    ImportMenuElements(db, cookingPlaceType, importDeletedItems, workerState);
                    if (workerState != null && workerState.CancellationPending) return;
                    #endregion

                    // The payment-type pass runs only when the mapping settings ask for it, and it
                    // adds no cancellation check of its own after returning.
                    if (MappingSHImport.Instance.ImportPaymentTypes)
                    {
                        #region PaymentTypes
                        ImportPaymentTypes(db, importDeletedItems, workerState);
                        #endregion
                    }
                }
            }
            // Called after both using blocks have closed the database. It writes every entity
            // registered by the passes above.
            MappingSHImport.Instance.ImportEntities();
        }

        /// <summary>
        /// Выполняет импорт cредств платежей из указанной папки.
        /// </summary>
        /// <param name="braviNiaImportPath">Папка, откуда необходимо выполнить импорт средств платежей.</param>
        /// <param name="importDeletedItems">импортировать ли удалённые позиции</param>
        /// <param name="workerState">Состояние фоновой задачи.</param>
        public static void ImportPaymentTypes(string braviNiaImportPath, bool importDeletedItems, IWorkerState workerState)
        {
            // Checked before the environment is created, so a cancelled task opens nothing.
            if (workerState != null && workerState.CancellationPending) return;

            // Same open sequence as ImportMenu, but without the measure-unit check, since payment
            // types have no main unit.
            using (var bde = new DbiEnvironment(BDEHelper.GetBDEPath()))
            {
                bde.Init();
                bde.AddPassword("<bde-password>");
                using (var db = new DbiDatabase(Dbi.OpenMode.dbiREADONLY))
                {
                    db.Directory = braviNiaImportPath;
                    if (workerState != null && workerState.CancellationPending) return;

                    #region PaymentTypes
                    ImportPaymentTypes(db, importDeletedItems, workerState);
                    #endregion
                }
            }
            // Writes only what the payment-type pass registered through MappingSHImport.
            MappingSHImport.Instance.ImportEntities();
        }

        /// <summary>
        /// Выполняет импорт продаж из указанной папки.
        /// </summary>
        /// <param name="braviNiaImportPath">Папка, откуда необходимо выполнить импорт.</param>
        /// <param name="departmentId">Заведение, для которого необходимо выполнить импорт.</param>
        /// <param name="dateFrom">
        /// Дата, начиная с которой необходимо выполнить импорт.
        /// </param>
        /// <param name="dateTo">
        /// Дата, по которую необходимо выполнить импорт.
        /// </param>
        /// <param name="conception">Концепция, которая будет назначена для скидок.</param>
        /// <param name="workerState">Состояние фоновой задачи.</param>
        public static void ImportSales(string braviNiaImportPath, string departmentId, DateTime? dateFrom, DateTime? dateTo, Conception conception, IWorkerState workerState)
        {
            // The conception code is passed on only when a conception is given; otherwise the
            // loader receives null.
            var loader = new RKSalesLoader(braviNiaImportPath, departmentId, conception != null ? conception.Code : null, false);
            // The null date bounds, if any, go to the loader as they are; this method applies no
            // defaults of its own.
            var sessions = loader.Load(dateFrom, dateTo, false, true, workerState);

            // An empty result throws instead of making a service call with no sessions.
            if (sessions.Count == 0)
                throw new BrarovoException(Resources.ImportFromBraviNiaFaildFindSales);

            // Загружаем продажи в систему. Только новые чеки и чеки, изменившиеся с последнего импорта, обновятся.
            IServiceMethodCall<object> call = TransferServiceClientFactory.ImportService.ImportExternalSalesDataWithMappings(sessions, false, true);
            // Blocks until the import service call completes. Any failure surfaces from CallSync
            // to the caller.
            call.CallSync();
        }

        /// <summary>
        /// Выгружает из базы данных РК продажи и формирует карту продаж.
        /// </summary>
        /// <param name="braviNiaImportPath">Папка, откуда необходимо выполнить импорт.</param>
        /// <param name="pointOfSaleId">Заведение, для которого необходимо выполнить импорт.</param>
        /// <param name="loadDeletedItems">загружать ли удалённые чеки</param>
        /// <param name="workerState">Состояние фоновой задачи.</param>
        public static List<ExternalCafeSession> LoadSales(string braviNiaImportPath, string pointOfSaleId, bool blackSales, bool loadDeletedItems, IWorkerState workerState)
        {
            // Differs from ImportSales: no dates, no conception code, true as the last constructor
            // argument, and the caller's flags are passed to Load. The sessions are returned to
            // the caller instead of being sent to the service.
            var loader = new RKSalesLoader(braviNiaImportPath, pointOfSaleId, null, true);
            return loader.Load(null, null, blackSales, loadDeletedItems, workerState);
        }

        /// <summary>
        /// Получает образец типа оплаты для добавляемого "дефолтного списания".
        /// </summary>
        /// <returns>Образец типа оплаты для "дефолтного списания".</returns>
        public static WriteoffPaymentType GetUnpayerTemplatePaymentType()
        {
            // Builds an unsaved template: combinable, shown in front, no cheque printing, writeoff
            // group and document type, and employee authorization.
            var paymentType = new WriteoffPaymentType();
            paymentType.Combinable = true;
            paymentType.HideInFront = false;
            paymentType.PrintCheque = false;
            paymentType.PaymentGroup = PaymentGroup.WRITEOFF;
            paymentType.DocumentType = DocumentType.WRITEOFF_DOCUMENT;
            paymentType.IsAuthRequired = false;
            paymentType.IsReasonRequired = false;
            paymentType.PrintNonFiscalCheque = false;
            paymentType.Authorization = PaymentAuthorizationType.EMPLOYEE;
            // This may create the account through the accounting service, so building a template
            // can have a persistent side effect.
            paymentType.Account = GetDefaultAccountTo();
            return paymentType;
        }

        /// <summary>
        /// Возвращает счет-получатель по умолчанию, когда в РК6 пустой поле "Счет от" (отпуск от заведения).
        /// </summary>
        /// <returns>Cчет-получатель.</returns>
        public static Account GetDefaultAccountTo()
        {
            // The fixed Guid lets repeated calls find the same account instead of creating a new
            // one each time.
            return GetAccount(accountToId, AccountType.COST_OF_GOODS_SOLD, Resources.ImportFromBraviNiaWriteoffPaymentType);
        }

        private static Account GetAccount(Guid id, AccountType type, String name)
        {
            // The existing account is used when EntityManager lists one with this id;
            // CreateAccount runs only when the lookup returns null.
            return GetExistingAccount(id) ?? CreateAccount(id, type, name);
        }

        private static Account GetExistingAccount(Guid id)
        {
            // Scans every account that EntityManager returns and compares ids; yields null when
            // none matches.
            return EntityManager.INSTANCE.GetAll<Account>().FirstOrDefault(item => (item.Id == id));
        }

        private static Account CreateAccount(Guid id, AccountType type, String name)
        {
            var account = new Account(id, new LocalizableValue(name), type);
            // Waits for the service to create the account, then returns the locally built object
            // rather than one read back from the service.
            ServiceClientFactory.AccountingService.CreateAccount(new ByValue<Account>(account), false, null, null).CallSync();
            return account;
        }

        /// <summary>
        /// Создает загрузчик файлов справочников.
        /// </summary>
        /// <param name="path">Путь.</param>
        /// <param name="department">Отдел.</param>
        /// <returns>Загрузчик файлов справочников.</returns>
        public static BraviNiaRefLoader CreateRefFileLoader(string path, DepartmentEntity department)
        {
            // The ref files are loaded before the loader is returned, so callers can go straight
            // to ImportRefFiles or inspect what was loaded.
            var loader = new BraviNiaRefLoader(path, department);
            loader.LoadRefFiles();
            return loader;
        }

        /// <summary>
        /// Выполняет загрузку и импорт справочников из файлов PDBF .ref.
        /// </summary>
        /// <param name="path">Путь.</param>
        /// <param name="department">Отдел.</param>
        public static void LoadAndImportRefFile(string path, DepartmentEntity department)
        {
            // Load and import happen in one call. Any failure in either step propagates to the
            // caller.
            var loader = CreateRefFileLoader(path, department);
            loader.ImportRefFiles();
        }

        /// <summary>
        /// Выполняет загрузку группы категорий меню.
        /// </summary>
        /// <param name="db">База данных.</param>
        /// <param name="importDeletedItems">
        /// true - флаг указывает на необходимость обработки удаленных позиций, false - удаленные позиции обрабатывать не нужно.
        /// </param>
        /// <param name="workerState">Состояние фоновой задачи.</param>
        private static void ImportMenuCategory(DbiDatabase db, bool importDeletedItems, IWorkerState workerState)
        {
            // Sifr is read as a 16-bit id and Name as text. Each row becomes a ProductCategory
            // registered with delete set to false.
            using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, "SELECT Sifr, Name FROM Categ"))
            {
                cursor.SetToBegin();
                DbiRecord record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    if (workerState != null && workerState.CancellationPending) return;
                    // .Value throws when Sifr is null, so one row without an id aborts the whole
                    // import.
                    var id = record.GetInt16(1).Value;
                    var name = record.GetString(2, Encoding);
                    // Resolution order: the mapping by local id, then an existing category with
                    // the same name, then a new category that carries the id. For example, an
                    // unmapped id 5 named like an existing category reuses that category.
                    var category = MappingSHImport.GetCategoryByLocalId(id);
                    if (category == null)
                    {
                        category = MappingSHImport.FindCategoryByName(name) ?? new ProductCategory(Guid.NewGuid(), name, id);
                    }
                    else if (!MappingSettings.Instance.DontRenameCategoryNames)
                    {
                        // Existing mapped categories are renamed only when the
                        // DontRenameCategoryNames setting is off; categories found by name or
                        // newly created keep the name they were built with.
                        category.Name = new LocalizableValue(name);
                    }
                    // Every row is registered, changed or not, so each active category ends up in
                    // the import batch.
                    AddEntityForImport(category, id, false);
                }
            }

            // Runs only when the loop finished normally; a cancellation inside the loop returns
            // before the deleted categories are read.
            ImportDletedCategory(db, importDeletedItems, workerState);
        }

        /// <summary>
        /// Reads the deleted categories from Categ_. A category already mapped by local id is
        /// registered with the delete flag whatever importDeletedItems says; a lookup by name or a
        /// new category happens only when importDeletedItems is true.
        /// </summary>
        private static void ImportDletedCategory(DbiDatabase db, bool importDeletedItems, IWorkerState workerState)
        {
            #region Deleted элементы
            using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, "SELECT Sifr, Name FROM Categ_"))
            {
                cursor.SetToBegin();
                DbiRecord record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    if (workerState != null && workerState.CancellationPending) return;
                    var id = record.GetInt16(1).Value;
                    var name = record.GetString(2, Encoding);
                    var category = MappingSHImport.GetCategoryByLocalId(id);
                    if (category == null)
                    {
                        if (importDeletedItems)
                        {
                            category = MappingSHImport.FindCategoryByName(name) ?? new ProductCategory(Guid.NewGuid(), name, id);
                        }
                    }
                    else if (!MappingSettings.Instance.DontRenameCategoryNames)
                    {
                        category.Name = new LocalizableValue(name);
                    }
                    // Null here means the id had no mapping and deleted items are not being
                    // imported, so the row is skipped.
                    if (category != null)
                    {
                        AddEntityForImport(category, id, true);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Reads Modyfy, where Parent 0 marks a modifier group and any other Parent marks a
        /// modifier product. It then reads Modyfy_ with the delete flag, and finally links the
        /// modifiers to their parents.
        /// </summary>
        private static void ImportModyfiersElements(DbiDatabase db, bool importDeletedItems, IWorkerState workerState)
        {
            using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, "SELECT Sifr, Name, Parent, Price, RealPrice FROM Modyfy"))
            {
                cursor.SetToBegin();
                DbiRecord record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    if (workerState != null && workerState.CancellationPending) return;
                    var id = record.GetInt16(1).Value;
                    var name = record.GetString(2, Encoding);
                    var parentId = record.GetInt16(3).Value;
                    var price = record.GetDouble(4);
                    var realPrice = record.GetDouble(5);
                    // Null prices become 0. The RealPrice value is what ends up as the modifier's
                    // sale price.
                    var priceValue = price.HasValue ? price.Value : 0;
                    var realPriceValue = realPrice.HasValue ? realPrice.Value : 0;
                    // Top-level rows become MODIFIERS groups whose Num comes from
                    // GetModifierGroupPrefix for the id.
                    if (parentId == 0)
                    {
                        var group = MappingSHImport.GetGroupByLocalId(id, ProductGroupType.MODIFIERS, name);
                        if (group != null)
                        {
                            // The fields are rewritten only when the name, type or prefix number
                            // differs; the group is registered on the following lines either way.
                            if (group.NameLocal != name || group.Type != ProductGroupType.MODIFIERS || group.Num != MappingSHImport.Instance.PrefixHelper.GetModifierGroupPrefix(id.ToString()))
                            {
                                group.Name = new LocalizableValue(name);
                                group.Type = ProductGroupType.MODIFIERS;
                                group.Num = MappingSHImport.Instance.PrefixHelper.GetModifierGroupPrefix(id.ToString());
                            }
                        }
                        else
                        {
                            // A new group is created under the ConceptionGroup, with empty strings
                            // for the second and sixth constructor arguments.
                            group = new ProductGroup(Guid.NewGuid(), name, String.Empty, MappingSHImport.Instance.PrefixHelper.GetModifierGroupPrefix(id.ToString()),
                                MappingSHImport.Instance.ConceptionGroup, String.Empty, ProductGroupType.MODIFIERS, id);
                        }
                        AddEntityForImport(group, id, false);
                    }
                    else
                    {
                        var product = MappingSHImport.GetProductByLocalId(id, ProductType.MODIFIER, name);

                        if (product != null)
                        {
                            // The test reads SalePrice and IncludedInMenu, but the update writes
                            // DefaultSalePrice and DefaultIncludedInMenu. A modifier counts as
                            // changed whenever it is included in the menu, because modifiers are
                            // forced out of it.
                            if (product.NameLocal != name || product.Num != MappingSHImport.Instance.PrefixHelper.GetModifierPrefix(id.ToString()) ||
                                product.SalePrice != (decimal)realPriceValue || product.IncludedInMenu ||
                                product.Type != ProductType.MODIFIER || product.MainUnit != measureUnitPortion)
                            {
                                product.Name = new LocalizableValue(name);
                                product.Num = MappingSHImport.Instance.PrefixHelper.GetModifierPrefix(id.ToString());
                                product.DefaultSalePrice = (decimal)realPriceValue;
                                product.DefaultIncludedInMenu = false;
                                product.Type = ProductType.MODIFIER;
                                product.MainUnit = measureUnitPortion;
                            }
                        }
                        else
                        {
                            // A new modifier product gets the real price, is not included in the
                            // menu, has null in the group and cooking-place positions, and uses
                            // measureUnitPortion.
                            product = new Product(Guid.NewGuid(), name, String.Empty,
                                MappingSHImport.Instance.PrefixHelper.GetModifierPrefix(id.ToString()),
                                null, null, String.Empty, String.Empty, (decimal)realPriceValue, false, ProductType.MODIFIER,
                                null, measureUnitPortion, id);
                        }
                        AddEntityForImport(product, id, false);
                    }
                }
            }

            // Deleted modifiers: existing mapped ones are updated and registered for deletion, and
            // new ones are created only when importDeletedItems is true. Price columns are not
            // read here.
            using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, "SELECT Sifr, Name, Parent FROM Modyfy_"))
            {
                cursor.SetToBegin();
                DbiRecord record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    if (workerState != null && workerState.CancellationPending) return;
                    var id = record.GetInt16(1).Value;
                    var name = record.GetString(2, Encoding);
                    var parentId = record.GetInt16(3).Value;
                    if (parentId == 0)
                    {
                        // Passes null where the active pass passes the row's name.
                        var group = MappingSHImport.GetGroupByLocalId(id, ProductGroupType.MODIFIERS, null);
                        if (group != null)
                        {
                            if (group.NameLocal != name || group.Type != ProductGroupType.MODIFIERS || group.Num != MappingSHImport.Instance.PrefixHelper.GetModifierGroupPrefix(id.ToString()))
                            {
                                group.Name = new LocalizableValue(name);
                                group.Type = ProductGroupType.MODIFIERS;
                                group.Num = MappingSHImport.Instance.PrefixHelper.GetModifierGroupPrefix(id.ToString());
                            }
                        }
                        else if (importDeletedItems)
                        {
                            group = new ProductGroup(Guid.NewGuid(), name, String.Empty, MappingSHImport.Instance.PrefixHelper.GetModifierGroupPrefix(id.ToString()), MappingSHImport.Instance.ConceptionGroup, String.Empty, ProductGroupType.MODIFIERS, id);
                        }
                        if (group != null)
                        {
                            AddEntityForImport(group, id, true);
                        }
                    }
                    else
                    {
                        var product = MappingSHImport.GetProductByLocalId(id, ProductType.MODIFIER, null);

                        if (product != null)
                        {
                            if (product.NameLocal != name || product.Num != MappingSHImport.Instance.PrefixHelper.GetModifierPrefix(id.ToString()) || product.IncludedInMenu || product.Type != ProductType.MODIFIER || product.MainUnit != measureUnitPortion)
                            {
                                product.Name = new LocalizableValue(name);
                                product.Num = MappingSHImport.Instance.PrefixHelper.GetModifierPrefix(id.ToString());
                                product.DefaultIncludedInMenu = false;
                                product.Type = ProductType.MODIFIER;
                                product.MainUnit = measureUnitPortion;
                            }
                        }
                        else if (importDeletedItems)
                        {
                            // Deleted modifiers created here have a price of 0, because Modyfy_ is
                            // queried without price columns.
                            product = new Product(Guid.NewGuid(), name, String.Empty,
                                MappingSHImport.Instance.PrefixHelper.GetModifierPrefix(id.ToString()),
                                null, null, String.Empty, String.Empty, 0, false, ProductType.MODIFIER, null, measureUnitPortion, id);
                        }
                        if (product != null)
                        {
                            AddEntityForImport(product, id, true);
                        }
                    }
                }
            }
            // Runs after both element loops, so the parents looked up by local id can already be
            // resolved. A cancellation inside either loop returns before this line.
            MakeModifiersHierarchy(db, false, workerState);

            if (importDeletedItems)
            {
                // The second hierarchy pass covers Modyfy_ and registers the entities it touches
                // with the delete flag.
                MakeModifiersHierarchy(db, true, workerState);
            }
        }

        /// <summary>
        /// The deleted flag selects the table, Modyfy or Modyfy_, and is reused as the delete flag
        /// when registering. Products are linked to their parent group and top-level groups to the
        /// ConceptionGroup.
        /// </summary>
        private static void MakeModifiersHierarchy(DbiDatabase db, bool deleted, IWorkerState workerState)
        {
            var details = deleted ? "_" : String.Empty;
            // For example, deleted = true yields the query "SELECT Sifr, Parent FROM Modyfy_".
            var query = String.Format("SELECT Sifr, Parent FROM Modyfy{0}", details);
            using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, query))
            {
                cursor.SetToBegin();
                DbiRecord record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    if (workerState != null && workerState.CancellationPending) return;
                    var id = record.GetInt16(1).Value;
                    var parentId = record.GetInt16(2).Value;
                    ProductGroup parent;
                    if (parentId != 0)
                    {
                        // The active pass passes "?" as the third lookup argument and the deleted
                        // pass passes null. When the parent group can't be resolved, the row is
                        // left unlinked.
                        parent = MappingSHImport.GetGroupByLocalId(parentId, ProductGroupType.MODIFIERS, deleted ? null : "?");
                        if (parent != null)
                        {
                            var entity = MappingSHImport.GetProductByLocalId(id, ProductType.MODIFIER, deleted ? null : "?");
                            if (entity != null)
                            {
                                // Parents are compared by Id. An entity is registered only when
                                // its Parent actually changes.
                                if (entity.Parent == null || entity.Parent.Id != parent.Id)
                                {
                                    entity.Parent = parent;
                                    AddEntityForImport(entity, id, deleted);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Top-level groups go under the ConceptionGroup. If that is null, they are
                        // left unlinked.
                        parent = MappingSHImport.Instance.ConceptionGroup;
                        if (parent != null)
                        {
                            var entity = MappingSHImport.GetGroupByLocalId(id, ProductGroupType.MODIFIERS, deleted ? null : "?");
                            if (entity != null)
                            {
                                if (entity.Parent == null || entity.Parent.Id != parent.Id)
                                {
                                    entity.Parent = parent;
                                    AddEntityForImport(entity, id, deleted);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads Money, where a nonzero Tree marks a group row. Group rows must already have a
        /// payment-group mapping; other rows are passed to SetPaymentTypeByLocalId with the deleted
        /// flag false. Money_ is read only when importDeletedItems is true.
        /// </summary>
        private static void ImportPaymentTypes(DbiDatabase db, bool importDeletedItems, IWorkerState workerState)
        {
            #region Active
            using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, "SELECT Sifr, Name, Code, Parent, Tree FROM \"Money\""))
            {
                cursor.SetToBegin();
                DbiRecord record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    if (workerState != null && workerState.CancellationPending) return;
                    var id = record.GetInt16(1).Value;
                    var name = record.GetString(2, Encoding);
                    var code = record.GetString(3, Encoding);
                    var parent = record.GetInt16(4).Value;

                    var group = record.GetInt16(5).Value;
                    if (group != 0)
                    {
                        // An unmapped group throws a plain Exception. When reached through
                        // ImportMenu, ImportEntities is not called and nothing from that run is
                        // written.
                        if (MappingSH.GetPaymentGroup(id) == null)
                        {
                            throw new Exception(String.Format(Resources.ImportFromBraviNiaUndefinedPaymentGroup, name, id));
                        }
                    }
                    else
                    {
                        // Parent and code are passed with the row, leaving group placement to
                        // MappingSHImport.
                        MappingSHImport.SetPaymentTypeByLocalId(id, name, parent, code, false);
                    }
                }
            }
            #endregion
            #region Deleted
            // Unlike categories and menu items, deleted payment types are skipped entirely when
            // the flag is off, including those that are already mapped.
            if (importDeletedItems)
            {
                using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, "SELECT Sifr, Name, Code, Parent FROM \"Money_\""))
                {
                    cursor.SetToBegin();
                    DbiRecord record = cursor.CreateRecord();
                    while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                    {
                        if (workerState != null && workerState.CancellationPending) return;
                        var id = record.GetInt16(1).Value;
                        var name = record.GetString(2, Encoding);
                        var code = record.GetString(3, Encoding);
                        var parent = record.GetInt16(4).Value;

                        MappingSHImport.SetPaymentTypeByLocalId(id, name, parent, code, true);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Reads Menu into dishes and dish groups, then Menu_ into deletions, then builds the
        /// hierarchy. The dictionary carries every entity resolved in the first pass to the Menu_
        /// pass, where it decides whether a row is a group or a dish.
        /// </summary>
        private static void ImportMenuElements(DbiDatabase db, CookingPlaceType cookingPlaceType, bool importDeletedItems, IWorkerState workerState)
        {
            // Keyed by Sifr. Add throws on a duplicate id, so Menu must hold each id only once.
            var dictAllElementMenuAndKeeper = new Dictionary<int, ProductTreeEntity>();

            #region Импорт Menu
            // The Stream column is queried only when the caller gives no cooking place. It then
            // chooses the cooking place row by row, overwriting the cookingPlaceType parameter, so
            // after the loop the parameter holds the value from the last row read.
            bool isColumnStreamExists = cookingPlaceType == null;
            string query = "SELECT Sifr, Name, Price, Code, TreeType, Categ, Link, Lack, Parent, AltName";
            if (isColumnStreamExists)
            {
                query += ", Stream";
            }
            query += " FROM Menu";
            using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, query))
            {
                cursor.SetToBegin();
                DbiRecord record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    if (workerState != null && workerState.CancellationPending) return;
                    var id = record.GetInt16(1).Value;
                    var name = record.GetString(2, Encoding);
                    var price = record.GetDouble(3);
                    var priceValue = price.HasValue ? price.Value : 0;
                    // Code is normalized: a nonzero integer is rewritten in canonical form, so
                    // "007" becomes "7", while "0", "" and "A1" all become empty.
                    var uniCode = record.GetString(4, Encoding);
                    var code = 0;
                    if (!String.IsNullOrEmpty(uniCode) && Int32.TryParse(uniCode, out code) && code != 0)
                    {
                        uniCode = code.ToString();
                    }
                    else
                    {
                        uniCode = String.Empty;
                    }
                    var type = record.GetString(5, Encoding);
                    // Defaults for nulls: Categ is -1, Link is -1 (no modifier group) and Lack is
                    // 0, which means the dish is included in the menu.
                    var category = record.GetInt16(6);
                    var categoryValue = category ?? -1;
                    var link = record.GetInt16(7);
                    var linkValue = link ?? -1;
                    var lack = record.GetInt16(8);
                    var lackValue = lack ?? 0;
                    // Parent and the ids use .Value, so a null in these columns throws and aborts
                    // the pass.
                    var parent = record.GetInt16(9).Value;
                    var info = record.GetString(10, Encoding);
                    if (isColumnStreamExists)
                    {
                        var cookingPlaceId = record.GetInt16(11).Value;
                        cookingPlaceType = MappingSHImport.GetCookingTypeByLocalId(cookingPlaceId);
                        // Throws only for a non-group row whose nonzero Stream id has no mapping;
                        // Stream 0 leaves the cooking place null.
                        if (cookingPlaceType == null && type != "T" && cookingPlaceId != 0)
                        {
                            throw new BrarovoException(string.Format(Resources.ImportMenuFailedFindCookingPlace, cookingPlaceId));
                        }
                    }
                    // TreeType "T" marks a group row; every other value is treated as a dish.
                    if (type != "T")
                    {
                        var product = MappingSHImport.GetProductByLocalId(id, ProductType.DISH, name);

                        if (product != null)
                        {
                            // Any difference in name, prefix number, FullName (from AltName), menu
                            // inclusion, price, code, modifier binding, type, category or unit
                            // triggers a full rewrite. The cooking place counts only when the
                            // Stream column is read and ReAssigneCookingPlaces is set.
                            if (product.NameLocal != name ||
                                product.Num != MappingSHImport.Instance.PrefixHelper.GetDishPrefix(id.ToString()) ||
                                product.FullName != info ||
                                product.IncludedInMenu != (lackValue == 0) ||
                                product.SalePrice != (decimal)priceValue ||
                                product.Code != uniCode ||
                                !IsEqualModifiers(product, linkValue, type) ||
                                product.Type != ProductType.DISH ||
                                (
                                    (isColumnStreamExists && MappingSettings.Instance.ReAssigneCookingPlaces && product.PlaceType != cookingPlaceType)
                                    || product.Category != MappingSHImport.GetCategoryByLocalId(categoryValue)
                                    || product.MainUnit != measureUnitPortion
                                )
                            )
                            {
                                product.Name = new LocalizableValue(name);
                                product.Num = MappingSHImport.Instance.PrefixHelper.GetDishPrefix(id.ToString());
                                product.DefaultSalePrice = (decimal)priceValue;
                                product.FullName = info;
                                product.DefaultIncludedInMenu = (lackValue == 0);
                                product.Code = uniCode;
                                product.Type = ProductType.DISH;
                                product.Category = MappingSHImport.GetCategoryByLocalId(categoryValue);
                                product.MainUnit = measureUnitPortion;
                                // The cooking place is replaced only under the same conditions as
                                // in the test and never set to null.
                                if (isColumnStreamExists && MappingSettings.Instance.ReAssigneCookingPlaces && cookingPlaceType != null)
                                {
                                    product.PlaceType = cookingPlaceType;
                                }
                            }
                            // Rebuilds the modifier bindings on every run, even when no other
                            // field differed.
                            AddModifier(product, linkValue, type);
                        }
                        else
                        {
                            // A new dish gets the ConceptionGroup as parent only at the top level;
                            // nested dishes get their parent from MakeMenuHierarchy.
                            product = new Product(Guid.NewGuid(),
                                name,
                                String.Empty,
                                MappingSHImport.Instance.PrefixHelper.GetDishPrefix(id.ToString()),
                                parent == 0 ? MappingSHImport.Instance.ConceptionGroup : null,
                                cookingPlaceType,
                                uniCode,
                                info,
                                (decimal)priceValue,
                                lackValue == 0,
                                ProductType.DISH,
                                MappingSHImport.GetCategoryByLocalId(categoryValue),
                                measureUnitPortion,
                                id
                            );
                            AddModifier(product, linkValue, type);
                            AddEntityForImport(product, id, false);
                        }
                        // Stores the resolved product so the Menu_ pass can tell a dish from a
                        // group for the same id.
                        dictAllElementMenuAndKeeper.Add(id, product);
                    }
                    else
                    {
                        var group = MappingSHImport.GetGroupByLocalId(id, ProductGroupType.DISHES, name);
                        if (group != null)
                        {
                            // Dish groups are compared on name, type, code and prefix number only;
                            // the parent is handled by MakeMenuHierarchy.
                            if (group.NameLocal != name || group.Type != ProductGroupType.DISHES ||
                                group.Code != uniCode ||
                                group.Num != MappingSHImport.Instance.PrefixHelper.GetDishGroupPrefix(id.ToString()))
                            {
                                group.Name = new LocalizableValue(name);
                                group.Type = ProductGroupType.DISHES;
                                group.Code = uniCode;
                                group.Num = MappingSHImport.Instance.PrefixHelper.GetDishGroupPrefix(id.ToString());
                            }
                        }
                        else
                        {
                            group = new ProductGroup(Guid.NewGuid(),
                                    name,
                                    String.Empty,
                                    MappingSHImport.Instance.PrefixHelper.GetDishGroupPrefix(id.ToString()),
                                    parent == 0 ? MappingSHImport.Instance.ConceptionGroup : null, uniCode,
                                    ProductGroupType.DISHES,
                                    id
                            );
                            // Only newly created groups are registered in this branch.
                            AddEntityForImport(group, id, false);
                        }
                        dictAllElementMenuAndKeeper.Add(id, group);
                    }
                }
            }
            #endregion

            #region Импорт Menu_
            // Deleted menu rows. Categ decides the kind here, because Menu_ is queried without
            // TreeType.
            query = "SELECT Sifr, Name, Code, Categ FROM Menu_";

            using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, query))
            {
                cursor.SetToBegin();
                DbiRecord record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    if (workerState != null && workerState.CancellationPending) return;
                    var id = record.GetInt16(1).Value;
                    var name = record.GetString(2, Encoding);
                    var uniCode = record.GetString(3, Encoding);
                    var code = 0;
                    if (!String.IsNullOrEmpty(uniCode) && Int32.TryParse(uniCode, out code) && code != 0)
                    {
                        uniCode = code.ToString();
                    }
                    else
                    {
                        uniCode = String.Empty;
                    }
                    var category = record.GetInt16(4);
                    // Null defaults to 0 here rather than -1, because Categ 0 is what marks a row
                    // as a group.
                    var categoryValue = category ?? 0;

                    // A row is a group when Categ is 0, or when the Menu pass stored a group for
                    // the same id. For example, Sifr 12 stored as a group with Categ 5 is still
                    // treated as a group.
                    var IsGroup = categoryValue == 0;
                    ProductTreeEntity entity;
                    if (dictAllElementMenuAndKeeper.TryGetValue(id, out entity) && entity is Data.ProductGroup)
                    {
                        IsGroup = true;
                    }
                    if (IsGroup)
                    {
                        //Если группа
                        ProductGroup group = null;
                        // When the dictionary holds a product for this id, the cast yields null
                        // and no mapping lookup follows, so a group is created only when
                        // importDeletedItems is true.
                        if (entity != null)
                        {
                            group = entity as ProductGroup;
                        }
                        else
                        {
                            group = MappingSHImport.GetGroupByLocalId(id, ProductGroupType.DISHES, null);
                        }
                        if (group != null)
                        {
                            // With the flag off, an existing group is not updated but is still
                            // registered for deletion below.
                            if (importDeletedItems)
                            {
                                if (group.NameLocal != name || group.Type != ProductGroupType.DISHES ||
                                group.Code != uniCode ||
                                group.Num != MappingSHImport.Instance.PrefixHelper.GetDishGroupPrefix(id.ToString()))
                                {
                                    group.Name = new LocalizableValue(name);
                                    group.Type = ProductGroupType.DISHES;
                                    group.Code = uniCode;
                                    group.Num = MappingSHImport.Instance.PrefixHelper.GetDishGroupPrefix(id.ToString());
                                }
                            }
                        }
                        else
                        {
                            if (importDeletedItems)
                            {
                                group = new ProductGroup(Guid.NewGuid(),
                                   name,
                                   String.Empty, MappingSHImport.Instance.PrefixHelper.GetDishGroupPrefix(id.ToString()),
                                   null,
                                   uniCode,
                                   ProductGroupType.DISHES,
                                   id
                                );
                            }
                        }

                        // Every resolved group is registered with the delete flag.
                        if (group != null)
                        {
                            AddEntityForImport(group, id, true);
                        }
                    }
                    else
                    {
                        //Если блюдо
                        Data.Product product;
                        if (entity != null)
                        {
                            product = entity as Data.Product;
                        }
                        else
                        {
                            product = MappingSHImport.GetProductByLocalId(id, ProductType.DISH, null);
                        }
                        if (product != null)
                        {
                            // Same pattern for dishes: updates happen only when importDeletedItems
                            // is true, but an existing dish is registered for deletion either way.
                            if (importDeletedItems)
                            {
                                if (product.NameLocal != name ||
                                product.Num != MappingSHImport.Instance.PrefixHelper.GetDishPrefix(id.ToString()) ||
                                product.IncludedInMenu ||
                                product.Code != uniCode ||
                                product.Type != ProductType.DISH ||
                                product.Category != MappingSHImport.GetCategoryByLocalId(categoryValue) ||
                                product.MainUnit != measureUnitPortion)
                                {
                                    product.Name = new LocalizableValue(name);
                                    product.Num = MappingSHImport.Instance.PrefixHelper.GetDishPrefix(id.ToString());
                                    product.Code = uniCode;
                                    product.Type = ProductType.DISH;
                                    product.Category = MappingSHImport.GetCategoryByLocalId(categoryValue);
                                    product.MainUnit = measureUnitPortion;
                                }
                            }
                        }
                        else
                        {
                            if (importDeletedItems)
                            {
                                // A new deleted dish has no parent, a price of 0, and is not
                                // included in the menu. Its cooking place is the current value of
                                // cookingPlaceType, which the Menu loop may have overwritten.
                                product = new Product(Guid.NewGuid(),
                                    name,
                                    String.Empty,
                                    MappingSHImport.Instance.PrefixHelper.GetDishPrefix(id.ToString()),
                                    null,
                                    cookingPlaceType,
                                    uniCode,
                                    String.Empty,
                                    0.0M,
                                    false,
                                    ProductType.DISH,
                                    MappingSHImport.GetCategoryByLocalId(categoryValue),
                                    measureUnitPortion,
                                    id
                                );
                            }
                        }
                        if (product != null)
                        {
                            AddEntityForImport(product, id, true);
                        }
                    }
                }
            }
            #endregion
            #region Иерархия Меню
            // Runs after both element passes, so every parent group has been resolved or created
            // before linking.
            MakeMenuHierarchy(db, workerState);
            if (importDeletedItems)
            {
                MakeMenuDeletedHierarchy(db, workerState);
            }
            #endregion
        }

        /// <summary>
        /// Добавляет связь выбора.
        /// </summary>
        /// <param name="product">Элемент, для которого необходимо добавить связку.</param>
        /// <param name="modifierLocalId">Идентификатор модификатора в РК6.</param>
        /// <param name="productType">Тип продукта в рекее.</param>
        private static void AddModifier(ProductTreeEntity product, int modifierLocalId, string productType)
        {
            // Keeps bindings whose modifier has no mapping entry, or whose mapped external id
            // parses to a negative number, and then appends them after the imported binding. For
            // example, with bindings A (unmapped) and B (external id 7), a new link replaces B and
            // keeps A.
            var ignoreModifiers = new List<ChoiceBinding>();
            if (product.Modifiers != null)
            {
                foreach (var modifier in product.Modifiers)
                {
                    MappingElement mappingElement;
                    if (!MappingSHImport.Instance.Mappings.TryGetValue(modifier.Modifier.Id, out mappingElement))
                    {
                        ignoreModifiers.Add(modifier);
                    }
                    else
                    {
                        int externalId;
                        if (Int32.TryParse(mappingElement.ExternalElementId, out externalId))
                        {
                            if (externalId < 0)
                            {
                                ignoreModifiers.Add(modifier);
                            }
                        }
                    }
                }
            }

            // -1 means the menu row had no Link, so all bindings are dropped except the preserved
            // ones.
            if (modifierLocalId != -1)
            {
                // If the modifier group can't be resolved, the product's Modifiers list is left
                // exactly as it was.
                var modifierGroup = MappingSHImport.GetGroupByLocalId(modifierLocalId, ProductGroupType.MODIFIERS, "?");
                if (modifierGroup != null)
                {
                    var bindings = new[] { new ChoiceBinding(modifierGroup, 0, 1) };
                    // TreeType "L" makes the binding required.
                    bindings[0].Required = productType == "L";
                    if (bindings[0].Required)
                    {
                        // For a required binding, the minimum is raised to the maximum, so the
                        // full amount must be chosen.
                        bindings[0].MinimumAmount = bindings[0].MaximumAmount;
                    }
                    product.Modifiers = new List<ChoiceBinding>(bindings);
                    foreach (var ignoreModifier in ignoreModifiers)
                    {
                        product.Modifiers.Add(ignoreModifier);
                    }
                }
            }
            else
            {
                product.Modifiers = new List<ChoiceBinding>();
                foreach (var ignoreModifier in ignoreModifiers)
                {
                    product.Modifiers.Add(ignoreModifier);
                }
            }
        }

        /// <summary>
        /// Returns true when the bindings already match what AddModifier would build. For -1 the
        /// list must be empty. For any other id there must be exactly one binding to the resolved
        /// group, with Required matching TreeType "L". Any preserved bindings raise the count and
        /// make the result false.
        /// </summary>
        private static bool IsEqualModifiers(ProductTreeEntity product, int modifierLocalId, string productType)
        {
            // Link 0 with no bindings counts as equal. With bindings present, it falls through to
            // a lookup of modifier group 0.
            if (modifierLocalId == 0)
            {
                if (product.Modifiers == null || product.Modifiers.Count == 0) return true;
            }
            if (modifierLocalId != -1)
            {
                var modifierGroup = MappingSHImport.GetGroupByLocalId(modifierLocalId, ProductGroupType.MODIFIERS, "?");
                return modifierGroup != null && product.Modifiers != null &&
                       product.Modifiers.Count == 1 &&
                       product.Modifiers[0].Required == (productType == "L") &&
                       product.Modifiers[0].Modifier == modifierGroup;
            }

            return product.Modifiers == null || product.Modifiers.Count == 0;
        }

        /// <summary>
        /// Reads Menu again and links each dish or group to its parent group, or to the
        /// ConceptionGroup when Parent is 0. Entities are registered, with delete false, only when
        /// their parent changes.
        /// </summary>
        private static void MakeMenuHierarchy(DbiDatabase db, IWorkerState workerState)
        {
            using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, "SELECT Sifr, TreeType, Parent FROM Menu"))
            {
                cursor.SetToBegin();
                DbiRecord record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    if (workerState != null && workerState.CancellationPending) return;
                    var id = record.GetInt16(1).Value;
                    var type = record.GetString(2, Encoding);
                    var parentId = record.GetInt16(3).Value;
                    ProductGroup parent;
                    if (parentId != 0)
                    {
                        // When the parent group can't be resolved, the row is skipped and the
                        // entity keeps its current parent.
                        parent = MappingSHImport.GetGroupByLocalId(parentId, ProductGroupType.DISHES, null);
                    }
                    else
                    {
                        parent = MappingSHImport.Instance.ConceptionGroup;
                    }
                    if (parent != null)
                    {
                        if (type != "T")
                        {
                            Data.Product entity = MappingSHImport.GetProductByLocalId(id, ProductType.DISH, null);
                            if (entity != null)
                            {
                                if (entity.Parent == null || entity.Parent.Id != parent.Id)
                                {
                                    entity.Parent = parent;
                                    AddEntityForImport(entity, id, false);
                                }
                            }
                        }
                        else
                        {
                            var entity = MappingSHImport.GetGroupByLocalId(id, ProductGroupType.DISHES, null);
                            if (entity != null)
                            {
                                if (entity.Parent == null || entity.Parent.Id != parent.Id)
                                {
                                    entity.Parent = parent;
                                    AddEntityForImport(entity, id, false);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Links deleted menu entities to the ConceptionGroup. A row counts as a group only when
        /// its normalized Code is empty and Categ is 0; unlike the Menu_ pass, this does not
        /// consult what the Menu pass found.
        /// </summary>
        private static void MakeMenuDeletedHierarchy(DbiDatabase db, IWorkerState workerState)
        {
            using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, "SELECT Sifr, Code, Categ FROM Menu_"))
            {
                cursor.SetToBegin();
                DbiRecord record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    if (workerState != null && workerState.CancellationPending) return;
                    int id, code, category;
                    string uniCode;
                    int? categoryId;
                    id = record.GetInt16(1).Value;
                    uniCode = record.GetString(2, Encoding);
                    // Same normalization as in ImportMenuElements, so "0" and non-numeric codes
                    // count as empty.
                    if (!String.IsNullOrEmpty(uniCode) && Int32.TryParse(uniCode, out code) && code != 0)
                    {
                        uniCode = code.ToString();
                    }
                    else
                    {
                        uniCode = String.Empty;
                    }
                    categoryId = record.GetInt16(3);
                    category = categoryId ?? 0;
                    var parent = MappingSHImport.Instance.ConceptionGroup;
                    if (parent != null)
                    {
                        if (uniCode == String.Empty && category == 0)
                        {
                            ProductGroup entity = MappingSHImport.GetGroupByLocalId(id, ProductGroupType.DISHES, null);
                            if (entity != null)
                            {
                                // Parent is set and the entity registered with the delete flag
                                // unconditionally, even when the parent is already the
                                // ConceptionGroup.
                                entity.Parent = parent;
                                AddEntityForImport(entity, id, true);
                            }
                        }
                        else
                        {
                            Data.Product entity = MappingSHImport.GetProductByLocalId(id, ProductType.DISH, null);
                            if (entity != null)
                            {
                                entity.Parent = parent;
                                AddEntityForImport(entity, id, true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the payments for one cheque: it sums the base-currency amounts per currency code
        /// and produces one ExternalOrderPayment per currency. For example, rows (1, 100), (1, 50),
        /// (2, 30) and (null, 20) give two payments: currency 1 with 150 and currency 2 with 30.
        /// </summary>
        private sealed class ExternalOrderPaymentBuilder : Defines
        {
            private readonly List<ExternalOrderPayment> m_payments = new List<ExternalOrderPayment>();

            public ExternalOrderPaymentBuilder(DbiDatabase db, int systemNumber)
            {
                // The system number is an int, so formatting it into the SQL gives a numeric
                // literal in the WHERE clause.
                string sql = String.Format("SELECT * FROM {0} WHERE Sys_Num = {1}", new DefaultPaymentRecordCreator().TableName, systemNumber);
                using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, sql))
                {
                    cursor.SetToBegin();
                    DefaultPaymentRecord record = (DefaultPaymentRecord)cursor.CreateRecord();
                    Dictionary<int, decimal> currencyToSum = new Dictionary<int, decimal>();
                    while (cursor.GetNextRecordNoLock(record.Record))
                    {
                        short? currency = record.GetCurrencyNullable();
                        // Rows without a currency are skipped entirely, so their amounts are not
                        // counted.
                        if (currency == null) continue;

                        double? sum = record.GetBaseCurrencySum();
                        // A null sum counts as 0, so the currency still produces a payment entry.
                        if (sum == null) sum = 0;

                        decimal decimalSum;
                        if (currencyToSum.TryGetValue((int) currency.Value, out decimalSum))
                        {
                            // Each row is rounded with RoundHalfUp before it is added, so the
                            // total is a sum of rounded amounts, not a rounded sum.
                            decimalSum += RoundHalfUp(sum.Value);
                            currencyToSum[(int)currency.Value] = decimalSum;
                        }
                        else
                        {
                            currencyToSum.Add((int) currency.Value, RoundHalfUp(sum.Value));
                        }
                    }
                    foreach (var currencyToSumPair in currencyToSum)
                    {
                        ExternalOrderPayment externalOrderPayment = new ExternalOrderPayment
                        {
                            PaymentTypeId = currencyToSumPair.Key,
                            Sum = currencyToSumPair.Value
                        };
                        m_payments.Add(externalOrderPayment);
                    }
                }
            }

            public List<ExternalOrderPayment> Payments
            {
                get { return m_payments; }
            }
        }

        /// <summary>
        /// Builds the order items for one cheque. ItemNumber counts every row read, including rows
        /// dropped for a zero amount, so the numbers can have gaps. Each modifier row gets the
        /// ItemNumber of the last non-modifier row in SoldWithItemNumber. For example, dish,
        /// modifier, modifier, dish give 1, 2, 3, 4 with links null, 1, 1, null.
        /// </summary>
        private sealed class ExternalOrderItemBuilder : Defines
        {
            private readonly List<ExternalOrderItem> m_items = new List<ExternalOrderItem>();

            public ExternalOrderItemBuilder(DbiDatabase db, int systemNumber)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendFormat("SELECT * FROM {0} WHERE Sys_Num = {1}", new DefaultSaleRecordCreator().TableName, systemNumber);
                using (DbiCursor cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, sql.ToString()))
                {
                    cursor.SetToBegin();
                    int index = 1;
                    int mainDishIndex = 0;
                    DefaultSaleRecord record = (DefaultSaleRecord)cursor.CreateRecord();
                    while (cursor.GetNextRecordNoLock(record.Record))
                    {
                        var modifier = record.GetModifier();
                        var quantity = record.GetQuantity();
                        var price = record.GetPrice();
                        if (!modifier)
                        {
                            // Reset before the item is built, so a main dish never points to the
                            // previous dish.
                            mainDishIndex = 0;
                        }
                        ExternalOrderItem externalOrderItem =
                            new ExternalOrderItem
                            {
                                DishId = record.GetSaleId(),
                                Amount = quantity.HasValue ? RoundHalfUp(quantity.Value) : (decimal?)null,
                                Price = price.HasValue ? RoundHalfUp(price.Value) : (decimal?)null,
                                SumWithDiscount = (decimal?) record.GetRealPrice(),
                                ItemNumber = index,
                                SoldWithItemNumber =
                                    mainDishIndex != 0
                                        ? new Nullable<int>(mainDishIndex)
                                        : null
                            };
                        // SumWithDiscount becomes the real price times the rounded amount. For
                        // example, a real price of 2.5 and an amount of 4 give 10.
                        externalOrderItem.SumWithDiscount =
                            externalOrderItem.SumWithDiscount.GetValueOrFakeDefault()*
                            externalOrderItem.Amount.GetValueOrFakeDefault();
                        // Zero-amount rows are not added, but index still advances and
                        // mainDishIndex is still updated below.
                        if (externalOrderItem.Amount.GetValueOrFakeDefault() != 0)
                        {
                            m_items.Add(externalOrderItem);
                        }
                        if (!modifier)
                        {
                            // Set after the item is added, so following modifier rows link to this
                            // row's number even if the row itself was dropped.
                            mainDishIndex = index;
                        }
                        index++;
                    }
                }
            }

            public List<ExternalOrderItem> Items
            {
                get { return m_items; }
            }
        }

        /// <summary>
        /// Builds one ExternalOrder from a cheque record: a header from the cheque fields, then
        /// items and payments queried by cheque id from the database behind the record's cursor.
        /// </summary>
        private sealed class ExternalOrderBuilder
        {
            private ExternalOrder m_externalOrder;

            public ExternalOrderBuilder(DefaultChequeRecord record)
            {
                // The open time comes from OpenDate and OpenTime, the close time from RealDate and
                // CloseTime.
                DateTime? openDateTime = RetrieveDateTime(record.Record, record.OpenDate, record.OpenTime);
                DateTime? closeDateTime = RetrieveDateTime(record.Record, record.RealDate, record.CloseTime);
                // .Value on the cheque number throws when it is null. The third constructor
                // argument is always 0, and the waiter and cashier ids are turned into strings by
                // concatenation.
                m_externalOrder = new ExternalOrder(record.GetChequeNumber().Value, ParseTableNumber(record.GetTable()), 0,
                                                    (record.GetWaiterId()) + "",
                                                    (record.GetCashierId()) + "",
                                                    openDateTime,
                                                    closeDateTime);
                if (record.NumberOfGuests != null)
                {
                    m_externalOrder.NumGuests = record.NumberOfGuests.Value;
                }

                var systemNumber = record.GetChequeId();
                var externalOrderItemBuilder = new ExternalOrderItemBuilder(record.Record.Cursor.Database, systemNumber);
                // Cleared before AddRange, so the order holds only the rows read for this cheque.
                m_externalOrder.Items.Clear();
                m_externalOrder.Items.AddRange(externalOrderItemBuilder.Items);

                var externalOrderPaymentBuilder = new ExternalOrderPaymentBuilder(record.Record.Cursor.Database, systemNumber);
                m_externalOrder.Payments.Clear();
                m_externalOrder.Payments.AddRange(externalOrderPaymentBuilder.Payments);
            }

            public ExternalOrder ExternalOrder
            {
                get { return m_externalOrder; }
            }

            /// <summary>
            /// Keeps the date part of dateField and replaces the time when timeField parses. For
            /// example, "14:35:10" gives hour 14, minute 35, second 10 on that day, with
            /// milliseconds dropped. When parsing fails, dateField is returned unchanged, including
            /// its own time.
            /// </summary>
            private static DateTime RetrieveDateTime(DbiRecord record, DateTime dateField, string timeField)
            {
                var resultDateTime = dateField;
                DateTime time;
                if (DateTime.TryParse(timeField, out time))
                {
                    resultDateTime = new DateTime(resultDateTime.Year, resultDateTime.Month, resultDateTime.Day,
                                                  time.Hour, time.Minute, time.Second);
                }
                return resultDateTime;
            }

            /// <summary>
            /// Parses only the leading digits: "12A" gives 12, while "A12" and "" give 0. A digit
            /// run too long for an int, such as "99999999999", fails TryParse and gives 0. The
            /// input must not be null, because Length is read first.
            /// </summary>
            private static int ParseTableNumber(string tableNumber)
            {
                int i = 0;
                for (; i < tableNumber.Length; ++i)
                {
                    if (!Char.IsDigit(tableNumber, i)) break;
                }
                tableNumber = tableNumber.Substring(0, i);
                int res = 0;
                Int32.TryParse(tableNumber, out res);
                return res;
            }
        }
    }
}
