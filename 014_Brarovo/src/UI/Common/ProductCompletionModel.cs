/*
 * Completion model for Product entities keyed by local name, with a category column and,
 * optionally, a column showing part of each product's group path. The constructor hides deleted
 * and OUTER products through soft filters, adds a hard filter on department visibility, and ties
 * the add and edit actions to Permission.CAN_EDIT_NOMENCLATURE. AddSortOrder puts a comparer on
 * the category column that orders products by a type-to-priority map, then by name within a type.
 * The Data getter can drop OUTER products from the underlying list as well, controlled by
 * removeOuterProducts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Автодополнение продуктов.
    /// </summary>
    public class ProductCompletionModel : EntityCompletionDataModel<Product>
    {
        /// <summary>
        /// At most this many entries from the end of GroupsHierarchy are shown in the hierarchy
        /// column.
        /// </summary>
        private const int GroupsHierarchicCount = 4;

        /// <summary>
        /// Width passed to AddColumn for the category column; GroupColumnWidth plays the same role
        /// for the hierarchy column.
        /// </summary>
        private const int CategoryColumnWidth = 15;

        private const int GroupColumnWidth = 25;

        private const string productCategoryColumnName = "Product category";

        private const string productGroupsHierarchyColumnName = "Groups hierarchy";

        /// <summary>
        /// Следует ли убирать из списка внешние продукты.
        /// </summary>
        protected bool removeOuterProducts = true;

        public ProductCompletionModel() : base(p => p != null ? p.NameLocal : String.Empty, true)
        {
            //Создаем колонку с категорией продукта
            AddColumn(ProductCategoryColumnName, Resources.Category, CategoryColumnWidth, p => p != null ? p.Type.GetLocalName() : String.Empty);
            SetShowAddPermission(Permission.CAN_EDIT_NOMENCLATURE);
            SetShowEditPermission(Permission.CAN_EDIT_NOMENCLATURE);
            //Добавляем стандартные фильтры
            AddSoftFilter(String.Empty, prod => !prod.Deleted);
            AddSoftFilter(String.Empty, prod => prod.Type != ProductType.OUTER);

            // An empty department collection is turned into null before the hard filter is built,
            // so IsVisibleForAnyDepartment receives null rather than an empty set.
            ICollection<DepartmentEntity> departments = MultiDepartments.Instance.ChainOrRmsDepartmentsNullable(false);
            if (departments != null && departments.IsEmpty()) 
            {
                departments = null;
            }
            // The lambda captures the department collection once, when the model is built, and
            // never reassigns it afterwards.
            AddHardFilter(String.Empty, prod => prod.IsVisibleForAnyDepartment(departments));
        }

        /// <summary>
        /// Runs the default constructor first, so the hierarchy column always comes after the
        /// category column.
        /// </summary>
        public ProductCompletionModel(bool showGroupsHierarchyColumn):this ()
        {
            if (showGroupsHierarchyColumn) 
            {
                // With six groups in GroupsHierarchy, for example, the last four are taken, put in
                // reverse order and joined with backslashes. A product with no Parent gets an
                // empty cell.
                AddColumn(ProductGroupsHierarchyColumnName, Resources.GroupsHierarchy, GroupColumnWidth,
                          p => (p == null || p.Parent == null) ? String.Empty : 
                          p.GroupsHierarchy.TakeLast(GroupsHierarchicCount).Reverse().Select(g => g.NameLocal).Join("\\"));
            }
        }

        /// <summary>
        /// Добавляем фильтр сортировки в модель.
        /// </summary>
        /// <param name="order">Объект с информацией о порядке сортировки.</param>
        /// <returns>Модель автодополнения с вручную заданным порядком сортировки.</returns>
        public ProductCompletionModel AddSortOrder(IProductCompletionModelSortOrder order)
        {
            // A null order throws when SortOrder is read. The sorting is added to this same model,
            // which is returned so calls can be chained.
            return AddSortInternal(order.SortOrder);
        }

        private ProductCompletionModel AddSortInternal(Dictionary<ProductType, int> priority)
        {
            AddSorting(ProductCategoryColumnName, CompletionSortOrder.ASC,
                       delegate(Product x, Product y)
                           {
                               // Nulls sort before products, and the same reference compares
                               // equal.
                               if (ReferenceEquals(x, y))
                               {
                                   return 0;
                               }

                               if (ReferenceEquals(x, null))
                               {
                                   return -1;
                               }

                               if (ReferenceEquals(y, null))
                               {
                                   return 1;
                               }

                               Product xProd = x;
                               Product yProd = y;

                               // With no StringHandler, every pair of products compares equal.
                               if (StringHandler == null)
                               {
                                   return 0;
                               }

                               // Products of the same type are ordered by display text using an
                               // invariant-culture comparison, with null text treated as empty.
                               if (xProd.Type.Equals(yProd.Type))
                               {
                                   string xName = StringHandler(xProd) ?? string.Empty;
                                   string yName = StringHandler(yProd) ?? string.Empty;
                                   return string.Compare(xName, yName, StringComparison.InvariantCulture);
                               }

                               // Types missing from the map get one more than the highest
                               // priority, so they follow every listed type. For example, with
                               // GOODS at 0 and OUTER at 5, any other type gets 6. An empty map
                               // makes Max throw as soon as two products of different types are
                               // compared.
                               int defaultPriority = priority.Values.Max() + 1;
                               int xPriority = priority.GetOrDefault(xProd.Type, defaultPriority);
                               int yPriority = priority.GetOrDefault(yProd.Type, defaultPriority);
                               return xPriority.CompareTo(yPriority);
                           });
            return this;
        }

        public override IList Data
        {
            get
            {
                // The raw list is returned only when outer products are kept and multi-department
                // mode is on. Otherwise a new list is built on every read, and Cast requires each
                // item to be a Product or null.
                if (!removeOuterProducts && MultiDepartments.Instance.IsMultiDepartmentMode) return base.Data;

                var res = base.Data.Cast<Product>();

                if (removeOuterProducts)
                {
                    // Null entries are kept.
                    res = res.Where(p => p == null || p.Type != ProductType.OUTER);
                }
                return res.ToList();
            }
        }

        public string ProductCategoryColumnName
        {
            get { return productCategoryColumnName; }
        }

        public string ProductGroupsHierarchyColumnName
        {
            get { return productGroupsHierarchyColumnName; }
        }
    }
}
