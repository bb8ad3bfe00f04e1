/*
 * Builds the table that links codes from the external system to local catalog entities
 * (categories, dishes, modifiers, their groups, payment types and cooking places) for one import
 * run, checks it for clashing codes, and saves the collected entities with any new mapping
 * elements. InitImport sets up the shared static Instance. TestBeforImport loads the stored
 * mapping elements into the per-kind dictionaries. While the incoming data is read, the static
 * lookups and AddEntityForImport work through that Instance. ImportEntities then sorts what was
 * collected, asks for confirmation and calls the services, and EndImport clears Instance. A "No"
 * answer or an unresolved code clash throws BrarovoException and stops the run.
 */
namespace Brarovo.StoreHouseInterface {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    using log4net;

    using Brarovo.Data;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Data;
    using Brarovo.StoreHouseInterface.Properties;
    using Brarovo.UI.Common.Helpers;

    /// <summary>
    /// Сопоставление справочников при импорте данных из внешней системы
    /// </summary>
    public class MappingSHImport : MappingSH {
        /// <summary>
        /// Логгер
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(MappingSHImport));

        /// <summary>
        /// Экземпляр объекта для операций с использованием контекста.
        /// </summary>
        public static MappingSHImport Instance { get; private set; }

        /// <summary>
        /// Импортировать удаленные товары.
        /// </summary>
        public bool ImportDeleletedItems { get; set; }

        /// <summary>
        /// Импортировать типы оплат
        /// </summary>
        public bool ImportPaymentTypes { get; set; }

        /// <summary>
        /// Данные для импорта (ключ - имя типа + код внешней системы, значение - объект для импорта). 
        /// </summary>
        private readonly Dictionary<string, PersistedEntity> entityForImport = new Dictionary<string, PersistedEntity>();

        /// <summary>
        /// Объекты на исправление их кодов внешних систем (ключ - id объекта, значение - сам объект). 
        /// </summary>
        private readonly Dictionary<Guid, PersistedEntity> entityForCorrection = new Dictionary<Guid, PersistedEntity>();

        /// <summary>
        /// Продукты по внешним системам. 
        /// </summary>
        private readonly Dictionary<long, ProductTreeEntity> productsExternalToEntity = new Dictionary<long, ProductTreeEntity>();

        /// <summary>
        /// Модификаторы по внешним системам. 
        /// </summary>
        private readonly Dictionary<long, ProductTreeEntity> modifiersExternalToEntity = new Dictionary<long, ProductTreeEntity>();

        /// <summary>
        /// Категории по внешним системам. 
        /// </summary>
        private readonly Dictionary<long, ProductCategory> categoriesExternalToEntity = new Dictionary<long, ProductCategory>();

        /// <summary>
        /// Типы оплат по внешним системам.
        /// </summary>
        private readonly Dictionary<long, PaymentType> paymentTypeExternalToEntity = new Dictionary<long, PaymentType>();

        /// <summary>
        /// Цеха по внешней системе
        /// </summary>
        private readonly Dictionary<long, CookingPlaceType> cookingTypeExternalToEntity = new Dictionary<long, CookingPlaceType>();

        /// <summary>
        /// Инициализация сопоставления для импорта
        /// </summary>
        public static void InitImport() {
            // Replaces any previous session, so every dictionary starts empty; modifiers are not
            // treated as dishes and payment types are not imported unless the caller changes these
            // flags afterwards.
            Instance = new MappingSHImport {
                TreatModifierAsDish = false,
                ImportPaymentTypes = false
            };
        }

        /// <summary>
        /// Окончание импорта
        /// </summary>
        public static void EndImport() {
            // After this, every static lookup below fails, because each one reads its dictionaries
            // through Instance.
            Instance = null;
        }

        /// <summary>
        /// Проверка перед импортом
        /// </summary>
        public void TestBeforImport(Conception newConception, bool importMenu, bool importSales) {
            // Loads every stored mapping element of the transfer type for the target conception;
            // the base class keeps them so that later checks can read mappings and Conception.
            var allMappings = TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, null, newConception).CallSync();
            SetMapping(allMappings, newConception);

            foreach (var mappingElement in allMappings) {
                // External codes are stored as strings but keyed as numbers here, so a non-numeric
                // code makes long.Parse throw and ends the check.
                var externalId = long.Parse(mappingElement.ExternalElementId);
                var entity = EntityManager.INSTANCE.Get(mappingElement.NativeElementId);
                // Each stored element goes into the dictionary for its kind, and its stored
                // element type picks between dishes and modifiers; a code clash already shows up
                // at this point.
                this.AddEntityToMap(entity, externalId, mappingElement.ElementType);
            }

