/*
 * Keeps a flat list of product scales for a tree view, with each scale followed by its sizes, and
 * raises Changed after each change to it. Update rebuilds the whole list from
 * EntityManager.INSTANCE. AddOrUpdateScale replaces one scale's block in place. DeleteOrRestore
 * calls the products service before it touches local Deleted flags. The showDeleted flag is read
 * by the visibility filter, so setting ShowDeleted reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.ServiceLocation;
using BrarovoAsyncCallHelper = Brarovo.UI.Common.AsyncCallHelper;

namespace Brarovo.UI.NomenclatureManagement
{
    public class ProductScalesModel
    {
        private bool showDeleted;

        public ProductScalesModel()
        {
            TreeDataSource = new List<IProductScaleTreeItem>();
            // This runs while showDeleted is still false, so the first list holds no deleted
            // items.
            Update();
        }

        public bool ShowDeleted
        {
            get { return showDeleted; }
            set
            {
                showDeleted = value;
                Update();
            }
        }

        public IList<IProductScaleTreeItem> TreeDataSource { get; private set; }

        public event EventHandler Changed;

        /// <summary>
        /// Inserts at insertAt and moves insertAt past the new item, so repeated calls keep their
        /// call order; an insertAt of -1 appends instead and stays -1.
        /// </summary>
        private void InsertTreeItem(ref int insertAt, IProductScaleTreeItem treeItem)
        {
            if (insertAt == -1)
            {
                TreeDataSource.Add(treeItem);
                return;
            }

            TreeDataSource.Insert(insertAt, treeItem);
            insertAt++;
        }

        private void RemoveScaleItems(ProductScale scale)
        {
            // Drops the scale's own row and every row whose ParentId points at the scale.
            TreeDataSource.RemoveAll(
                treeItem => treeItem.Id == scale.Id || treeItem.ParentId == scale.Id);
        }

        public void Update()
        {
            // Scales are sorted by local name, and each is followed by its visible sizes sorted by
            // Priority; sizes whose scale is filtered out are never added.
            var scaleesCollection = (from scale in EntityManager.INSTANCE.GetAll<ProductScale>()
                where TreeItemVisiblePredicate(scale)
                orderby scale.NameLocal
                select scale).ToList();
            var sizesCollection =
                EntityManager.INSTANCE.GetAll<ProductSize>().Where(TreeItemVisiblePredicate).ToList();

            TreeDataSource.Clear();
            foreach (var scale in scaleesCollection)
            {
                var localScale = scale;
                TreeDataSource.Add(localScale);
                var sizes = from size in sizesCollection
                    where size.ProductScale.Equals(localScale)
                    orderby size.Priority
                    select size;

                TreeDataSource.AddRange(sizes);
            }

            RaiseChaged();
        }

        public void AddOrUpdateScale(ProductScaleWithSizes productScaleWithSizes)
        {
            var scale = productScaleWithSizes.Scale;
            var sizes =
                from size in productScaleWithSizes.Sizes
                where TreeItemVisiblePredicate(size)
                orderby size.Priority
                select size;

            //Определяем кусок массива, который нужно заменить
            var insertAt = TreeDataSource.IndexOf(treeItem => treeItem.Id == scale.Id);
            // The index is taken before removal, so the new block lands where the old one was.
            // Example: in [A, a1, B, b1, b2], updating B gives insertAt 2 and removes B, b1 and
            // b2. B is then inserted at 2 and its sizes at 3 onward.
            RemoveScaleItems(scale);

            //Необходимо выполнить вставку в TreeDataSource
            InsertTreeItem(ref insertAt, scale);
            foreach (var size in sizes)
            {
                InsertTreeItem(ref insertAt, size);
            }

            RaiseChaged();
        }

        public ProductScaleWithSizes GetScaleWithSizesFromEntityManager(ProductScale productScale)
        {
            var sizes = from size in EntityManager.INSTANCE.GetAll<ProductSize>()
                where size.ProductScale.Equals(productScale)
                orderby size.Priority
                select size;

            return new ProductScaleWithSizes(productScale, sizes);
        }

        /// <summary>
        /// True only when every given scale has the same Deleted value; an empty collection yields
        /// zero distinct values and so false.
        /// </summary>
        public bool CanDeleteOrRestore(ICollection<ProductScale> scales)
        {
            var valuesCount = scales.Select(size => size.Deleted).Distinct().Count();
            return valuesCount == 1;
        }

        public void DeleteOrRestore(ICollection<ProductScale> scales,
            Action<IEnumerable<ProductScale>> nondeletableScalesHandler)
        {
            if (!CanDeleteOrRestore(scales))
            {
                return;
            }

            // Since all Deleted values match, this deletes when none are deleted and restores when
            // all are.
            var delete = scales.All(scale => !scale.Deleted);

            if (delete)
            {
                // Scales still used by a product are reported to the handler and left out; if none
                // remain, no service call is made.
                var usedScales = scales.Where(IsScaleUsed).ToList();
                if (usedScales.Any())
                {
                    nondeletableScalesHandler(usedScales);

                    scales = scales.Except(usedScales).ToList();
                    if (scales.IsEmpty())
                        return;
                }
            }

            // Local flags and the tree change only when the service call reports success.
            if (new BrarovoAsyncCallHelper().Call(ServiceClientFactory.ProductsService.DeleteProductScales(scales.ToList(),
                delete)))
            {
                scales.ForEach(scale => { scale.Deleted = delete; });
                // Deleted scales leave the tree only while deleted items are hidden; otherwise
                // they stay with their new flag.
                if (delete && !showDeleted)
                    scales.ForEach(RemoveScaleItems);

                RaiseChaged();
            }
        }

        private void RaiseChaged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }

        private bool IsScaleUsed(ProductScale productScale)
        {
            // A scale counts as used when a non-deleted product refers to it by Id through
            // ScaleOfProductOrModifierSchema.
            return EntityManager.INSTANCE.GetAllNotDeleted<Product>(
                    product =>
                        product.ScaleOfProductOrModifierSchema != null &&
                        product.ScaleOfProductOrModifierSchema.Id == productScale.Id)
                .Any();
        }

        private bool TreeItemVisiblePredicate(IProductScaleTreeItem treeItem)
        {
            // Deleted items that have a parent stay hidden even with ShowDeleted on, so only
            // parentless rows can appear deleted.
            if (treeItem.ParentId.HasValue && treeItem.Deleted)
            {
                return false;
            }

            return showDeleted || !treeItem.Deleted;
        }
    }
}
