/*
 * Rebuilds the product list of the chart record selected for editing so that, for one department,
 * it agrees with the current chart items, while the items kept for other departments come from the
 * original editing copy. MergeAssemblyChartVersion restores Products from clones of the original
 * items and switches the department off in each of them. It then matches current items, grouped by
 * content, to edited items: by Id first, otherwise to a spare edited item with the same content.
 * Matched items get the department switched back on and, where the rule allows, the current
 * amounts; current items with no match are cloned in. Finally the direct write-off specification
 * is adjusted to the chosen strategy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement {
    // отвечает за объединение версий технологических карт в режиме единицей в одном цехе
    // Класс заточен под то, чтобы в актуальных данных были только элементы, влияющие на текущий цех и они нам пришли из сервиса.
    // Из данных редактирования же у нас пришли: сами данные(назависимо от влияния и он могут отличаться от данных сервиса), определитель целевого элемента для редактирования, объектное представление целевого элемента.
    // На выходе класс дает результат:
    // полученный список (разница между исходными данными и актуальными заменяется элементом из редактирования если был создан старый и элементом из редактирования если был создан новый
    // (увеличиваются списавние или появляется новый элемент и влияется на текущий цех),
    // если исходный элемент был исключен, попутными действиями изменяются списывания в других цехах, но на этот список не влияет.
    // В редактировании могли быть удалены элементы кот. оказывают влияние на текущий цех. Они пришли с сервиса. Их также не будет точно.
    internal class AssemblyChartInOneDepartmentEditModeMerger {
        /// <summary>
        /// Called on every property access below, so each read sees whatever edit data the getter
        /// returns at that moment.
        /// </summary>
        private readonly Func<IAssemblyChartEditData> dataGetter;
        /// <summary>
        /// Matches items by product, size specification, package type and the three aggregate
        /// amounts, ignoring Id and the six per-slot amounts.
        /// </summary>
        private readonly AssemblyChartItemByContentEqualityComparer assemblyChartItemComparer = new AssemblyChartItemByContentEqualityComparer();

        public AssemblyChartInOneDepartmentEditModeMerger(Func<IAssemblyChartEditData> productEditorDataGetter) {
            dataGetter = productEditorDataGetter;
        }

        private IAssemblyChartEditData Data {
            get { return dataGetter(); }
        }

        private AssemblyChartRecord EditedRecord {
            get { return Data.SelectedForEditAssemblyChartRecord; }
        }

        private ICollection<AssemblyChartItem> CurrentAssemblyChartItems {
            get { return Data.CurrentAssemblyChartItems; }
        }

        private ICollection<AssemblyChartItem> CopiedItemsOfOriginalEditedChartRecord {
            get { return Data.CopiedItemsOfOriginalEditedChartRecord; }
        }

        public void MergeAssemblyChartVersion(DepartmentEntity currentDepartment, ProductWriteoffStrategy? writeOffStrategy) {
            // Products is rebuilt from the original copy, so edits already sitting in Products are
            // discarded; DeepClone is given each item's own Id so the by-Id matching in
            // ProcessItems can find them.
            EditedRecord.Products.Clear();
            EditedRecord.Products.AddRange(CopiedItemsOfOriginalEditedChartRecord.Select(item => (AssemblyChartItem) item.DeepClone(item.Id)));

            // Every restored item starts with the department excluded and only items matched to a
            // current item are re-included, so an edited item with no current counterpart stays
            // excluded from this department. A missing specification is created here, before
            // ProcessItems reads it.
            EditedRecord.Products.ForEach(item => TurnOffDepartmentInStoreSpecification(item, currentDepartment));

            ProcessItems(currentDepartment);
            // A null strategy leaves the direct write-off specification untouched.
            if (writeOffStrategy.HasValue) {
                ProcessWriteOffStrategy(currentDepartment, writeOffStrategy.Value);
            }
        }

        private void ProcessItems(DepartmentEntity currentDepartment) {
            // Current items with equal content form one group, and each group is matched only
            // against edited items of that content.
            var currentItemsGrouped = CurrentAssemblyChartItems.GroupBy(item => item, assemblyChartItemComparer);
            foreach (var currentItemsGroup in currentItemsGrouped) {
                var currentItems = currentItemsGroup.ToArray();
                var currentGroupKey = currentItemsGroup.Key;
                var editedChartItemsOnCurrentGroupKey =
                    EditedRecord.Products.Where(item => assemblyChartItemComparer.Equals(item, currentGroupKey)).ToList();
                // Spare candidates are same-content edited items whose Id belongs to no current
                // item in the group. They are pushed in descending order of their six-amount sum,
                // so the smallest sum is popped first: sums 5, 3, 0 pop as 0, then 3, then 5.
                var editedChartItemsOnCurrentGroupKeyStack =
                    new Stack<AssemblyChartItem>(
                        editedChartItemsOnCurrentGroupKey.Where(item => currentItems.All(item2 => item2.Id != item.Id))
                            .OrderByDescending(
                                item =>
                                    item.AmountIn1.GetValueOrFakeDefault() + item.AmountIn2.GetValueOrFakeDefault() +
                                    item.AmountIn3.GetValueOrFakeDefault() + item.AmountOut1.GetValueOrFakeDefault() +
                                    item.AmountOut2.GetValueOrFakeDefault() + item.AmountOut3.GetValueOrFakeDefault())
                    );
                foreach (var currentItem in currentItems) {
                    // An Id match wins; SingleOrDefault throws if two edited items share that Id.
                    // Without one a spare is popped, and once the stack is empty the result is
                    // null.
                    var editedItem =
                        editedChartItemsOnCurrentGroupKey.SingleOrDefault(item => item.Id == currentItem.Id) ??
                        (!editedChartItemsOnCurrentGroupKeyStack.IsEmpty() ? editedChartItemsOnCurrentGroupKeyStack.Pop() : null);
                    if (editedItem != null) {
                        // Removing the match keeps it from being matched again by a later current
                        // item with the same Id.
                        editedChartItemsOnCurrentGroupKey.Remove(editedItem);
                        TurnOnDepartmentInStoreSpecification(editedItem, currentDepartment);
                        // Amounts are copied when the Id matched, or when a spare was taken and
                        // the current item has any non-zero slot. A spare paired with an all-zero
                        // current item keeps its own amounts, for example AmountIn1 = 2 stays 2.
                        if (editedItem.Id == currentItem.Id || currentItem.AmountIn1.GetValueOrFakeDefault() != 0m ||
                            currentItem.AmountIn2.GetValueOrFakeDefault() != 0m ||
                            currentItem.AmountIn3.GetValueOrFakeDefault() != 0m ||
                            currentItem.AmountOut1.GetValueOrFakeDefault() != 0m ||
                            currentItem.AmountOut2.GetValueOrFakeDefault() != 0m ||
                            currentItem.AmountOut3.GetValueOrFakeDefault() != 0m) {
                            editedItem.AmountIn1 = currentItem.AmountIn1.GetValueOrFakeDefault();
                            editedItem.AmountIn2 = currentItem.AmountIn2.GetValueOrFakeDefault();
                            editedItem.AmountIn3 = currentItem.AmountIn3.GetValueOrFakeDefault();
                            editedItem.AmountOut1 = currentItem.AmountOut1.GetValueOrFakeDefault();
                            editedItem.AmountOut2 = currentItem.AmountOut2.GetValueOrFakeDefault();
                            editedItem.AmountOut3 = currentItem.AmountOut3.GetValueOrFakeDefault();
                        }
                    }
                    else {
                        // The clone gets a fresh Guid and a non-inverse specification listing only
                        // this department, so it counts for this department alone.
                        var newEditItem = (AssemblyChartItem) currentItem.DeepClone(Guid.NewGuid());
                        newEditItem.StoreSpecification = new StoreSpecification(false);
                        newEditItem.StoreSpecification.Departments.Add(currentDepartment);
                        EditedRecord.Products.Add(newEditItem);
                    }
                }
            }
        }

        /// <summary>
        /// No-op when the department is already included. An inverse specification lists excluded
        /// departments, so including means removing from the list; a plain one lists included
        /// departments, so including means adding.
        /// </summary>
        private void TurnOnDepartmentInStoreSpecification(AssemblyChartItem item, DepartmentEntity currentDepartment) {
            if (IsDepartmentInStoreSpecification(item.StoreSpecification, currentDepartment)) {
                return;
            }
            if (item.StoreSpecification.Inverse) {
                item.StoreSpecification.Departments.Remove(currentDepartment);
            }
            else {
                item.StoreSpecification.Departments.Add(currentDepartment);
            }
        }

        /// <summary>
        /// The mirror of TurnOnDepartmentInStoreSpecification: an inverse specification gains the
        /// department, a plain one loses it.
        /// </summary>
        private void TurnOffDepartmentInStoreSpecification(AssemblyChartItem item, DepartmentEntity currentDepartment) {
            if (item.StoreSpecification == null) {
                item.StoreSpecification = new StoreSpecification(true);
            }
            if (!IsDepartmentInStoreSpecification(item.StoreSpecification, currentDepartment)) {
                return;
            }
            if (item.StoreSpecification.Inverse) {
                item.StoreSpecification.Departments.Add(currentDepartment);
            }
            else {
                item.StoreSpecification.Departments.Remove(currentDepartment);
            }
        }

        /// <summary>
        /// True when the department should appear in the list. In a plain specification the list
        /// holds the departments writing off by order; in an inverse one the listing is wanted for
        /// ByDepartmentStore instead.
        /// </summary>
        private void ProcessWriteOffStrategy(DepartmentEntity currentDepartment, ProductWriteoffStrategy writeOffStrategy) {
            var writeOffByOrder = EditedRecord.DirectWriteoffStoreSpecification.Inverse
                ? writeOffStrategy == ProductWriteoffStrategy.ByDepartmentStore
                : writeOffStrategy == ProductWriteoffStrategy.ByOrder;
            // Adds only when absent and removes only when present, so repeated merges never
            // duplicate an entry.
            if (writeOffByOrder && !EditedRecord.DirectWriteoffStoreSpecification.Departments.Contains(currentDepartment)) {
                EditedRecord.DirectWriteoffStoreSpecification.Departments.Add(currentDepartment);
            }
            else if (!writeOffByOrder && EditedRecord.DirectWriteoffStoreSpecification.Departments.Contains(currentDepartment)) {
                EditedRecord.DirectWriteoffStoreSpecification.Departments.Remove(currentDepartment);
            }
        }

        /// <summary>
        /// Example: Inverse with list {A} gives false for A and true for B; plain with list {A}
        /// gives true for A and false for B.
        /// </summary>
        internal static bool IsDepartmentInStoreSpecification(StoreSpecification storeSpecification,
            DepartmentEntity department) {
            return (storeSpecification.Inverse && !storeSpecification.Departments.Contains(department)) ||
                   (!storeSpecification.Inverse && storeSpecification.Departments.Contains(department));
        }
    }

    internal class AssemblyChartItemByContentEqualityComparer : IEqualityComparer<AssemblyChartItem> {
        public bool Equals(AssemblyChartItem x, AssemblyChartItem y) {
            if (ReferenceEquals(x, y)) {
                return true;
            }
            if (x == null || y == null) {
                return false;
            }
            // Anonymous objects compare member by member with each member's Equals, and their hash
            // codes are built from the same members, so Equals and GetHashCode agree as GroupBy
            // needs.
            return GetAnonymousObject(x).Equals(GetAnonymousObject(y));
        }

        public int GetHashCode(AssemblyChartItem obj) {
            return GetAnonymousObject(obj).GetHashCode();
        }

        private object GetAnonymousObject(AssemblyChartItem item) {
            return new {
                item.Product,
                item.ProductSizeSpecification,
                PackageTypeId = item.PackageTypeId.GetValueOrFakeDefault(),
                item.AmountIn,
                item.AmountMiddle,
                item.AmountOut
            };
        }
    }
}
