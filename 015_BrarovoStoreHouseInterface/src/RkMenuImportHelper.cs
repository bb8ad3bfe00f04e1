/*
 * Imports a parsed external menu (categories, dishes, dish groups, modifiers and modifier groups)
 * into local product categories, product groups and products, and keeps the code-to-entity mapping
 * elements in step. ImportMenuBySifr first loads the conception's existing mappings into per-table
 * dictionaries and prefetches the mapped entities. It then walks either the whole menu or, from
 * sales sessions, only the sold items and their ancestor groups. Each Process method finds the
 * entity through FindElement, creates or updates it, queues it with AddToImport (which also
 * records a mapping) and memoizes it by code in productsMap or modifiersMap. ImportUpdates then
 * sets parents from those maps and sends the queued entities, the new mappings and the conflicting
 * mappings to the services, in that order. InitMappings must therefore run before any Process
 * call, and MakeMenuItemsHierarhy after all of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.StoreHouseInterface.Menu;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Помощник загрузки из r_keeper в brarovo.
    /// </summary>    
    public partial class RkMenuImportHelper
    {
        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(RkMenuImportHelper));

        /// <summary>
        /// Existing and newly created mapping elements, keyed first by table name and then by
        /// integer external code. Dish groups share the dish table and modifier groups share the
        /// modifier table, so a group and an item with the same code meet in one dictionary.
        /// </summary>
        private readonly Dictionary<string, Dictionary<int, MappingElement>> mappings = new Dictionary<string, Dictionary<int, MappingElement>>();
        /// <summary>
        /// Mapping elements that lost a code collision; ImportUpdates deletes them through the
        /// import service. Only one element is kept per table and code.
        /// </summary>
        private readonly Dictionary<string, Dictionary<int, MappingElement>> conflictedMappings = new Dictionary<string, Dictionary<int, MappingElement>>();
        /// <summary>
        /// Entity Id to the first mapping element seen for it. AddModifiers uses it to tell
        /// bindings that come from imported modifiers apart from bindings made by hand.
        /// </summary>
        private readonly Dictionary<Guid, MappingElement> mappingToGuid = new Dictionary<Guid, MappingElement>();
        /// <summary>
        /// Entities queued for sending, keyed by Id. FindElement returns these before stored
        /// copies, so later steps in the same run see earlier edits.
        /// </summary>
        private readonly Dictionary<Guid, PersistedEntity> enitiesToImport = new Dictionary<Guid, PersistedEntity>();
        /// <summary>
        /// Only the mapping elements created in this run; ImportUpdates sends exactly these.
        /// </summary>
        private readonly Dictionary<string, Dictionary<int, MappingElement>> newMappings = new Dictionary<string, Dictionary<int, MappingElement>>();

        /// <summary>
        /// Dish codes from sales sessions, after replacement codes have been applied; filled by
        /// ProcessSessions.
        /// </summary>
        private HashSet<int> dishesInSales = new HashSet<int>();
        /// <summary>
        /// Codes of modifiers, and of items sold together with another item, taken from sales
        /// sessions.
        /// </summary>
        private HashSet<int> modifiersInSales = new HashSet<int>();

        /// <summary>
        /// Dishes and dish groups already processed in this run, by menu code. It makes the Process
        /// methods idempotent per code and later drives MakeMenuItemsHierarhy.
        /// </summary>
        private Dictionary<int, ProductTreeEntity> productsMap = new Dictionary<int, ProductTreeEntity>();
        /// <summary>
        /// The same memo for modifiers and modifier groups.
        /// </summary>
        private Dictionary<int, ProductTreeEntity> modifiersMap = new Dictionary<int, ProductTreeEntity>();

        /// <summary>
        /// Справочник product group
        /// </summary>
        private ProductGroup ConceptionGroup
        {
            get
            {
                // Null when no conception code was given or the conception has no groups; new
                // items then get a null root parent.
                if (conception != null && conception.ProductGroups.Count > 0)
                {
                    return conception.ProductGroups[0];
                }
                return null;
            }
        }

        /// <summary>
        /// Set at the start of ImportMenuBySifr; every Process and Load method reads from it.
        /// </summary>
        private RkMenu rkMenu;

        /// <summary>
        /// Built from the conception code and used to compute the Num value of each group, dish and
        /// modifier.
        /// </summary>
        private RkPrefixHelper prefixHelper;

        /// <summary>
        /// Found by local name from DefaultCookingPlaceName. Dishes use it as the fallback place,
        /// and deleted dishes always use it.
        /// </summary>
        private CookingPlaceType defaultCookingPlaceType;

        /// <summary>
        /// Null when ImportMenuBySifr gets an empty conception code; it then also filters the
        /// mapping request and is stored on every new mapping.
        /// </summary>
        private Conception conception;

        /// <summary>
        /// Chosen once by InitMeasureUnit and given as the main unit to every new dish and
        /// modifier.
        /// </summary>
        private MeasureUnit measureUnitPortion;

        /// <summary>
        /// Нужно ли переименовывать категории.
        /// </summary>
        public bool DontRanameProductCategory { get; set; }

        /// <summary>
        /// При импорте загрузить принтера приготовления.
        /// </summary>
        public bool LoadCookingPlaceFromMenu { get; set; }

        /// <summary>
        /// Название места приготовления по умолчанию.
        /// </summary>
        public string DefaultCookingPlaceName { get; set; }

        /// <summary>
        /// Переназначить принтеры приготовления. 
        /// </summary>
        public bool ReAssigneCookingPlace { get; set; }

        /// <summary>
        /// Загрузить удаленные элементы. 
        /// </summary>
        public bool LoadDeleted { get; set; }

        /// <summary>
        /// Запомнить элементы меню, которых не оказалось в выигруке меню.
        /// </summary>
        public bool MarkDeletedNotInMenu { get; set; }

        /// <summary>
        /// Загрузить только элементы которые действительно продавались.
        /// </summary>
        public bool LoadOnlyInSales { get; set; }

        /// <summary>
        /// Сессии из которых нужно брать что продавалос.
        /// </summary>
        private List<ExternalCafeSession> sessions;

        /// <summary>
        /// Создание категории и чтение из выгрузки.
        /// </summary>
        public RkMenu LoadMenu(string menuPath)
        {
            // The stream table is read only when cooking places are taken from the menu; otherwise
            // every dish gets the default place.
            List<RKDbType> dbTypesToLoad;
            if (!LoadCookingPlaceFromMenu)
            {
                dbTypesToLoad = new List<RKDbType>
                {
                    RKDbType.Categ,
                    RKDbType.Menu,
                    RKDbType.Modyfy
                };
            }
            else
            {
                dbTypesToLoad = new List<RKDbType>
                {
                    RKDbType.Categ,
                    RKDbType.Streams,
                    RKDbType.Menu,
                    RKDbType.Modyfy
                };
            }
            // Deleted records are requested when LoadDeleted is set, or when the helper already
            // holds a session list, because sold items may have been deleted from the menu since.
            return RkMenu.Load(menuPath, dbTypesToLoad, LoadDeleted || sessions != null);
        }

        /// <summary>
        /// Импорт меню.
        /// </summary>
        public void ImportMenuBySifr(string menuPath, string conceptionCode, List<ExternalCafeSession> newSessions)
        {
            // Parses the export with the current flags and forwards it to the overload that does
            // the work.
            ImportMenuBySifr(menuPath, conceptionCode, newSessions, LoadMenu(menuPath));
        }

        /// <summary>
        /// Импорт меню.
        /// </summary>
        public void ImportMenuBySifr(string menuPath, string conceptionCode,
            List<ExternalCafeSession> newSessions, RkMenu menu)
        {
            // Both fields are stored before any other step, because ProcessSessions and every
            // Process method read them.
            rkMenu = menu;
            sessions = newSessions;
            // With the non-caching provider the manager instance is reset, so the lookups below
            // start from a new instance.
            if (EntityManager.EntitiesProviderFactory is NonCacheEntitiesProviderFactory)
            {
                EntityManager.ResetInstance();
            }
            if (!String.IsNullOrEmpty(conceptionCode))
            {                
                // An empty or null code skips this lookup and leaves the conception null. A code
                // that matches no non-deleted conception stops the import before anything is
                // loaded.
                conception = EntityManager.INSTANCE.GetAllNotDeleted<Conception>()
                    .FirstOrDefault(i => i.Code == conceptionCode);
                if (conception == null)
                {
                    throw new BrarovoException(String.Format(Properties.Resources.RkMenuImportHelperTheCodeConceptNotFound,conceptionCode));
                }
                var tmp = ConceptionGroup;
            }
            // InitMappings must come first: it fills the mapping tables that FindElement reads,
            // and it returns the mapped entity Ids grouped by type.
            var prefetch = InitMappings();
            if (EntityManager.EntitiesProviderFactory is NonCacheEntitiesProviderFactory)
            {
                //Загрузка справочников
                EntityManager.INSTANCE.GetAll<CookingPlaceType>();
                // The results of the GetByIds calls below are not kept; each type's mapped Ids are
                // requested in one call instead of one Get per item later.
                var ncem = (NonCacheEntityManager) EntityManager.INSTANCE;
                //Загрузка категорий
                if (prefetch.ContainsKey(typeof (ProductCategory)))
                {
                    var items = ncem.GetByIds<ProductCategory>(prefetch[typeof (ProductCategory)]);
                }
                if (prefetch.ContainsKey(typeof (ProductGroup)))
                {
                    var items = ncem.GetByIds<ProductGroup>(prefetch[typeof (ProductGroup)]);
                }
                if (prefetch.ContainsKey(typeof (Product)))
                {
                    var items = ncem.GetByIds<Product>(prefetch[typeof (Product)]);
                }
            }
            prefixHelper = new RkPrefixHelper(conceptionCode);
            // With no default name set, defaultCookingPlaceType stays as it is. A name that
            // matches nothing leaves it null.
            if (!String.IsNullOrEmpty(DefaultCookingPlaceName))
            {
                defaultCookingPlaceType = EntityManager.INSTANCE.GetAllNotDeleted<CookingPlaceType>()
                    .FirstOrDefault(i => i.NameLocal == DefaultCookingPlaceName);
            }
            // The default place is required only when places do not come from the menu. With
            // LoadCookingPlaceFromMenu set, a missing default is allowed, and ProcessProduct
            // decides per dish.
            if (!LoadCookingPlaceFromMenu && defaultCookingPlaceType == null)
            {
                throw new BrarovoException(
                    String.Format(Properties.Resources.RkMenuImportHelperTheNameDebitPlaceNotFound,
                        DefaultCookingPlaceName));
            }
            // Must precede the Process calls, which put measureUnitPortion on new products.
            InitMeasureUnit();
            // Modifiers are loaded before products, so that AddModifiers in ProcessProduct can
            // find newly created modifier groups through the queue.
            if (!LoadOnlyInSales)
            {
                LoadCategories(LoadDeleted);
                LoadModifiers(LoadDeleted);
                LoadProducts(LoadDeleted);
            }
            // Runs whether or not the full load ran. With LoadOnlyInSales set and no sessions,
            // nothing is queued, and ImportUpdates only sets parents and sends nothing.
            if (sessions != null)
            {
                ProcessSessions();
            }
            ImportUpdates();
        }

        /// <summary>
        /// Обработка продаж
        /// </summary>   
        public static void ProcessReplaces(RkMenu menu, List<ExternalCafeSession> sessions)
        {
            // Maps each deleted item's code to its replacement code. ToDictionary throws if two
            // deleted entries carry the same code.
            var replaces = menu.MenuItemsDeleted
                .Where(item => item.Value.Replace.HasValue)
                .ToDictionary(item => item.Value.Sifr, item => item.Value.Replace.Value);
            //Изменение ключей
            foreach (ExternalOrderItem orderItem in sessions
                .SelectMany(externalCafeSession => externalCafeSession.Orders.SelectMany(order => order.Items))
                .Where(item => !item.IsModifier && !item.SoldWithItemNumber.HasValue)
                .Where(item => replaces.ContainsKey(item.DishId)))
            {
                // Replacement is a single step. If deleted dish 120 is replaced by 340, an item
                // with DishId 120 becomes 340, even when 340 is itself replaced. Modifiers and
                // items sold with another item keep their ids.
                orderItem.DishId = replaces[orderItem.DishId];
            }
        }

        /// <summary>
        /// Обработка продаж
        /// </summary>   
        private void ProcessSessions()
        {
            // Same replacement table as ProcessReplaces, built from the menu this helper holds.
            var replaces = rkMenu.MenuItemsDeleted
                .Where(item => item.Value.Replace.HasValue)
                .ToDictionary(item => item.Value.Sifr, item => item.Value.Replace.Value);
            foreach (ExternalOrderItem orderItem in sessions
                .SelectMany(externalCafeSession => externalCafeSession.Orders.SelectMany(order => order.Items)))
            {
                // Modifiers and items attached to another item are not replaced; they are later
                // looked up only among modifiers.
                if (orderItem.IsModifier || orderItem.SoldWithItemNumber.HasValue)
                {
                    modifiersInSales.Add(orderItem.DishId);
                }
                else
                {
                    if (replaces.ContainsKey(orderItem.DishId))
                    {
                        orderItem.DishId = replaces[orderItem.DishId];
                    }
                    dishesInSales.Add(orderItem.DishId);
                }
            }
            var createdDishes = 0;
            var createdDeletedDishes = 0;
            var createdModifiers = 0;
            var dishesNotExist = new HashSet<int>();
            var modifiersNotExist = new HashSet<int>();
            foreach (int key in dishesInSales)
            {
                MenuItem product;
                // A code found among active items but pointing to a group falls through to the
                // deleted-item check. It counts as missing unless a deleted entry has that code
                // too.
                if (rkMenu.MenuItems.TryGetValue(key, out product) && !product.IsGroup)
                {
                    createdDishes++;
                    // Loads the dish's ancestor groups and its modifier group before the dish
                    // itself.
                    ProcessProductDeep(rkMenu.MenuItems[key]);
                }
                else if (rkMenu.MenuItemsDeleted.ContainsKey(key))
                {
                    createdDeletedDishes++;
                    // Deleted dishes are created or updated with Deleted set and the default
                    // cooking place.
                    ProcessDeletedProductDeep(rkMenu.MenuItemsDeleted[key]);
                }
                else
                {
                    dishesNotExist.Add(key);
                }
            }
            
            foreach (int modKey in modifiersInSales)
            {
                ModifierItem modifier;
                // Only non-group active modifiers are loaded; deleted modifiers are not looked up
                // here.
                if (rkMenu.Modifiers.TryGetValue(modKey, out modifier) && !modifier.IsGroup)
                {
                    createdModifiers++;
                    ProcessModifierDeep(rkMenu.Modifiers[modKey]);
                }
                else
                {
                    modifiersNotExist.Add(modKey);
                }
            }
            Log.InfoFormat("createdDishes={0}, createdDeletedDishes={1}, createdModifiers={2}, dishesNotExist={3}, modifiersNotExist={4}",
                createdDishes, createdDeletedDishes, createdModifiers, dishesNotExist.Count, modifiersNotExist.Count);
            // Missing codes are only logged; the import continues with what was found.
            if (dishesNotExist.Count > 0 || modifiersNotExist.Count > 0)
            {
                Log.ErrorFormat("Munu not ful: dishesNotExist={0}, modifiersNotExist={1}", dishesNotExist.Count, modifiersNotExist.Count);
            }
        }

        /// <summary>
        /// История
        /// </summary>
        private void ImportUpdates()
        {
            // Must run before the lists are built, because changing a parent queues the entity
            // through AddToImport.
            MakeMenuItemsHierarhy();
            var newCategories = new List<ByValue<ProductCategory>>();
            var removedCategories = new List<ProductCategory>();
            var updatedCategories = new List<ProductCategory>();
            var newProducts = new List<ByValue<Product>>();
            var removedProducts = new List<Product>();
            var updatedProducts = new List<Product>();
            var newGroups = new List<ByValue<ProductGroup>>();
            var removedGroups = new List<ProductGroup>();
            var updatedGroups = new List<ProductGroup>();
            // These queries are lazy and re-read enitiesToImport each time they are enumerated,
            // including in the counts logged below.
            var categories = enitiesToImport.Where(i => i.Value is ProductCategory).Select(i => (ProductCategory)i.Value);
            var groups = enitiesToImport.Where(i => i.Value is ProductGroup).Select(i => (ProductGroup)i.Value);
            var products = enitiesToImport.Where(i => i.Value is Product).Select(i => (Product)i.Value);
            // Every queued entity goes into a "new" list, whether it is created or changed; the
            // removed and updated lists stay empty.
            newCategories.AddRange(categories.Select(item => new ByValue<ProductCategory>(item)));
            newGroups.AddRange(groups.Select(item => new ByValue<ProductGroup>(item)));
            newProducts.AddRange(products.Select(item => new ByValue<Product>(item)));
            // The "new" counts are entities the manager does not contain yet. The "update" counts
            // are all queued entities of that type, new ones included.
            Log.InfoFormat("Import, newCategory={0}, updateCategory={1}, newGroup={2}, updateGroup={3}, newProduct={4}, updateProduct={5},",
                categories.Count(i => !EntityManager.INSTANCE.Contains(i)), categories.Count(),
                groups.Count(i => !EntityManager.INSTANCE.Contains(i)), groups.Count(),
                products.Count(i => !EntityManager.INSTANCE.Contains(i)), products.Count());
            if (newCategories.Count > 0 || updatedCategories.Count > 0 ||
                removedCategories.Count > 0 || newProducts.Count > 0 ||
                updatedProducts.Count > 0 || removedProducts.Count > 0 ||
                newGroups.Count > 0 || updatedGroups.Count > 0 ||
                removedGroups.Count > 0)
            {
                // Entities are sent before mappings, so the new mapping elements are imported only
                // after the entities they point to have been sent.
                ServiceClientFactory.ProductsService
                    .UpdateProductsAndGroups(newCategories, removedCategories, updatedCategories,
                        newProducts, removedProducts, updatedProducts,
                        newGroups, removedGroups, updatedGroups)
                    .CallSync();
            }
            var newMappingElements = newMappings.SelectMany(item => item.Value, (item, i) => new ByValue<MappingElement>(i.Value)).ToList();
            Log.InfoFormat("Import mappingElements: " + newMappingElements.Count);
            if (newMappingElements.Count > 0)
            {
                TransferServiceClientFactory.ImportService.ImportMappingElements(newMappingElements).CallSync();
            }
            // Flattens all tables into one list; elements that lost a code collision are deleted
            // after the new mappings are imported.
            var mappingElementsToDelete = conflictedMappings.SelectMany(item => item.Value, (item, i) => i.Value).ToList();
            if (mappingElementsToDelete.Count > 0)
            {
                Log.InfoFormat("Delete mappingElements: " + mappingElementsToDelete.Count);
                TransferServiceClientFactory.ImportService.DeleteMappingElements(mappingElementsToDelete).CallSync();
            }
            Log.Info("Import finished");
        }

        /// <summary>
        /// Загрузка категорий
        /// </summary>
        private void LoadCategories(bool loadDeleted)
        {
            foreach (var category in rkMenu.Categories)
            {
                // Deleted categories are skipped unless loadDeleted is true; ProcessProduct can
                // still load one later when a dish refers to it.
                if (loadDeleted || !category.Value.Deleted)
                {
                    ProcessCategory(category.Value);
                }
            }
        }

        /// <summary>
        /// Загрузка категорий.
        /// </summary>
        private ProductCategory ProcessCategory(CategoryItem category)
        {
            // Returns the queued entity first, so a category changed earlier in this run is not
            // queued again unless it still differs.
            var categoryVal = FindElement<ProductCategory>(category.Sifr, false);
            if (categoryVal == null)
            {
                // New categories are queued together with a new mapping for their code.
                categoryVal = new ProductCategory(Guid.NewGuid(), new LocalizableValue(category.Name)) { Deleted = category.Deleted };
                AddToImport(categoryVal, category.Sifr);
            }
            else if ((DontRanameProductCategory && categoryVal.NameLocal != category.Name) || categoryVal.Deleted != category.Deleted)
            {
                categoryVal.Name = new LocalizableValue(category.Name);
                categoryVal.Deleted = category.Deleted;
                AddToImport(categoryVal, category.Sifr);
            }
            return categoryVal;
        }

        /// <summary>
        /// Загрузка продуктов
        /// </summary>
        private void LoadProducts(bool loadDeleted)
        {
            // Active items are all processed whether or not they are marked deleted; loadDeleted
            // only controls the separate deleted table.
            foreach (var item in rkMenu.MenuItems)
            {
                if (item.Value.IsGroup)
                {
                    ProcessProductGroup(item.Value);
                }
                else
                {
                    ProcessProduct(item.Value);
                }
            }
            if (loadDeleted)
            {
                foreach (var item in rkMenu.MenuItemsDeleted)
                {
                    // A deleted entry with category 0 is taken for a group. If its code is already
                    // mapped in the dish table, the type of the stored entity decides instead. For
                    // example, Categ 0 mapped to a stored Product is processed as a deleted dish.
                    var isGroup = item.Value.Categ == 0;
                    if (mappings.ContainsKey(MappingConst.R_KEEPER_DISH.Name))
                    {
                        if (mappings[MappingConst.R_KEEPER_DISH.Name].ContainsKey(item.Key))
                        {
                            var mappingElement = mappings[MappingConst.R_KEEPER_DISH.Name][item.Key];
                            var persistedElement = EntityManager.INSTANCE.Get(mappingElement.NativeElementId);
                            isGroup = persistedElement is ProductGroup;
                        }
                    }
                    if (isGroup)
                    {
                        ProcessProductGroup(item.Value);
                    }
                    else
                    {
                        ProcessDeletedProduct(item.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Загрузка групп.
        /// </summary>
        private ProductGroup ProcessProductGroup(MenuItemBase item)
        {
            ProductTreeEntity persistedItem;
            // Returns the group already processed for this code. A code whose memo entry is a
            // Product falls through to the lookup below.
            if (productsMap.TryGetValue(item.Sifr, out persistedItem) && persistedItem is ProductGroup)
            {
                return (ProductGroup)productsMap[item.Sifr];
            }
            string num = prefixHelper.GetDishGroupPrefix(item.Sifr.ToString());
            var group = FindElement<ProductGroup>(item.Sifr, false);
            if (group == null)
            {
                // New groups start under the conception root; MakeMenuItemsHierarhy moves them
                // under their menu parent at the end.
                group = new ProductGroup(Guid.NewGuid(), new LocalizableValue(item.Name), item.Code, ProductGroupType.DISH)
                {
                    Description = string.Empty,
                    Num = num,
                    Parent = ConceptionGroup,
                    LocalId = item.Sifr,
                    Deleted = item.Deleted
                };
                AddToImport(group, item.Sifr);
            }
            else if (group.NameLocal != item.Name ||
                     group.Num != num ||
                     group.Code != item.Code ||
                     group.Type != ProductGroupType.DISH ||
                     group.Deleted != item.Deleted)
            {
                group.Name = new LocalizableValue(item.Name);
                group.Num = num;
                group.Code = item.Code;
                group.Type = ProductGroupType.DISH;
                group.Deleted = item.Deleted;
                AddToImport(group, item.Sifr);
            }
            // Recorded whether created, updated or unchanged, so MakeMenuItemsHierarhy also checks
            // the parents of unchanged groups.
            productsMap.Add(item.Sifr, group);
            return group;
        }

        /// <summary>
        /// Загрузка блюда со всеми родителями.
        /// </summary>
        private Product ProcessProductDeep(MenuItem item)
        {
            // Walks up the parent chain until LoadGroup returns 0. For example, dish parent 12
            // with group 12 under 3 and group 3 under 0: LoadGroup(12) processes 12 and returns 3,
            // LoadGroup(3) processes 3 and returns 0, and the loop ends.
            for (int key = item.Parent; key != 0; key = LoadGroup(key))
            {
                //Ни чего
            }
            if (item.Link != 0)
            {
                // Processing the linked modifier group first lets AddModifiers find it through the
                // queue, even when the full modifier load was skipped.
                ProcessModifierGroup(rkMenu.Modifiers[item.Link]);
            }
            return ProcessProduct(item);
        }

        /// <summary>
        /// Загрузка блюда со всеми родителями.
        /// </summary>
        private Product ProcessDeletedProductDeep(MenuItemBase item)
        {
            // Same ancestor walk as ProcessProductDeep; deleted dishes get no modifier binding.
            for (int key = item.Parent; key != 0; key = LoadGroup(key))
            {
                //Ни чего
            }
            return ProcessDeletedProduct(item);
        }

        /// <summary>
        /// Загрузка модификатора со всеми родителями.
        /// </summary>
        private Product ProcessModifierDeep(ModifierItem item)
        {
            // Ancestors are searched only among modifiers, through LoadModifierGroup.
            for (int key = item.Parent; key != 0; key = LoadModifierGroup(key))
            {
                //Ни чего
            }
            return ProcessModifier(item);
        }

        /// <summary>
        /// Загрузка групп.
        /// </summary>
        private int LoadGroup(int key)
        {
            MenuItem productGroup;
            // A code that exists as an active non-group item is not treated as a group here; it
            // goes on to the deleted-item check.
            if (rkMenu.MenuItems.TryGetValue(key, out productGroup) && productGroup.IsGroup)
            {
                ProcessProductGroup(productGroup);
                return productGroup.Parent;
            }
            MenuItemDeleted groupDeleted;
            // Any deleted entry with this code is processed as a group; IsGroup is not checked
            // here.
            if (rkMenu.MenuItemsDeleted.TryGetValue(key, out groupDeleted))
            {
                ProcessProductGroup(groupDeleted);
                return groupDeleted.Parent;
            }
            Log.DebugFormat("Failed find group: {0}", key);
            // Returning 0 ends the caller's walk, so ancestors above a missing group are not
            // loaded.
            return 0;
        }

        /// <summary>
        /// Загрузка групп модификаторов.
        /// </summary>
        private int LoadModifierGroup(int key)
        {
            ModifierItem modifierGroup;
            if (rkMenu.Modifiers.TryGetValue(key, out modifierGroup) && modifierGroup.IsGroup)
            {
                ProcessModifierGroup(modifierGroup);
                return modifierGroup.Parent;
            }
            Log.DebugFormat("Failed find modifier group: {0}", key);
            return 0;
        }

        /// <summary>
        /// Загрузка продуктов.
        /// </summary>
        private Product ProcessProduct(MenuItem item)
        {
            ProductTreeEntity persistedItem;
            // A dish already processed in this run, for example by both the full load and a sale,
            // is returned without being compared again.
            if (productsMap.TryGetValue(item.Sifr, out persistedItem) && persistedItem is Product)
            {
                return (Product) productsMap[item.Sifr];
            }
            CookingPlaceType cookingPlaceType;
            if (LoadCookingPlaceFromMenu)
            {
                // Looks up the cooking place mapped to the item's stream code; when none is
                // mapped, the default below is used.
                cookingPlaceType = FindElement<CookingPlaceType>(item.Stream, false);
            }
            else
            {
                cookingPlaceType = defaultCookingPlaceType;
            }
            if (cookingPlaceType == null)
            {
                cookingPlaceType = defaultCookingPlaceType;
            }
            string num = prefixHelper.GetDishPrefix(item.Sifr.ToString());
            var category = FindElement<ProductCategory>(item.Categ, false);
            // A category missing from the mappings but present in the menu is created or updated
            // on the spot, even when it is marked deleted.
            if (category == null && rkMenu.Categories.ContainsKey(item.Categ))
            {
                category = ProcessCategory(rkMenu.Categories[item.Categ]);
            }
            var product = FindElement<Product>(item.Sifr, false);
            // Stops the import only when places come from the menu and neither the stream mapping
            // nor a default exists, and the dish would need a place: it is new, reassignment is
            // on, or its category is empty. Stream 0 never throws.
            if (item.Stream != 0 && LoadCookingPlaceFromMenu && cookingPlaceType == null &&
                (product == null || ReAssigneCookingPlace || product.Category == null))
            {
                throw new BrarovoException(
                    String.Format(Properties.Resources.RkMenuImportHelperTheCodePrintPlaceNotFound,
                        item.Stream));
            }
            if (product == null)
            {
                product = new Product(
                    Guid.NewGuid(), item.Name, string.Empty, num, ConceptionGroup, cookingPlaceType, item.Code,
                    item.AltName, item.Price, item.IncludedInMenu,
                    ProductType.DISH, category, measureUnitPortion, item.Sifr);
                // Modifier bindings are attached before the new product is queued.
                AddModifiers(product, item);
                AddToImport(product, item.Sifr);
            }
            else if (product.NameLocal != item.Name ||
                     product.Num != num ||
                     product.FullName != item.AltName ||
                     product.DefaultIncludedInMenu != item.IncludedInMenu ||
                     product.DefaultSalePrice.GetValueOrFakeDefault() != item.Price ||
                     product.Code != item.Code ||
                     AddModifiers(product, item) ||
                     product.Type != ProductType.DISH ||
                     ((ReAssigneCookingPlace && LoadCookingPlaceFromMenu || product.PlaceType == null) &&
                      !EntitiesTheSame(product.PlaceType, cookingPlaceType)) ||
                     !EntitiesTheSame(product.Category, category) || product.Deleted)
            {
                product.Name = new LocalizableValue(item.Name);
                product.Num = num;
                product.FullName = item.AltName;
                product.DefaultIncludedInMenu = item.IncludedInMenu;
                product.DefaultSalePrice = item.Price;
                product.Code = item.Code;
                product.Type = ProductType.DISH;
                product.Category = category;
                // An active menu item always makes its product undeleted.
                product.Deleted = false;
                if (ReAssigneCookingPlace && LoadCookingPlaceFromMenu || product.PlaceType == null)
                {
                    // A null computed place never clears an existing one.
                    if (cookingPlaceType != null)
                    {
                        product.PlaceType = cookingPlaceType;
                    }
                }
                AddToImport(product, item.Sifr);
            }
            productsMap.Add(item.Sifr, product);
            return product;
        }

        /// <summary>
        /// Загрузка продукта.
        /// </summary>
        private Product ProcessDeletedProduct(MenuItemBase item)
        {
            ProductTreeEntity persistedItem;
            // Memo check shared with ProcessProduct, so a code loaded as an active dish is not
            // reprocessed as deleted.
            if (productsMap.TryGetValue(item.Sifr, out persistedItem) && persistedItem is Product)
            {
                return (Product)productsMap[item.Sifr];
            }            
            string num = prefixHelper.GetDishPrefix(item.Sifr.ToString());
            var category = FindElement<ProductCategory>(item.Categ, false);
            if (category == null && rkMenu.Categories.ContainsKey(item.Categ))
            {
                category = ProcessCategory(rkMenu.Categories[item.Categ]);
            }
            var product = FindElement<Product>(item.Sifr, false);
            if (product == null)
            {
                // Deleted dishes are created without price, full name or modifiers, always with
                // Deleted set and the default cooking place.
                product = new Product(Guid.NewGuid(), new LocalizableValue(item.Name), item.Code, ProductType.DISH)
                {
                    Description = string.Empty,
                    Num = num,
                    Parent = ConceptionGroup,
                    Category = category,
                    MainUnit = measureUnitPortion,
                    LocalId = item.Sifr,
                    Deleted = true,
                    PlaceType = defaultCookingPlaceType
                };
                AddToImport(product, item.Sifr);
            }
            else if (product.NameLocal != item.Name ||
                     product.Num != num ||
                     product.Code != item.Code ||
                     product.Type != ProductType.DISH ||
                     product.Category != category || (product.PlaceType == null && defaultCookingPlaceType != null) ||
                     !product.Deleted)
            {
                product.Name = new LocalizableValue(item.Name);
                product.Num = num;
                product.Code = item.Code;
                product.Type = ProductType.DISH;
                product.Category = category;
                product.Deleted = true;
                if (product.PlaceType == null)
                {
                    product.PlaceType = defaultCookingPlaceType;
                }
                AddToImport(product, item.Sifr);
            }
            productsMap.Add(item.Sifr, product);
            return product;
        }

        /// <summary>
        /// Зависимости для обновления
        /// </summary>
        private void MakeMenuItemsHierarhy()
        {
            // Parent codes come from the active table first, then the deleted table; each memo key
            // came from one of them.
            foreach (var persistedItem in productsMap)
            {
                if (rkMenu.MenuItems.ContainsKey(persistedItem.Key))
                {
                    MenuItem item = rkMenu.MenuItems[persistedItem.Key];
                    SetParent(persistedItem.Key, item.Parent, productsMap);
                }
                else if (rkMenu.MenuItemsDeleted.ContainsKey(persistedItem.Key))
                {
                    MenuItemDeleted item = rkMenu.MenuItemsDeleted[persistedItem.Key];
                    SetParent(persistedItem.Key, item.Parent, productsMap);
                }
                else
                {
                    throw new NotSupportedException();                    
                }
            }
            foreach (var persistedItem in modifiersMap)
            {
                // Uses the indexer, so every key in modifiersMap must still be present among the
                // menu's modifiers.
                ModifierItem item = rkMenu.Modifiers[persistedItem.Key];
                SetParent(persistedItem.Key, item.Parent, modifiersMap);
            }
        }

        /// <summary>
        /// Добавить элемент в список изменений, которые нужно произвести.
        /// </summary>
        private void SetParent(int key, int parentKey, IDictionary<int, ProductTreeEntity> itemsMap)
        {
            // The parent is resolved only from items processed in this run, and only if it is a
            // group. A parent code not in the map, or mapped to a dish, gives null.
            SetParent(key, parentKey, itemsMap[key], (parentKey != 0 && itemsMap.ContainsKey(parentKey)) ? itemsMap[parentKey] as ProductGroup : null);
        }

        /// <summary>
        /// Добавить элемент в список изменений, которые нужно произвести.
        /// </summary>
        private void SetParent(int key, int parentKey, ProductTreeEntity persistedItem, ProductGroup parentGroup)
        {
            // Parent code 0 means a top-level item, which goes under the conception root.
            ProductGroup targetParent = ConceptionGroup;
            if (parentKey != 0)
            {
                targetParent = parentGroup;
                // With a non-zero parent that was not processed, the item keeps its current
                // parent; a new item therefore stays under the conception root.
                if (targetParent == null)
                {
                    //Не хватает зависимости
                    return;
                }
            }
            // Compared by Id, so a different object for the same stored group does not cause a
            // change.
            if (!EntitiesTheSame(persistedItem.Parent, targetParent))
            {
                persistedItem.Parent = targetParent;
                AddToImport(persistedItem, key);
            }
        }

        /// <summary>
        /// Загрузка модификаторов.
        /// </summary>
        private void LoadModifiers(bool loadDeleted)
        {
            foreach (var item in rkMenu.Modifiers)
            {
                // Unlike LoadProducts, deleted modifiers and modifier groups are skipped entirely
                // unless loadDeleted is true.
                if (!item.Value.Deleted || loadDeleted)
                {
                    if (item.Value.IsGroup)
                    {
                        ProcessModifierGroup(item.Value);
                    }
                    else
                    {
                        ProcessModifier(item.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Загрузка модификатора - групп.
        /// </summary>
        private ProductGroup ProcessModifierGroup(ModifierItem item)
        {
            ProductTreeEntity persistedItem;
            if (modifiersMap.TryGetValue(item.Sifr, out persistedItem) && persistedItem is ProductGroup)
            {
                return (ProductGroup)modifiersMap[item.Sifr];
            }
            string num = prefixHelper.GetModifierGroupPrefix(item.Sifr.ToString());
            // Looks only in the modifier table, so a dish group with the same code is never
            // matched.
            var group = FindElement<ProductGroup>(item.Sifr, true);            
            if (group == null)
            {
                // Modifier groups get an empty code, and the code is not compared on update.
                group = new ProductGroup(
                    Guid.NewGuid(), new LocalizableValue(item.Name), string.Empty, ProductGroupType.MODIFIER)
                {
                    Description = string.Empty,
                    Num = num,
                    Parent = ConceptionGroup,
                    LocalId = item.Sifr,
                    Deleted = item.Deleted
                };
                AddToImport(group, item.Sifr);
            }
            else if (group.NameLocal != item.Name ||
                     group.Num != num ||
                     group.Deleted != item.Deleted ||
                     group.Type != ProductGroupType.MODIFIER)
            {                
                group.Deleted = item.Deleted;
                group.Name = new LocalizableValue(item.Name);
                group.Num = num;
                group.Type = ProductGroupType.MODIFIER;
                AddToImport(group, item.Sifr);
            }
            modifiersMap.Add(item.Sifr, group);
            return group;
        }

        /// <summary>
        /// Загрузка модификаторов
        /// </summary>
        private Product ProcessModifier(ModifierItem item)
        {
            ProductTreeEntity persistedItem;
            if (modifiersMap.TryGetValue(item.Sifr, out persistedItem) && persistedItem is Product)
            {
                return (Product)modifiersMap[item.Sifr];
            }
            string num = prefixHelper.GetModifierPrefix(item.Sifr.ToString());            
            // Looks only in the modifier table, separate from dishes with the same code.
            var modifier = FindElement<Product>(item.Sifr, true);            
            if (modifier == null)
            {
                // Modifiers get RealPrice as the sale price, no cooking place or category, and are
                // never included in the menu by default.
                modifier = new Product(
                    Guid.NewGuid(), new LocalizableValue(item.Name), string.Empty, ProductType.MODIFIER)
                {
                    Description = string.Empty,
                    Num = num,
                    Parent = ConceptionGroup,
                    PlaceType = null,
                    FullName = string.Empty,
                    DefaultSalePrice = item.RealPrice,
                    DefaultIncludedInMenu = false,
                    Category = null,
                    MainUnit = measureUnitPortion,
                    LocalId = item.Sifr,
                    Deleted = item.Deleted
                };
                AddToImport(modifier, item.Sifr);
            }
            else if (modifier.NameLocal != item.Name ||
                     modifier.Num != num ||
                     modifier.Deleted != item.Deleted ||
                     modifier.DefaultSalePrice.GetValueOrFakeDefault() != item.RealPrice ||
                     modifier.DefaultIncludedInMenu ||
                     modifier.Type != ProductType.MODIFIER)
            {
                modifier.Deleted = item.Deleted;
                modifier.Name = new LocalizableValue(item.Name);
                modifier.Num = num;
                modifier.DefaultSalePrice = item.RealPrice;
                modifier.DefaultIncludedInMenu = false;
                modifier.Type = ProductType.MODIFIER;
                AddToImport(modifier, item.Sifr);
            }
            modifiersMap.Add(item.Sifr, modifier);
            return modifier;
        }

        /// <summary>
        /// Привязка модификаторов к блюду
        /// </summary>
        private bool AddModifiers(ProductTreeEntity product, MenuItem menuItem)
        {
            // Both -1 and 0 mean no linked modifier group, and leave the product's bindings
            // untouched.
            if (menuItem.Link != -1 && menuItem.Link != 0)
            {
                // The group is looked up in the modifier table, queued copy first, then stored; it
                // can be null if the link is not mapped.
                var modifier = FindElement<ProductGroup>(menuItem.Link, true);
                // Only bindings whose modifier has a mapping element are treated as imported; any
                // other bindings stay as they are.
                var fixedChoicesFromImported = product.NotNullableModifiers.Where(choice => mappingToGuid.ContainsKey(choice.Modifier.Id)).ToList();
                // Unchanged only if exactly one imported binding exists and it holds the same
                // object. Two imported bindings, or a different object for the same group, cause a
                // rewrite.
                if (fixedChoicesFromImported.Count == 1 && fixedChoicesFromImported[0].Modifier == modifier)
                {
                    // нет изменений
                    return false;
                }
                else
                {
                    product.NotNullableModifiers.Remove(fixedChoicesFromImported);
                    // Required links give arguments (modifier, 1, 1), optional links (modifier, 0,
                    // 1). The true result tells ProcessProduct that the product changed.
                    product.NotNullableModifiers.Add(new ChoiceBinding(modifier, menuItem.IsRequiredModirier ? 1 : 0, 1));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Сравниваем сущности. Объекты могут быть разными, но ссылаться на одну базе
        /// </summary>
        /// <returns>true - одинаковые</returns>
        private static bool EntitiesTheSame(IWithId<Guid> e1, IWithId<Guid> e2)
        {
            // Two nulls count as the same, and one null as different. Otherwise only the Ids are
            // compared: two objects with one Id give true.
            if (e1 == null)
            {
                return e2 == null;
            }
            if (e2 == null)
            {
                return false;
            }
            return e1.Id == e2.Id;
        }

        /// <summary>
        /// Заполняет счетную единицу.
        /// </summary>
        private void InitMeasureUnit()
        {
            // The unit is chosen once per helper and reused by later imports.
            if (measureUnitPortion != null)
            {
                return;
            }
            // Each unit is assigned in turn until one's local name matches the portion name. If
            // none matches, the last unit listed stays chosen.
            foreach (MeasureUnit unit in EntityManager.INSTANCE.GetAll<MeasureUnit>())
            {
                measureUnitPortion = unit;
                if (unit.NameLocal == Properties.Resources.ImportFromBraviNiaPorc)
                {
                    //Если уже нашли
                    break;
                }
            }
            // Only when the manager returns no units at all; new products then get a null main
            // unit.
            if (measureUnitPortion == null)
            {
                Log.Error(Properties.Resources.ImportFromBraviNiaPortionMeasureUnitNotDefined);
            }
        }

        /// <summary>
        /// Shortcut that also falls back to the stored entity when nothing is queued.
        /// </summary>
        private T FindElement<T>(int sifr, bool isModifier) where T : PersistedEntity
        {
            return FindElement<T>(sifr, isModifier, true);
        }

        /// <summary>
        /// The entity of type T mapped to the code in the table of its kind (dish or modifier):
        /// first one queued for import in this run, then, when <paramref name="loadStored"/> is
        /// set, the stored one; null when the code is not mapped or maps to another type.
        /// </summary>
        private T FindElement<T>(int sifr, bool isModifier, bool loadStored) where T : PersistedEntity
        {
            Dictionary<int, MappingElement> dic;
            MappingElement element;
            // The table comes from the requested type and the modifier flag; a type with no table
            // throws from GetBraviNiaTableName.
            if (!mappings.TryGetValue(GetBraviNiaTableName(typeof(T), isModifier), out dic) || !dic.TryGetValue(sifr, out element))
            {
                return null;
            }
            PersistedEntity entity;
            if (enitiesToImport.TryGetValue(element.NativeElementId, out entity))
            {
                // A queued entity of another type gives null instead of falling back to the stored
                // one.
                return entity as T;
            }
            return loadStored ? EntityManager.INSTANCE.Get(element.NativeElementId) as T : null;
        }


        /// <summary>
        /// Возвращает название таблицы в r_keeper
        /// </summary>
        private static String GetBraviNiaTableName(Type type, bool isModifier)
        {
            // Groups and items of one kind share a table, matching how
            // GetBraviNiaTableName(string) folds group element types.
            if (type == typeof (ProductCategory))
            {
                return MappingConst.R_KEEPER_CATEGORY.Name;
            }
            if (type == typeof (ProductGroup))
            {
                if (!isModifier)
                {
                    return MappingConst.R_KEEPER_DISH.Name;
                }
                return MappingConst.R_KEEPER_MODIFIER.Name;
            }
            if (type == typeof (Product))
            {
                if (!isModifier)
                {
                    return MappingConst.R_KEEPER_DISH.Name;
                }
                return MappingConst.R_KEEPER_MODIFIER.Name;
            }
            if (type == typeof (CookingPlaceType))
            {
                return MappingConst.R_KEEPER_STREAM.Name;
            }
            // Any other entity type, such as a store, is not mapped here and stops the import.
            throw new BrarovoException("UnknownType: " + type.Name);
        }

        /// <summary>
        /// Возвращает название таблицы в r_keeper
        /// </summary>
        private static String GetBraviNiaTableName(String elementType)
        {
            // Group element types fold into their item's table, so a dish group and a dish with
            // the same code compete for one key. Every other type maps to itself.
            if (elementType == MappingConst.R_KEEPER_MODIFIER_GROUP.Name)
            {
                return MappingConst.R_KEEPER_MODIFIER.Name;
            }
            if (elementType == MappingConst.R_KEEPER_DISH_GROUP.Name)
            {
                return MappingConst.R_KEEPER_DISH.Name;
            }
            return elementType;
        }

        /// <summary>
        /// Возвращает тип из строкового представления.
        /// </summary>
        private static Type GetPersistedType(String elementType)
        {
            // Tells InitMappings which entity type to prefetch for each element type.
            if (elementType == MappingConst.R_KEEPER_MODIFIER_GROUP.Name || elementType == MappingConst.R_KEEPER_DISH_GROUP.Name)
            {
                return typeof (ProductGroup);
            }
            if (elementType == MappingConst.R_KEEPER_DISH.Name || elementType == MappingConst.R_KEEPER_MODIFIER.Name)
            {
                return typeof (Product);
            }
            if (elementType == MappingConst.R_KEEPER_STREAM.Name)
            {
                return typeof(CookingPlaceType);
            }
            if (elementType == MappingConst.R_KEEPER_CATEGORY.Name)
            {
                return typeof(ProductCategory);
            }
            //Для остальных типов не делать предзагрузок - типа малоиспользуемые
            return typeof(Store);
        }

        /// <summary>
        /// Инициализация соответствия.
        /// </summary>
        private Dictionary<Type, List<Guid>> InitMappings()
        {
            var idsByType = new Dictionary<Type, List<Guid>>();
            
            // Requests all mapping elements of this transfer type for the conception; with a null
            // conception the call gets null.
            foreach (MappingElement element in
                TransferServiceClientFactory.ImportService.
                    GetMappingElementsWithConception(MappingConst.R_KEEPER_TRANSFER_TYPE.Name, null, conception)
                    .CallSync())
            {
                // The first mapping per entity Id wins; later ones for the same entity are still
                // placed in the tables.
                if (!mappingToGuid.ContainsKey(element.NativeElementId))
                {
                    mappingToGuid.Add(element.NativeElementId, element);
                }
                Dictionary<int, MappingElement> dic;
                string rTableName = GetBraviNiaTableName(element.ElementType);
                if (!mappings.TryGetValue(rTableName, out dic))
                {
                    dic = new Dictionary<int, MappingElement>();
                    mappings.Add(rTableName, dic);
                }
                // External ids must parse as 32-bit integers; anything else throws and stops the
                // import.
                int key = Convert.ToInt32(element.ExternalElementId);
                if (!dic.ContainsKey(key))
                {
                    dic.Add(key, element);
                }
                else
                {
                    // A second mapping for the same table and code is resolved now; the one kept
                    // in the table stays the first one read.
                    AddToConflicted(element, dic, false);
                }
                //Загружаем исходные сущности
                Type type = GetPersistedType(element.ElementType);
                if (type != typeof (Store))
                {
                    List<Guid> list;
                    if (!idsByType.TryGetValue(type, out list))
                    {
                        list = new List<Guid>();
                        idsByType.Add(type, list);
                    }
                    list.Add(element.NativeElementId);
                }
            }
            return idsByType;
        }

        /// <summary>
        /// Добавить элемент в список конфликтных
        /// </summary>
        private void AddToConflicted(MappingElement element, Dictionary<int, MappingElement> dicMain, bool created)
        {
            // The caller guarantees that dicMain already holds this key.
            int key = Convert.ToInt32(element.ExternalElementId);
            MappingElement existed = dicMain[key];
            //Выбираем кто имеет ссылку на группу
            PersistedEntity existedEntity = EntityManager.INSTANCE.Get(existed.NativeElementId);
            PersistedEntity newEntity = EntityManager.INSTANCE.Get(element.NativeElementId);
            //Если был найден конфликт группа и блюго
            if (existedEntity is ProductGroup && newEntity is Product)
            {
                //Переставляем местами - найден конфликт группа/блюдо и конфликт основной только группа
                MappingElement temp = existed;
                existed = element;
                element = temp;
                created = false;
            }
            // Without a group/dish swap, a newly built mapping is simply dropped and the one in
            // the table stays.
            if (created)
            {
                //Если объект создается то мэппинг не удаляем - он был создан выше автоматом
                return;
            }
            String rTableName = GetBraviNiaTableName(element.ElementType);
            Dictionary<int, MappingElement> dic;
            if (!conflictedMappings.TryGetValue(rTableName, out dic))
            {
                dic = new Dictionary<int, MappingElement>();
                conflictedMappings.Add(rTableName, dic);
            }
            // Only the first losing mapping per code is recorded; a third mapping for the same
            // code is not queued for deletion.
            if (!dic.ContainsKey(key))
            {
                dic.Add(key, element);
            }
        }

        /// <summary>
        /// Добавить модификаторы мэппинга 
        /// </summary>
        private void AddMappingKey(PersistedEntity entity, int key)
        {
            // rRecordType is the element type stored on the mapping, with separate group types.
            // localTableName is the shared table the key is filed under.
            string rRecordType = string.Empty;
            String localTableName = string.Empty;
            if (entity is ProductCategory)
            {
                localTableName = rRecordType = MappingConst.R_KEEPER_CATEGORY.Name;
            }
            else
            if (entity is ProductGroup)
            {
                var group = (ProductGroup)entity;
                rRecordType = (group.Type == ProductGroupType.MODIFIER) ? MappingConst.R_KEEPER_MODIFIER_GROUP.Name : MappingConst.R_KEEPER_DISH_GROUP.Name;
                localTableName = group.Type == ProductGroupType.MODIFIER
                    ? MappingConst.R_KEEPER_MODIFIER.Name
                    : MappingConst.R_KEEPER_DISH.Name;
            }
            else
            if (entity is Product)
            {
                var product = (Product)entity;
                localTableName = rRecordType = product.Type == ProductType.MODIFIER ?
                    MappingConst.R_KEEPER_MODIFIER.Name : MappingConst.R_KEEPER_DISH.Name;
            }
            else
            {
                // Only categories, groups and products can be mapped here; a cooking place passed
                // in would stop the import.
                throw new NotImplementedException();
            }
            Dictionary<int, MappingElement> dic;
            if (!mappings.TryGetValue(localTableName, out dic))
            {
                dic = new Dictionary<int, MappingElement>();
                mappings.Add(localTableName, dic);
            }
            if (!dic.ContainsKey(key))
            {
                // New mappings are filed in the lookup table, so FindElement finds them at once,
                // and in newMappings so ImportUpdates sends them.
                var mappingElement = new MappingElement(Guid.NewGuid(), MappingConst.R_KEEPER_TRANSFER_TYPE.Name, rRecordType, entity.Id, key.ToString())
                {
                    Conception = conception
                };
                dic.Add(key, mappingElement);
                // The dic variable is reused here for the newMappings table.
                if (!newMappings.TryGetValue(localTableName, out dic))
                {
                    dic = new Dictionary<int, MappingElement>();
                    newMappings.Add(localTableName, dic);
                }
                dic.Add(key, mappingElement);
                if (!mappingToGuid.ContainsKey(entity.Id))
                {
                    mappingToGuid.Add(entity.Id, mappingElement);
                }
            }
            else
            {
                MappingElement inTable = dic[key];
                // A code already mapped to another entity, or with another group or item type, is
                // a conflict. An entity found through its own mapping matches and adds nothing.
                if (inTable.ElementType != rRecordType || inTable.NativeElementId != entity.Id)
                {
                    var newElement = new MappingElement(Guid.NewGuid(), MappingConst.R_KEEPER_TRANSFER_TYPE.Name,
                        rRecordType, entity.Id, key.ToString())
                    {
                        Conception = conception
                    };
                    AddToConflicted(newElement, dic, true);
                }
            }
        }


        /// <summary>
        /// Добавление на импорт
        /// </summary>
        private void AddToImport(PersistedEntity entity, int key)
        {
            // Queuing is idempotent per Id, but the mapping step runs every time and checks the
            // key again.
            if (!enitiesToImport.ContainsKey(entity.Id))
            {
                enitiesToImport.Add(entity.Id, entity);
            }
            AddMappingKey(entity, key);
        }
    }
}
