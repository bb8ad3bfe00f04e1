/*
 * Keeps an editable list of pairs for one department, each linking a cooking place type to the
 * store that write-offs for it use. The list is seeded from the department section's cooking place
 * map. It supports adding, removing and pruning pairs whose type or store has become unavailable.
 * It can be exported as a type-to-store-id dictionary, and IsChanged records any edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.Configuration
{
    internal class WriteOffPlaceMapModel
    {
        private readonly ICorporationObjects corporationObjects;
        private readonly Department department;
        private readonly IList<WriteOffPlaceMapModelItem> dataSource = new List<WriteOffPlaceMapModelItem>();

        public WriteOffPlaceMapModel(ICorporationObjects corporationObjects, Department department)
        {
            this.corporationObjects = corporationObjects;
            this.department = department;

            // Without a section the list starts empty; each map entry is seeded with its cooking
            // place's default store.
            if (department.Section != null)
            {
                foreach (var pair in department.Section.CookingPlaceMap)
                {
                    var cookingPlaceType = pair.Key;
                    var store = pair.Value.CookingPlace.DefaultStore;
                    dataSource.Add(new WriteOffPlaceMapModelItem(cookingPlaceType, store));
                }
            }
        }

        public IEnumerable<CookingPlaceType> CookingPlaceTypes
        {
            get { return corporationObjects.CookingPlaceTypes.Items; }
        }

        public IEnumerable<Store> Stores
        {
            get
            {
                // Only non-deleted stores of this same department qualify, which is also what
                // RemoveDeletedEntities checks against.
                return corporationObjects.Items
                    .Select(item => item.Entity)
                    .OfType<Store>()
                    .Where(store => !store.Deleted && Equals(store.DepartmentEntity, department));
            }
        }

        public IEnumerable<WriteOffPlaceMapModelItem> DataSource
        {
            get { return dataSource; }
        }

        public IEnumerable<CookingPlaceType> NotAddedCookingPlaceTypes
        {
            // Except uses the types' default equality, so a type already in the list is not
            // offered again; this keeps the keys unique for GetMap.
            get { return CookingPlaceTypes.Except(dataSource.Select(record => record.CookingPlaceType)); }
        }

        public bool IsChanged { get; set; }

        public void Add()
        {
            // Both First() calls throw InvalidOperationException when every type is already added
            // or the department has no stores, so callers must check that beforehand.
            var item = new WriteOffPlaceMapModelItem(NotAddedCookingPlaceTypes.First(), Stores.First());
            dataSource.Add(item);
            IsChanged = true;
        }

        public void Remove(int index)
        {
            // RemoveAt throws ArgumentOutOfRangeException for an index outside the list.
            dataSource.RemoveAt(index);
            IsChanged = true;
        }

        public void RemoveDeletedEntities()
        {
            // ToList materializes the matches before removal, so the list is not changed while the
            // query still enumerates it.
            var deletedRecords = dataSource
                .Where(record => !CookingPlaceTypes.Contains(record.CookingPlaceType) || !Stores.Contains(record.Store))
                .ToList();

            // IsChanged is left alone when nothing was pruned.
            if (deletedRecords.IsEmpty())
            {
                return;
            }

            dataSource.RemoveAll(deletedRecords);
            IsChanged = true;
        }

        public Dictionary<CookingPlaceType, Guid> GetMap()
        {
            // ToDictionary throws on a repeated type, and a record with a null Store throws when
            // its Id is read.
            return dataSource.ToDictionary(record => record.CookingPlaceType, record => record.Store.Id);
        }
    }

    /// <summary>
    /// A mutable pair: its setters let a record's type or store be changed in place, and GetMap
    /// reads the current values.
    /// </summary>
    internal class WriteOffPlaceMapModelItem
    {
        public WriteOffPlaceMapModelItem(CookingPlaceType cookingPlaceType, Store store)
        {
            CookingPlaceType = cookingPlaceType;
            Store = store;
        }

        public CookingPlaceType CookingPlaceType { get; set; }
        public Store Store { get; set; }
    }
}