            // If no stored element maps a dish or dish group, yet the conception has products that
            // could be exported, those products have no external keys; the user must agree to
            // continue or the import is aborted.
            if (productsExternalToEntity.Count == 0 && GetExportibleProducts(this.mappings, Conception).Count != 0) {
                var mesange = new StringBuilder();
                mesange.AppendLine(Resources.ImportMenuHaveElementsWhisoutKeys);
                mesange.AppendLine(Resources.ImportMenuWarningToEditKeys);
                mesange.AppendLine(Resources.ImportMenuContinueImport);
                if (GuiUtil.ShowYesNoMessageBox(null, mesange.ToString(), Resources.ImportMenuWarning) != DialogResult.Yes) {
                    throw new BrarovoException(mesange.ToString());
                }
            }
        }

        /// <summary>
        /// Добавление сопоставления
        /// </summary>
        private void AddEntityToMap(PersistedEntity entity, long externalId, string externalType) {
            // Dispatches by runtime type; an entity of any other type is skipped and takes no part
            // in clash checks.
            if (entity is ProductCategory) {
                this.AddCategoryToMap(entity as ProductCategory, externalId);
            } else if (entity is ProductTreeEntity) {
                this.AddProductToMap(entity as ProductTreeEntity, externalId, externalType);
            } else if (entity is PaymentType) {
                this.AddPaymentTypeToMap(entity as PaymentType, externalId);
            } else if (entity is CookingPlaceType) {
                this.AddCookingTypeToMap(entity as CookingPlaceType, externalId);
            }
        }

        /// <summary>
        /// Добавление типа оплаты в словарь сопоставлений при импорте
        /// </summary>
        private void AddPaymentTypeToMap(PaymentType entity, long externalId) {
            PaymentType existsEntity;
            // The first entity registered for a code keeps it; a later one goes to AddToMapFailed,
            // which either accepts it, asks the user, or throws.
            if (!this.paymentTypeExternalToEntity.TryGetValue(externalId, out existsEntity)) {
                this.paymentTypeExternalToEntity.Add(externalId, entity);
            } else {
                this.AddToMapFailed(entity, existsEntity, externalId, Resources.ImportMenuTwoPayments);
            }
        }

        /// <summary>
        /// Добавление категории в словарь сопоставлений при импорте
        /// </summary>
        private void AddCategoryToMap(ProductCategory entity, long externalId) {
            ProductCategory existsEntity;
            // Same first-wins rule as for payment types, with the category-specific clash message.
            if (!this.categoriesExternalToEntity.TryGetValue(externalId, out existsEntity)) {
                this.categoriesExternalToEntity.Add(externalId, entity);
            } else {
                this.AddToMapFailed(entity, existsEntity, externalId, Resources.ImportMenuTwoCategory);
            }
        }

        /// <summary>
        /// Добавление цеха в словарь сопоставлений при импорте
        /// </summary>
        private void AddCookingTypeToMap(CookingPlaceType entity, long externalId) {
            CookingPlaceType existsEntity;
            // Same first-wins rule, with the cooking-place clash message.
            if (!this.cookingTypeExternalToEntity.TryGetValue(externalId, out existsEntity)) {
                this.cookingTypeExternalToEntity.Add(externalId, entity);
            } else {
                this.AddToMapFailed(entity, existsEntity, externalId, Resources.ImportMenuTwoCocking);
            }
        }

        /// <summary>
        /// Добавление блюда в словарь сопоставлений при импорте
        /// </summary>
        private void AddProductToMap(ProductTreeEntity entity, long externalId, string externalType) {
            // Picks the dishes or the modifiers dictionary, because dishes and modifiers have
            // separate code spaces and one code may appear in both.
            Dictionary<long, ProductTreeEntity> needDictionary = null;
            // блюда из экспорта
            if (!string.IsNullOrEmpty(externalType)) {
                // A stored element type decides the side by itself; for example, a dish group
                // element lands in productsExternalToEntity whatever the entity's own flags say.
                if (externalType == MappingConst.R_KEEPER_DISH.Name || externalType == MappingConst.R_KEEPER_DISH_GROUP.Name) {
                    needDictionary = this.productsExternalToEntity;
                } else if (externalType == MappingConst.R_KEEPER_MODIFIER.Name || externalType == MappingConst.R_KEEPER_MODIFIER_GROUP.Name) {
                    needDictionary = this.modifiersExternalToEntity;
                }
            }

            // блюда из импорта
            if (needDictionary == null) {
                // Entities queued during import arrive with a null type, so their own modifier
                // flags, read together with TreatModifierAsDish, choose the side.
                if (entity is Product) {
                    var product = entity as Product;
                    needDictionary = IsModifierProduct(product, this.TreatModifierAsDish) ? modifiersExternalToEntity : productsExternalToEntity;
                } else if (entity is ProductGroup) {
                    var group = entity as ProductGroup;
                    needDictionary = IsModifierGroup(group, TreatModifierAsDish) ? modifiersExternalToEntity : productsExternalToEntity;
                }
            }

            ProductTreeEntity alreadyExistsEntity;
            if (!needDictionary.TryGetValue(externalId, out alreadyExistsEntity)) {
                needDictionary.Add(externalId, entity);
            } else {
                // Picks the clash message for modifiers or for dishes by checking which dictionary
                // instance was used.
                this.AddToMapFailed(entity, alreadyExistsEntity, externalId, ReferenceEquals(needDictionary, this.modifiersExternalToEntity) ? Resources.ImportMenuTwoModify : Resources.ImportMenuTwoProduct);
            }
        }

        /// <summary>
        /// Добавление проблемного сопоставления
        /// </summary>
        private void AddToMapFailed(PersistedEntity entity, PersistedEntity entitySecond, long externalId, string name) {
            // The same entity already holds this code, so this is no real clash, only a possible
            // code change against its stored mapping.
            if (entity.Id == entitySecond.Id) {
                MappingElement mappingElement;
                // An entity with no stored mapping element, such as one first seen in this import,
                // is accepted without a question.
                if (!this.mappings.TryGetValue(entitySecond.Id, out mappingElement)) {
                    return;
                }

                var oldCode = long.Parse(mappingElement.ExternalElementId);
                // The stored code equals the new one, e.g. stored "10" and new 10, so nothing
                // changes.
                if (externalId == oldCode) {
                    return;
                }

                var message = new StringBuilder();
                // The stored code differs, e.g. 10 stored and 12 incoming; the user must confirm
                // the change from oldCode to externalId, or the import is aborted.
                message.AppendFormat(Resources.ImportMenuChangeCodeWarning, MappingErrorStatus.GetName(entity), oldCode, externalId);
                if (GuiUtil.ShowYesNoMessageBox(null, message.ToString(), Resources.ImportMenuWarning) != DialogResult.Yes) {
                    throw new BrarovoException(message.ToString());
                }
                return;
            }

            // Two different entities with one code are let through only when duplicate keys are
            // enabled in the settings and both entities show the same name.
            if (MappingSettings.Instance.EnableDublicateKeysImport && MappingErrorStatus.GetName(entity) == MappingErrorStatus.GetName(entitySecond)) {
                return;
            }

            // Any other clash is fatal: the message names both entities and the shared code.
            var errorText = new StringBuilder();
            errorText.AppendLine(Resources.ImportMenuUnableToContinue);
            errorText.AppendFormat(Resources.ImportMenuTwoCodes, name, MappingErrorStatus.GetName(entity), MappingErrorStatus.GetName(entitySecond), externalId);
            throw new BrarovoException(errorText.ToString());
        }

        /// <summary>
        /// Добавляет объект для импорта по ключу (тип сопоставления + код внешней системы)
        /// </summary>
        /// <typeparam name="T">Тип наследников PersistedEntity</typeparam>
        /// <param name="entity">Некоторая информация об экстернальной сущности. Может быть null</param>
        /// <param name="itemId">Id внешней сущности</param>
        /// <param name="delete">Метка на удаление</param>
        public void AddEntityForImport<T>(T entity, int itemId, bool delete) where T : PersistedEntity {
            // A null entity is silently ignored, so callers can pass a failed lookup straight in.
            if (entity == null) {
                return;
            }

            // The key is the mapping type name, an underscore and the code; with a type name T and
            // code 15 it is "T_15". ImportEntities splits at the first underscore, so this relies
            // on the type name containing none.
            var keyMapping = MappingSH.GetMappingTypeName(entity, MappingConst.R_KEEPER_TRANSFER_TYPE.Name) + "_" + itemId;
            // The deletion mark is written onto the entity itself, so it travels with the object
            // to the service call.
            entity.Deleted = delete;
            PersistedEntity existEmEntity;
            // A second entity with the same type and code replaces the first, so the last one
            // queued wins.
            if (this.entityForImport.TryGetValue(keyMapping, out existEmEntity)) {
                this.entityForImport[keyMapping] = entity;
            } else {
                this.entityForImport.Add(keyMapping, entity);
            }

            // Also registers the code in the per-kind dictionary with no stored type, so the
            // entity's own flags pick dishes or modifiers and clashes are checked at once.
            this.AddEntityToMap(entity, itemId, null);
        }

        /// <summary>
        /// Добавляет объект для исправления
        /// </summary>
        public void AddEntityForCorrection(PersistedEntity entity) {
            // Entities are keyed by Id, so queuing the same entity twice keeps only the first
            // reference.
            if (!this.entityForCorrection.ContainsKey(entity.Id)) {
                this.entityForCorrection.Add(entity.Id, entity);
            }
        }

        /// <summary>
        /// Get mapping type name by ProductType and ProductGroupType
        /// </summary>
        private string GetMappingTypeName<T>(ProductType productType, ProductGroupType? groupType) where T : PersistedEntity {
            // "?" is returned for any type other than the four handled below.
            var name = "?";
            if (typeof(T) == typeof(ProductCategory)) {
                name = MappingConst.R_KEEPER_CATEGORY.Name;
            } else if (typeof(T) == typeof(PaymentType)) {
                name = MappingConst.R_KEEPER_PAYMENT_TYPE.Name;
            } else if (typeof(T) == typeof(Product)) {
                // Only the MODIFIER product type maps to the modifier name; a null or any other
                // type counts as a dish.
                if (productType != null && productType == ProductType.MODIFIER) {
                    name = MappingConst.R_KEEPER_MODIFIER.Name;
                } else {
                    name = MappingConst.R_KEEPER_DISH.Name;
                }
            } else if (typeof(T) == typeof(ProductGroup)) {
                // A group counts as a modifier group only when a type is given and equals
                // MODIFIERS; no type means a dish group.
                if (groupType.HasValue && groupType.Value == ProductGroupType.MODIFIERS) {
                    name = MappingConst.R_KEEPER_MODIFIER_GROUP.Name;
                } else {
                    name = MappingConst.R_KEEPER_DISH_GROUP.Name;
                }
            }

            return name;
        }

        /// <summary>
        /// Установка типа оплаты по id
        /// </summary>
        public static PaymentType SetPaymentTypeByLocalId(int id, string name, int parentId, string code, bool deleted) {
            // определяем группу типа оплаты по Id
            var group = GetPaymentGroup(parentId);
            // An unknown parent group id stops the import with a plain Exception that carries that
            // id.
            if (group == null) {
                throw new Exception(string.Format(Resources.ImportMenuUnknownPaymentGroup, parentId));
            }

            PaymentType tp;
            // A code already mapped to a payment type reuses it. The type is queued for import
            // again only when its name or its deletion mark differ from the incoming values.
            if (Instance.paymentTypeExternalToEntity.TryGetValue(id, out tp)) {
                if (tp.NameLocal != name || tp.Deleted != deleted) {
                    tp.LocalId = id;
                    tp.Deleted = deleted;
                    Instance.AddEntityForImport(tp, id, deleted);
                }

                return tp;
            }

            // Looks for an existing type of the same group. In the cash group any cash type
            // matches whatever its name; in other groups the local name must also match. So an
            // incoming "Visa" of group CARD matches only a card type named "Visa".
            var useConceptionClass = EntityManager.INSTANCE.GetAll<PaymentType>(t => t.PaymentGroup == group && (group == PaymentGroup.CASH || name == t.NameLocal)).FirstOrDefault();
            if (useConceptionClass == null) {
                // No match was found, so a new type is created whose class follows the group.
                // WRITEOFF and NON_CASH both create a CreditPaymentType in the NON_CASH group.
                if (group == PaymentGroup.CASH) {
                    useConceptionClass = new CashPaymentType(Guid.NewGuid(), new LocalizableValue(name), true, null, true, PaymentGroup.CASH, PaymentProcessingType.INTERNAL, null);
                } else if (group == PaymentGroup.CARD) {
                    useConceptionClass = new NonCashPaymentType(Guid.NewGuid(), new LocalizableValue(name), true, null, true, PaymentGroup.CARD, PaymentProcessingType.INTERNAL, null);
                } else if (group == PaymentGroup.WRITEOFF) {
                    useConceptionClass = new CreditPaymentType(Guid.NewGuid(), new LocalizableValue(name), false, null, false, PaymentGroup.NON_CASH, PaymentProcessingType.INTERNAL, null, null);
                } else if (group == PaymentGroup.NON_CASH) {
                    useConceptionClass = new CreditPaymentType(Guid.NewGuid(), new LocalizableValue(name), false, null, false, PaymentGroup.NON_CASH, PaymentProcessingType.INTERNAL, null, null);
                }
            }

            // LocalId takes the external code, and the type is queued under that code with its
            // deletion mark.
            useConceptionClass.LocalId = id;
            useConceptionClass.Deleted = deleted;
            Instance.AddEntityForImport(useConceptionClass, id, deleted);

            return useConceptionClass;
        }

        /// <summary>
        /// Поиск категории по имени
        /// </summary>
        public static ProductCategory FindCategoryByName(string name) {
            // Compares local names exactly and returns the first match, or null when no category
            // has that name.
            return EntityManager.INSTANCE.GetAll<ProductCategory>().FirstOrDefault(category => category.NameLocal == name);
        }

        /// <summary>
        /// Поиск категории по коду категории во внешней системе
        /// </summary>
        public static ProductCategory GetCategoryByLocalId(int value) {
            ProductCategory category;
            // Returns null for a code that has no mapping yet, which tells the caller to create a
            // new category.
            if (!Instance.categoriesExternalToEntity.TryGetValue(value, out category)) {
                return null;
            }

            return category;
        }

        /// <summary>
        /// Поиск цеха по коду цеха во внешней системе
        /// </summary>
        public static CookingPlaceType GetCookingTypeByLocalId(int value) {
            CookingPlaceType cookingType;
            // Returns null for an unmapped code, just like the category lookup.
            if (!Instance.cookingTypeExternalToEntity.TryGetValue(value, out cookingType)) {
                return null;
            }

            return cookingType;
        }

        /// <summary>
        /// Поиск продукта по коду продукта в R_Keeper
        /// </summary>
        public static Product GetProductByLocalId(int value, ProductType type, string newName) {
            // ProductType is compared by reference, so only the MODIFIER instance itself selects
            // the modifiers dictionary.
            var procDictionary = ReferenceEquals(type, ProductType.MODIFIER) ? Instance.modifiersExternalToEntity : Instance.productsExternalToEntity;
            ProductTreeEntity productTree;
            if (procDictionary.TryGetValue(value, out productTree)) {
                // The code belongs to a group while a product is being read, and a new name is
                // given. The message variant depends on whether the stored group is a modifier
                // group and whether a modifier is requested.
                if (productTree is ProductGroup && newName != null) {
                    var isMod = (productTree as ProductGroup).Type == ProductGroupType.MODIFIERS;

                    string name;
                    if (isMod) {
                        name = ReferenceEquals(type, ProductType.MODIFIER)
                            ? Resources.ImportMenuTryImportTwoCodesGroupModToMod
                            : Resources.ImportMenuTryImportTwoCodesGroupModToProduct;
                    } else {
                        name = ReferenceEquals(type, ProductType.MODIFIER)
                            ? Resources.ImportMenuTryImportTwoCodesGroupToMod
                            : Resources.ImportMenuTryImportTwoCodesGroupToProduct;
                    }

                    var mesange = string.Format(name, MappingErrorStatus.GetName(productTree), value, newName);
                    if (GuiUtil.ShowYesNoMessageBox(null, mesange + Environment.NewLine + Resources.ImportMenuPerhapsDoubleProducts + Environment.NewLine + Resources.ImportMenuContinueImport, Resources.ImportMenuWarning) != DialogResult.Yes) {
                        throw new BrarovoException(mesange);
                    }

                    // After the user agrees, the code is taken from the old group. The group is
                    // queued for correction so its stored mapping can later be offered for
                    // deletion, and null lets the caller create a new product under this code.
                    procDictionary.Remove(value);
                    Instance.AddEntityForCorrection(productTree);
                    return null;
                }

                // When no new name is given, a group found under the code yields null through the
                // cast, not a dialog.
                return productTree as Product;
            }

            return null;
        }

        /// <summary>
        /// Поиск группы по коду группы в R_Keeper
        /// </summary>
        public static ProductGroup GetGroupByLocalId(int value, ProductGroupType type, string newName) {
            // Mirrors GetProductByLocalId for groups; here the enum decides between the modifiers
            // and the dishes dictionary.
            var procDictionary = type == ProductGroupType.MODIFIERS ? Instance.modifiersExternalToEntity : Instance.productsExternalToEntity;
            ProductTreeEntity productTree;
            if (procDictionary.TryGetValue(value, out productTree)) {
                // The code belongs to a product, not a group; the message variant depends on
                // whether the stored product is a modifier and whether a modifier group is
                // requested.
                if (productTree is Product && newName != null) {
                    string name;
                    if ((productTree as Product).Type == ProductType.MODIFIER) {
                        name = type == ProductGroupType.MODIFIERS ? Resources.ImportMenuTryImportTwoCodesModToGroupMod : Resources.ImportMenuTryImportTwoCodesModToGroup;
                    } else {
                        name = type == ProductGroupType.MODIFIERS
                            ? Resources.ImportMenuTryImportTwoCodesProductToGroupMod
                            : Resources.ImportMenuTryImportTwoCodesProductToGroup;
                    }

                    if (GuiUtil.ShowYesNoMessageBox(null, string.Format(name, MappingErrorStatus.GetName(productTree), value, newName) + Environment.NewLine + Resources.ImportMenuPerhapsDoubleProducts + Environment.NewLine + Resources.ImportMenuContinueImport, Resources.ImportMenuWarning) != DialogResult.Yes) {
                        throw new BrarovoException(name);
                    }

                    // As for products: the code is freed, the old product is queued for
                    // correction, and null lets the caller create the group.
                    procDictionary.Remove(value);
                    Instance.AddEntityForCorrection(productTree);
                    return null;
                }

                return productTree as ProductGroup;
            }

            return null;
        }

        /// <summary>
        /// Импорт данных
        /// </summary>
        public void ImportEntities() {
            // The edited lists are never filled, so they are sent empty; every queued entity goes
            // through the new lists, whether it already exists or not.
            var newCategories = new List<ByValue<ProductCategory>>();
            var deletedCategories = new List<ProductCategory>();
            var editedCategories = new List<ProductCategory>();
            var newProducts = new List<ByValue<Product>>();
            var deletedProducts = new List<Product>();
            var editedProducts = new List<Product>();
            var newGroups = new List<ByValue<ProductGroup>>();
            var deletedGroups = new List<ProductGroup>();
            var editedGroups = new List<ProductGroup>();
            var newPaymentTypes = new List<PaymentType>();
            var newMap = new Dictionary<Guid, MappingElement>();
            var newMapList = new List<ByValue<MappingElement>>();
            var productWereNull = false;

            // поиск категории для объектов без категории
            var emptyCategory = mappings.Where(item => item.Value.ExternalElementId == "0" && EntityManager.INSTANCE.Contains<ProductCategory>(item.Key)).Select(item => EntityManager.INSTANCE.Get<ProductCategory>(item.Key)).FirstOrDefault();
            bool newEmptyCategory = false;
            if (emptyCategory == null) {
                // If none is stored, a queued category with code "0" is used; the key "T_0" splits
                // into type "T" and code "0".
                foreach (var pair in this.entityForImport.Where(i => i.Value is ProductCategory)) {
                    var mappingType = pair.Key.Substring(0, pair.Key.IndexOf('_'));
                    var externalIndent = pair.Key.Replace(mappingType + "_", "");
                    if (externalIndent == "0") {
                        emptyCategory = pair.Value as ProductCategory;
                        break;
                    }
                }
            }

            // Failing that, a category with the resource name is found or created;
            // newEmptyCategory marks that it still has no mapping and must be saved with one.
            if (emptyCategory == null) {
                newEmptyCategory = true;
                emptyCategory = FindCategoryByName(Resources.ImportMenuEmptyCategory) ?? new ProductCategory(Guid.NewGuid(), new LocalizableValue(Resources.ImportMenuEmptyCategory));
            }

            var newData = 0;
            foreach (var keyValue in this.entityForImport) {
                // Entities unknown to EntityManager are counted as created and get LocalId -1.
                if (!EntityManager.INSTANCE.Contains(keyValue.Value.Id)) {
                    newData++;
                    keyValue.Value.LocalId = -1;
                }
                var mappingType = keyValue.Key.Substring(0, keyValue.Key.IndexOf('_'));
                if (mappingType == MappingConst.R_KEEPER_CATEGORY.Name) {
                    newCategories.Add(new ByValue<ProductCategory>((ProductCategory)keyValue.Value));
                    if (keyValue.Value.Deleted) {
                        deletedCategories.Add((ProductCategory)keyValue.Value);
                    }
                } else if (mappingType == MappingConst.R_KEEPER_MODIFIER.Name || mappingType == MappingConst.R_KEEPER_DISH.Name) {
                    var product = (Product)keyValue.Value;
                    // A product with no category is moved into the empty category, and this is
                    // recorded so that category gets saved.
                    if (product.Category == null) {
                        productWereNull = true;
                        product.Category = emptyCategory;
                    }

                    newProducts.Add(new ByValue<Product>(product));
                    if (keyValue.Value.Deleted) {
                        deletedProducts.Add((Product)keyValue.Value);
                    }
                } else if (mappingType == MappingConst.R_KEEPER_DISH_GROUP.Name || mappingType == MappingConst.R_KEEPER_MODIFIER_GROUP.Name) {
                    newGroups.Add(new ByValue<ProductGroup>((ProductGroup)keyValue.Value));
                    if (keyValue.Value.Deleted) {
                        deletedGroups.Add((ProductGroup)keyValue.Value);
                    }
                } else if (mappingType == MappingConst.R_KEEPER_PAYMENT_TYPE.Name) {
                    newPaymentTypes.Add((PaymentType)keyValue.Value);
                } else {
                    // A type name outside these four branches aborts the whole import before
                    // anything is sent.
                    throw new BrarovoException(Resources.ImportMenuUnknownType);
                }

                var extId = keyValue.Key.Replace(mappingType + "_", "");
                MappingElement mappingVal;
                // An entity that already has a stored mapping element must keep its exact type and
                // code. Stored code 10 against new code 12, for example, logs both and throws.
                if (mappings.TryGetValue(keyValue.Value.Id, out mappingVal)) {
                    if (mappingVal.NativeElementId != keyValue.Value.Id || mappingVal.ElementType != mappingType || mappingVal.ExternalElementId != extId) {
                        Log.ErrorFormat("Was id={0}, type={1}, externalId={2}", mappingVal.NativeElementId, mappingVal.ElementType, mappingVal.ExternalElementId);
                        Log.ErrorFormat("New id={0}, type={1}, externalId={2}", keyValue.Value.Id, mappingType, extId);
                        throw new BrarovoException(string.Format(Resources.ImportMenuTryCodeChange, mappingVal.NativeElementId, mappingVal.ExternalElementId, extId));
                    }
                } else {
                    // Entities with no mapping get a new element tied to the current conception.
                    // newMap is keyed by entity Id, so two keys for one entity would throw on Add.
                    MappingElement map = new MappingElement(Guid.NewGuid(), MappingConst.R_KEEPER_TRANSFER_TYPE.Name, mappingType, keyValue.Value.Id, extId) {
                        Conception = Conception
                    };
                    newMap.Add(keyValue.Value.Id, map);
                    newMapList.Add(new ByValue<MappingElement>(map));
                }
            }

            // The empty category is saved and mapped with code "0" only if a product used it and
            // it had no stored or queued mapping.
            if (productWereNull && newEmptyCategory) {
                newCategories.Add(new ByValue<ProductCategory>(emptyCategory));
                var mapping = new MappingElement(Guid.NewGuid(), MappingConst.R_KEEPER_TRANSFER_TYPE.Name, GetMappingTypeName(emptyCategory, MappingConst.R_KEEPER_TRANSFER_TYPE.Name), emptyCategory.Id, "0") {
                    Conception = Conception
                };
                newMapList.Add(new ByValue<MappingElement>(mapping));
                newMap.Add(emptyCategory.Id, mapping);
            }

            var messag = new StringBuilder();
            // The summary counts new entities, new mapping elements and all entities sent; payment
            // types are counted only when their import is on. Answering "No" aborts before any
            // service call.
            messag.AppendFormat(Resources.ImportMenuCreateCount, newData, newMapList.Count);
            messag.AppendLine();
            messag.AppendFormat(Resources.ImportMenuUpdateCount, newCategories.Count + newProducts.Count + newGroups.Count);
            messag.AppendLine();
            if (ImportPaymentTypes) {
                messag.AppendFormat(Resources.ImportMenuCreatePayments, newPaymentTypes.Count);
            }

            messag.AppendLine(Resources.ImportMenuContinueImport);
            if (GuiUtil.ShowYesNoMessageBox(null, messag.ToString(), Resources.ImportMenuCaptionImport) != DialogResult.Yes) {
                throw new BrarovoException(Resources.ImportMenuInterapted);
            }

            // Проверяем, что объекты заносятся с правильным владельцем
            for (var firmVal = ConceptionGroup; firmVal != null; firmVal = firmVal.Parent) {
                newGroups.Add(new ByValue<ProductGroup>(firmVal));
            }

            // One synchronous call sends every category, product and group list together.
            ServiceClientFactory.ProductsService.UpdateProductsAndGroups(newCategories, deletedCategories, editedCategories, newProducts, deletedProducts, editedProducts, newGroups, deletedGroups, editedGroups).CallSync();

            // добавляем mapping
            if (newMapList.Count > 0) {
                Log.Info("Import " + newMapList.Count + " mapping elements");
                // Mapping elements are sent only after the catalog update call has returned.
                TransferServiceClientFactory.ImportService.ImportMappingElements(newMapList).CallSync();
            }

            if (ImportPaymentTypes) {
                this.DoImportPaymentTypes(newPaymentTypes);
            }

            if (this.entityForCorrection.Count > 0) {
                // Reloads the mappings so they include the elements just imported before the
                // corrected entities are looked up.
                InitMappings(Conception, MappingConst.R_KEEPER_TRANSFER_TYPE.Name, MappingSettings.Instance.EnableDublicateKeysImport);
                var mapping = this.entityForCorrection.Where(entity => mappings.ContainsKey(entity.Key)).Select(entity => mappings[entity.Key]).ToList();
                var message = new StringBuilder();
                // Lists at most five affected entities, each shown as "entity (code)", while the
                // question reports the full count.
                for (var i = 0; i < Math.Min(mapping.Count, 5); i++) {
                    if (i != 0) {
                        message.Append(Environment.NewLine + ", ");
                    }

                    message.AppendFormat("{0} ({1})", EntityManager.INSTANCE.Get(mapping[i].NativeElementId), mapping[i].ExternalElementId);
                }

                var result = GuiUtil.ShowYesNoMessageBox(null, string.Format(Resources.DeleleteFixedKeys, mapping.Count, message), Resources.ImportMenuCaptionImport);
                // The stored mapping elements of all corrected entities are deleted only when the
                // user agrees.
                if (result == DialogResult.Yes) {
                    TransferServiceClientFactory.ImportService.DeleteMappingElements(mapping);
                }
            }
        }

        /// <summary>
        /// Импорт типов оплат
        /// </summary>
        private void DoImportPaymentTypes(IEnumerable<PaymentType> paymentTypes) {
            var newTypes = new Dictionary<Guid, PaymentType>();
            var newPaymentTypes = new List<ByValue<PaymentType>>();
            foreach (var np in paymentTypes) {
                // The imported types are keyed by Id, so a type passed twice makes Add throw.
                newTypes.Add(np.Id, np);
                newPaymentTypes.Add(new ByValue<PaymentType>(np));
            }

            foreach (var et in EntityManager.INSTANCE.GetAll<PaymentType>()) {
                PaymentType pt;
                MappingElement map;
                // An existing type that is missing from the import but has a stored mapping is
                // looked up by that mapping and is not touched.
                if (!newTypes.TryGetValue(et.Id, out pt) && mappings.TryGetValue(et.Id, out map)) {
                    pt = EntityManager.INSTANCE.Get<PaymentType>(map.NativeElementId);
                }

                // ещё не удалён, но теперь в импорте его нет, значит был удалён
                if (pt == null) {
                    et.Deleted = true;
                    et.LocalId = -1;
                    newPaymentTypes.Add(new ByValue<PaymentType>(et));
                }
            }

            // New, updated and deleted payment types go to the service in one synchronous call.
            ServiceClientFactory.AccountingService.CreateOrUpdatePaymentTypes(newPaymentTypes).CallSync();
        }

        /// <summary>
        /// Локальный код блюда (продукта) по коду во внешней системе
        /// </summary>
        public int GetProductLocalIdByExternatId(long id, bool isModifier) {
            // Looks in the modifiers or the dishes code space and returns the LocalId of the
            // entity mapped there.
            var procDictionary = isModifier ? this.modifiersExternalToEntity : this.productsExternalToEntity;
            ProductTreeEntity productTree;
            if (procDictionary.TryGetValue(id, out productTree)) {
                return (int)productTree.LocalId;
            }

            // An unmapped code always throws, with a message that depends on whether a modifier or
            // a dish was requested.
            if (isModifier) {
                throw new BrarovoException(string.Format(Resources.ImportMenuFailedFindModify, id));
            }

            throw new BrarovoException(string.Format(Resources.ImportMenuFailedFindProduct, id));
        }
    }
}
