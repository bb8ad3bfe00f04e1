/*
 * Matches the local menu (products, modifiers, groups, modifier groups and categories) to the
 * items of an external menu, then sends only the mappings it newly created to the import service.
 * SetMappings drives the whole run: it indexes the given mappings by native id and buckets
 * external items and exportable local entities by name into paired dictionaries. It then replays
 * existing mappings into setMapping so that they take priority, and calls the per-kind Set
 * methods, each of which feeds the generic SetMapping. Categories and groups go first because the
 * parent-based matching reads the external id already set for a local entity's parent. All these
 * dictionaries are instance state that is filled once per run and never cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using log4net;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.StoreHouseInterface
{
    public class ImportMenuFromBD
    {
        private static readonly ILog LOG = LogFactory.Instance.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Tracks the mapping state of one local entity, which is either an existing mapping loaded
        /// through Set or one built by CreateNew; GetNewMapping returns only the latter, so
        /// existing mappings are never sent again.
        /// </summary>
        internal class PersistedMappingItem
        {
            private PersistedEntity entity;
            private long? externalId;
            private MappingElement el;
            private bool newMapping = false;

            public PersistedMappingItem(PersistedEntity entity)
            {
                this.entity = entity;
            }

            public void Set(MappingElement el)
            {
                this.el = el;
                // The external id is parsed as a long, so a non-numeric ExternalElementId throws
                // here.
                this.externalId = long.Parse(el.ExternalElementId);
            }

            public void CreateNew(long externalId, string clientName, Conception conception)
            {
                // Once an external id is known, from an existing mapping or an earlier CreateNew,
                // a repeat call with the same id does nothing and a different id throws; an entity
                // therefore keeps its first mapping.
                if (this.externalId != null)
                {
                    if (this.externalId.Value != externalId)
                        throw new Exception(String.Format(Properties.Resources.PersistedMappingItemChangeTheKeyFor, this.externalId.Value, entity));
                    return;
                }                
                newMapping = true;
                this.externalId = externalId;
                // A new mapping gets a fresh Guid, and its type name comes from MappingSH for this
                // entity and client.
                this.el = new MappingElement(Guid.NewGuid(), clientName, MappingSH.GetMappingTypeName(entity, clientName),
                                             entity.Id, (externalId.ToString() ?? ""))
                              {
                                  Conception = conception
                              };
            }

            public MappingElement GetNewMapping()
            {
                if (newMapping)
                    return el;
                else
                    return null;
            }

            public long? ExternalId
            {
                get { return externalId; }
            }
        }


        /// <summary>
        /// The fields from here to clientName are set by SetMappings before any matching runs.
        /// </summary>
        List<MappingElement> mappings;
        Dictionary<Guid, MappingElement> mappingGuids;
        Conception conception;
        string clientName;

        // Вызывем их где внешние сущности - основные
        private Dictionary<String, List<ExternalMenuItem>> extProducts = new Dictionary<string, List<ExternalMenuItem>>();
        private Dictionary<String, List<ExternalMenuItem>> extModifiers = new Dictionary<string, List<ExternalMenuItem>>();
        private Dictionary<String, List<ExternalMenuGroup>> extGroups = new Dictionary<string, List<ExternalMenuGroup>>();
        private Dictionary<String, List<ExternalMenuGroup>> extModGroups = new Dictionary<string, List<ExternalMenuGroup>>();
        private Dictionary<String, List<ExternalProductCategory>> extCategories = new Dictionary<string, List<ExternalProductCategory>>();

        /// <summary>
        /// Local entities are bucketed by NameLocal so that each bucket can be paired with the
        /// external bucket that has the same name key.
        /// </summary>
        private Dictionary<String, List<Product>> products = new Dictionary<string, List<Product>>();
        private Dictionary<String, List<Product>> modifiers = new Dictionary<string, List<Product>>();
        private Dictionary<String, List<ProductGroup>> groups = new Dictionary<string, List<ProductGroup>>();
        private Dictionary<String, List<ProductGroup>> modGroups = new Dictionary<string, List<ProductGroup>>();
        private Dictionary<String, List<ProductCategory>> categories = new Dictionary<string, List<ProductCategory>>();

        /// <summary>
        /// Словарь будующих мапингов. Ключ - идентификатор сущности ресто, значение - внешний идентификатор. 
        /// Нужно для понимания для какие сущноси уже созданы маппинги.
        /// </summary>
        private Dictionary<Guid, PersistedMappingItem> setMapping = new Dictionary<Guid, PersistedMappingItem>();

        /// <summary>
        /// Устанвливает мапинги. Приоритет отдается уже существующим мапингам, так же устанавливаются 
        /// маппинги на удаленную сущность если найдена, так же устанавливается маппинг на сущность по коду.
        /// При каждом установленном маппинге (кроме мапингов уже существующих) вызывается колбек callback.
        /// Если сущность не найдена (нет такого элемента в БД), то колбек не вызывается.
        /// </summary>
        public void SetMappings(ExternalMenu extMenu, List<MappingElement> mappings, Conception _conception)
        {
            // Only the first mapping for each native id is indexed; later duplicates are ignored.
            mappingGuids = new Dictionary<Guid, MappingElement>();
            foreach (var m in mappings)
            {
                if (!mappingGuids.ContainsKey(m.NativeElementId))
                    mappingGuids.Add(m.NativeElementId, m);
            }

            clientName = extMenu.ClientType;
            conception = _conception;
            this.mappings = mappings;
            InitExternal(extMenu);
            InitEntityMenu();

            // This runs after InitEntityMenu because setMapping entries exist only for exportable
            // entities; mappings for any other entity are skipped.
            foreach (var m in mappings)
            {
                PersistedMappingItem item;
                if (setMapping.TryGetValue(m.NativeElementId, out item))
                {
                    item.Set(m);
                }
            }

            // The order matters, since groups look up their parents' external ids and products and
            // modifiers look up their groups' ids, as set earlier.
            SetCategories();
            SetGroups();               
            SetModifierGroups();     
            SetProducts();
            SetModifiers();

            // начало отправки
            var t = new List<ByValue<MappingElement>>();
            // Entities that kept an existing mapping or found no match return null here and are
            // left out.
            foreach (var p in setMapping)
            {
                var el = p.Value.GetNewMapping();
                if (el != null)
                    t.Add(new ByValue<MappingElement>(el));
            }
            // All new mappings go out in one blocking call.
            TransferServiceClientFactory.ImportService.ImportMappingElements(t).CallSync();
            // конец отправки          
        }

        /// <summary>
        /// The indexer requires the entity to have been registered by InitEntityMenu; every local
        /// passed to SetMapping comes from there.
        /// </summary>
        void AddMapping(PersistedEntity entity, long externalId)
        {
            setMapping[entity.Id].CreateNew(externalId, clientName, conception);
        }

        delegate bool IsDeleted<E>(E e);
        delegate long GetId<E>(E e);
        delegate long GetParentId<E>(E e);
        delegate String GetCode<E>(E e);

        /// <summary>
        /// For each external name bucket that has a local bucket with the same key, locals are
        /// first matched by parent and by code (only when a parent accessor is given), and each
        /// matched local is removed from the shared local list. The rest are paired by position:
        /// live with live and deleted with deleted. For example, with 3 live locals and 2 live
        /// externals, locals 0 and 1 take externals 0 and 1 and local 2 reuses external 1. A live
        /// local with no live external falls back to the first deleted one, and the reverse holds
        /// for deleted locals.
        /// </summary>
        void SetMapping<T, E>(Dictionary<String, List<T>> values, Dictionary<String, List<E>> externals,
                              IsDeleted<E> isDeleted, GetId<E> getId, GetParentId<E> getParentId, GetCode<E> getCode)
            where T : PersistedEntity
        {
            foreach (var ext in externals) // перебираем внешние сущности
            {
                // провекра на ID родителя.
                // если на этом шаге для внешней сущности не был задан мапинг и 
                // если есть внешний родитель, то проверяем, для какой локальной сущности был задан родитель
                // если для локальной сущности задан мапинг и мапинг не на другую сущностью и внешняя сущность - дети
                // то проверяем, какие внешние сущности были бы дочерними для локальной сущности
                // они и будут мапиться
                // заметим, что так как изначально этот код расчитывался для категорий,
                // а условия удаления и отсутствия в системе для категорий в этом случае е имеют значения,
                // то далее по этим параметрам не производится проверка
                List<T> local;
                // External names with no local counterpart produce no mappings.
                if (values.TryGetValue(ext.Key, out local))
                {
                    // Categories pass a null parent accessor, so they skip the parent and code
                    // passes.
                    if (getParentId != null)
                    {
                        for (int i = 0; i < local.Count; i++)
                        {
                            if (local[i] is ProductTreeEntity && ((local[i] as ProductTreeEntity).Parent != null))
                            {
                                ProductTreeEntity parent = (local[i] as ProductTreeEntity).Parent;
                                PersistedMappingItem mapItem;
                                // The parent must already hold an external id, either from an
                                // existing mapping or one assigned earlier in this run.
                                if (setMapping.TryGetValue(parent.Id, out mapItem) && mapItem.ExternalId != null)
                                {
                                    var parentExts = ext.Value.Where(e => getParentId(e) == mapItem.ExternalId.Value);
                                    if (parentExts.Count() > 0)
                                    {
                                        // Every local in the bucket that shares this parent is
                                        // mapped in turn; with 3 such locals and 2 matching
                                        // externals, the mapping is 0→e0, 1→e1, 2→e1.
                                        var complaints = local.Where(e => (e as ProductTreeEntity).Parent == parent);
                                        int j = 0;
                                        var toRemove = new List<T>();
                                        foreach (var el in complaints)
                                        {
                                            AddMapping(el, getId(j < parentExts.Count()
                                                                     ? parentExts.ElementAt(j)
                                                                     : parentExts.ElementAt(parentExts.Count() - 1)));
                                            toRemove.Add(el);
                                            j++;
                                        }
                                        local.RemoveAll(toRemove);
                                        // Setting i to -1 before continue makes the loop restart
                                        // at index 0 over the shortened list.
                                        i = -1;
                                        continue;
                                    }
                                }
                            }
                            // This code check also runs for a local whose parent pass found
                            // nothing, and it takes the first external with an equal code.
                            if (local[i] is ProductTreeEntity)
                            {
                                string code = (local[i] as ProductTreeEntity).Code;
                                if (!String.IsNullOrEmpty(code))
                                {
                                    var extByCode = ext.Value.Where(e => code == getCode(e));
                                    if (extByCode.Count() > 0)
                                    {
                                        AddMapping(local[i], getId(extByCode.ElementAt(0)));
                                        // Stepping i back keeps the element that shifted into
                                        // index i from being skipped.
                                        local.Remove(local[i]);
                                        i--;
                                    }
                                }
                            }
                        }
                    }

                    if (local.Count == 0)
                        continue;

                    // Externals and locals are split by their deleted flags, so that the deleted
                    // ones are preferably paired with each other.
                    var external = new List<E>(ext.Value.Where(e => !isDeleted(e))); // означает, что ключа нет
                    var external_deleted = new List<E>(ext.Value.Where(e => isDeleted(e)));

                    var comps = new List<T>(local.Where(c => !c.Deleted));
                    var comps_deleted = new List<T>(local.Where(c => c.Deleted));

                    for (int i = 0; i < comps.Count; i++)
                    {
                        int ii = i;
                        if (ii >= external.Count)
                            ii = external.Count - 1;

                        // ii is -1 only when there are no live externals; if there are no deleted
                        // ones either, the local stays unmapped.
                        if (ii >= 0)
                            AddMapping(comps[i], getId(external[ii]));
                        else
                        {
                            if (external_deleted.Count > 0)
                            {
                                AddMapping(comps[i], getId(external_deleted[0]));
                            }
                        }
                    }

                    for (int i = 0; i < comps_deleted.Count; i++)
                    {
                        int ii = i;
                        if (ii >= external_deleted.Count)
                            ii = external_deleted.Count - 1;

                        if (ii >= 0)
                            AddMapping(comps_deleted[i], getId(external_deleted[ii]));
                        else
                        {
                            if (external.Count > 0)
                            {
                                AddMapping(comps_deleted[i], getId(external[0]));
                            }
                        }
                    }                    
                }
            }
        }

        /// <summary>
        /// Categories are matched by name and position only.
        /// </summary>
        private void SetCategories()
        {
            SetMapping(categories, extCategories, e => e.Deleted.GetValueOrFakeDefault(),
                e => e.Id, null, null);
        }

        /// <summary>
        /// Groups use ParentId and FastCode for the parent and code passes.
        /// </summary>
        private void SetGroups()
        {
            SetMapping(groups, extGroups, e => e.Deleted.GetValueOrFakeDefault(),
                e => e.Id, e => e.ParentId.GetValueOrFakeDefault(), e => e.FastCode);
        }

        private void SetModifierGroups()
        {
           SetMapping(modGroups, extModGroups, e => e.Deleted.GetValueOrFakeDefault(),
                e => e.Id, e => e.ParentId.GetValueOrFakeDefault(), e => e.FastCode);
        }

        /// <summary>
        /// Products and modifiers use GroupId as their parent id, so they match under groups mapped
        /// earlier.
        /// </summary>
        private void SetProducts()
        {
            SetMapping(products, extProducts, e => e.Deleted.GetValueOrFakeDefault(),
                e => e.Id, e => e.GroupId.GetValueOrFakeDefault(), e => e.FastCode);
        }

        private void SetModifiers()
        {
            SetMapping(modifiers, extModifiers, e => e.Deleted.GetValueOrFakeDefault(),
                e => e.Id, e => e.GroupId.GetValueOrFakeDefault(), e => e.FastCode);
        }

        /// <summary>
        /// External items are bucketed by Name, and the Type id sends modifiers and modifier groups
        /// to their own dictionaries, which mirror the local split by type.
        /// </summary>
        private void InitExternal(ExternalMenu extMenu)
        {
            foreach (var product in extMenu.MenuItems)
            {
                List<ExternalMenuItem> lst;
                Dictionary<String, List<ExternalMenuItem>> areas;
                if (product.Type == MappingConst.EXTERNAL_MENU_ITEM_TYPE_MODIFIER.Id)
                    areas = extModifiers;
                else
                    areas = extProducts;

                if (areas.TryGetValue(product.Name, out lst))
                {
                    lst.Add(product);
                }
                else
                    areas.Add(product.Name, new List<ExternalMenuItem>(new ExternalMenuItem[]{ product} ));
            }

            foreach (var group in extMenu.MenuGroups)
            {
                List<ExternalMenuGroup> lst;
                Dictionary<String, List<ExternalMenuGroup>> areas;
                // т.е. группа имеет тип скГруппаМодификаторов
                if (group.Type == MappingConst.EXTERNAL_MENU_GROUP_TYPE_MODIFIER.Id)
                    areas = extModGroups;
                else
                    areas = extGroups;

                if (areas.TryGetValue(group.Name, out lst))
                {
                    lst.Add(group);
                }
                else
                    areas.Add(group.Name, new List<ExternalMenuGroup>(new ExternalMenuGroup[] { group }));
            }

            foreach (var category in extMenu.ProductCategories)
            {
                List<ExternalProductCategory> lst;                
                if (extCategories.TryGetValue(category.Name, out lst))
                {
                    lst.Add(category);
                }
                else
                    extCategories.Add(category.Name, new List<ExternalProductCategory>(new ExternalProductCategory[] { category }));
            }
        }

        /// <summary>
        /// Every exportable entity is registered in setMapping with Add, so an id appearing twice
        /// across products, groups or categories throws.
        /// </summary>
        private void InitEntityMenu()
        {
            foreach (var product in MappingSH.GetExportibleProducts(mappingGuids, conception))
            {
                setMapping.Add(product.Id, new PersistedMappingItem(product));

                List<Product> lst;
                Dictionary<String, List<Product>> areas;
                if (product.Type == ProductType.MODIFIER)
                    areas = modifiers;
                else
                    areas = products;

                if (areas.TryGetValue(product.NameLocal, out lst))
                {
                    lst.Add(product);
                }
                else
                    areas.Add(product.NameLocal, new List<Product>(new Product[] { product }));
            }

            foreach (var group in MappingSH.GetExportibleGroups(mappingGuids, conception))
            {
                setMapping.Add(group.Id, new PersistedMappingItem(group));

                List<ProductGroup> lst;
                Dictionary<String, List<ProductGroup>> areas;
                // т.е. группа имеет тип скГруппаМодификаторов
                if (group.Type == ProductGroupType.MODIFIER)
                    areas = modGroups;
                else
                    areas = groups;

                if (areas.TryGetValue(group.NameLocal, out lst))
                {
                    lst.Add(group);
                }
                else
                    areas.Add(group.NameLocal, new List<ProductGroup>(new ProductGroup[] { group }));
            }

            foreach (var category in MappingSH.GetExportibleCategories())
            {
                setMapping.Add(category.Id, new PersistedMappingItem(category));
                List<ProductCategory> lst;
                if (categories.TryGetValue(category.NameLocal, out lst))
                {
                    lst.Add(category);
                }
                else
                    categories.Add(category.NameLocal, new List<ProductCategory>(new ProductCategory[] { category }));
            }
        }
    }
}
