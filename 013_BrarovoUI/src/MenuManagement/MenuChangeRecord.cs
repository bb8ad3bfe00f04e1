/*
 * Keeps one menu cell, a product and size key shared with all its per-department price rows, and
 * pushes price, tax, cost and inclusion data from department-keyed dictionaries into the leaf
 * rows. The Barcode, Product, ProductSizeKey and Size setters cascade into each other and into
 * DepartmentPriceList, so every row keeps the cell's key and a barcode that doesn't belong to the
 * new product is dropped. Derived classes supply the rows and per-cell totals through the abstract
 * members and the two DoInit overloads. Each Apply method returns at once for an empty record and
 * touches only rows that aren't parent records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

using Brarovo.Data;
using Brarovo.UI.Common.Controls.Completion;

using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.UI.MenuManagement
{
    /// <summary>
    /// Хранит информацию о изменениях для множества отделов по одной ячейке меню.
    /// </summary>
    /// <remarks>Класс невалидный.</remarks>
    public abstract class MenuChangeRecord : IMenuRecord
    {
        protected MenuChangeRecord(ProductSizeKey productSizeKey, ICategoryProvider categoryProvider)
        {
            // CategoryProvider must be set before DoInit, because DoInit is virtual and runs here
            // before any derived constructor body; an override can use only this property and the
            // derived field initializers.
            CategoryProvider = categoryProvider;
            DoInit(productSizeKey);
        }

        protected MenuChangeRecord(ProductSizeKey productSizeKey, ICollection<TreeMenuChangeDocumentItem> items, ICategoryProvider categoryProvider)
            : this(productSizeKey, categoryProvider)
        {
           // The chained constructor has already run DoInit(productSizeKey), so with items both
           // overloads run, the single-key one first.
           DoInit(productSizeKey, items);
        }

        BarcodeCompletionData barcode;
        public BarcodeCompletionData Barcode
        {
            get
            {
                return barcode;
            }
            set
            {
                // The field is assigned before Product so that the barcode check inside the
                // Product setter sees the new barcode and keeps it only if the new product lists
                // its container.
                barcode = value;

                if (value != null)
                    Product = value.Product;
            }
        }

        ProductSizeKey productSizeKey;
        public ProductSizeKey ProductSizeKey
        {
            get
            {
                return productSizeKey;
            }
            set
            {
                // Copy is called once for the cell and once per row rather than sharing one result
                // among them.
                productSizeKey = value.Copy();

                foreach (var item in DepartmentPriceList)
                    item.ProductSizeKey = value.Copy();

                if (barcode != null)
                {
                    // A barcode survives a key change only if the new product has a barcode
                    // collection whose values contain the barcode's container.
                    if (productSizeKey.Product.Barcodes == null || !productSizeKey.Product.Barcodes.Values.Contains(barcode.BarcodeContainer))
                        barcode = null;
                }
            }
        }

        public Product Product
        {
            get
            {
                return ProductSizeKey != null ? ProductSizeKey.Product : null;
            }
            set
            {
                // This goes through the ProductSizeKey setter, so the rows and the barcode check
                // are updated there too; the key is rebuilt from the product alone, with null as
                // its second argument.
                ProductSizeKey = new ProductSizeKey(value, null);

                foreach (var item in DepartmentPriceList)
                    item.ProductSizeKey.Product = value;

                if (barcode != null)
                {
                    if (productSizeKey.Product.Barcodes == null || !productSizeKey.Product.Barcodes.Values.Contains(barcode.BarcodeContainer))
                        barcode = null;
                }
            }
        }

        public ProductSize Size
        {
            get
            {
                return ProductSizeKey != null ? ProductSizeKey.ProductSize : null;
            }
            set {
                // Here the existing key object is changed in place instead of being replaced, so
                // the Copy and barcode logic of the ProductSizeKey setter doesn't run; rows are
                // updated separately below.
                if (ProductSizeKey == null)
                    ProductSizeKey = new ProductSizeKey();

                ProductSizeKey.ProductSize = value;

                foreach (var item in DepartmentPriceList)
                    item.ProductSizeKey.ProductSize = value;
            }
        }

        ProductNumCompletionData productNum;
        public ProductNumCompletionData ProductNum
        {
            get {
                // The cached value is cleared for an empty record; otherwise SameOrNew is given
                // the cached value and the current product, so a value can be reused across reads.
                return IsEmptyRecord
                    ? (productNum = null)
                    : (productNum = ProductNumCompletionData.SameOrNew(productNum, productSizeKey.Product));
            }
            set
			{
				// A null value passes a null product to the Product setter.
				Product = value?.Product;
			}
		}

        public abstract decimal? PriceChangeSum { get; }

        public bool IsEmptyRecord {
            get { return ProductSizeKey.IsEmpty(); }
        }

        protected ICategoryProvider CategoryProvider { get; private set; }

        protected abstract void DoInit(ProductSizeKey productSizeKey, ICollection<TreeMenuChangeDocumentItem> items);

        protected abstract void DoInit(ProductSizeKey productSizeKey);

        public abstract void ApplyIncluded(bool newValue);

        public abstract void ApplyIncludedInCategory(bool? newValue);

        public abstract void ApplyPrice(decimal? newValue);

        public abstract void ApplyCategoryPrice(decimal? newValue);

        private IEnumerable<DepartmentPriceRecord> GetLeafRecords()
        {
            // ToList takes a snapshot of the leaf rows before the Apply loops change them.
            return DepartmentPriceList.Where(rec => !rec.IsParentRecord).ToList();
        }

        public void ApplyPrices(IDictionary<DepartmentEntity, PriceListItemDto> newPrices)
        {
            if (IsEmptyRecord)
                return;

            foreach (var item in GetLeafRecords())
            {
                PriceListItemDto price;
                if (newPrices.TryGetValue(item.Department, out price))
                {
                    // The row's IsInDocument flag is passed along with the price, so the row
                    // itself decides how a document row and a non-document row take the new price.
                    item.ApplyPrice(price.Price, item.IsInDocument);

                    IDictionary<Guid, bool> includedForCategoryIds;
                    IDictionary<Guid, decimal> pricesForCategoryIds;
                    // учитываем только те данные по ценам и включению в категории, которые актуальны (то есть привязаны к существующим категориям цен)
                    ExtractValidCategories(price, out includedForCategoryIds, out pricesForCategoryIds);
                    // Category ids from the price are turned into category objects only after
                    // ExtractValidCategories has dropped the inconsistent ones.
                    item.SetCategoryIncludesAndPrices(GetCategoriesByIds(includedForCategoryIds),
                                                      GetCategoriesByIds(pricesForCategoryIds));
                }
                else
                {
                    // A department with no entry loses its price and all category prices and
                    // inclusions.
                    item.ApplyPrice(null, item.IsInDocument);
                    item.CategoryPrices.Clear();
                    item.CategoryIncludes.Clear();
                }
            }

            // The dish-of-day and flyer flags are copied from the product once, after all rows are
            // processed.
            IsDishOfDay = ProductSizeKey.Product.IsDishOfDay;
            IsFlyerProgram = ProductSizeKey.Product.IsFlyerProgram;
        }

        public void ApplyPricesBefore(IDictionary<DepartmentEntity, PriceListItemDto> newPricesBefore)
        {
            if (IsEmptyRecord)
                return;

            foreach (var item in GetLeafRecords())
            {
                PriceListItemDto price;
                if (newPricesBefore.TryGetValue(item.Department, out price)) {
                    // The before-price is the listed price only when the item was included; an
                    // excluded item shows no before-price.
                    item.PriceBefore = price.Included ? price.Price : null;

                    IDictionary<Guid, bool> includedForCategoryIds;
                    IDictionary<Guid, decimal> pricesForCategoryIds;
                    ExtractValidCategories(price, out includedForCategoryIds, out pricesForCategoryIds);
                    item.CategoryPricesBefore = GetCategoriesByIds(pricesForCategoryIds);
                    item.CategoryIncludesBefore = GetCategoriesByIds(includedForCategoryIds);
                }
                else {
                    // With no entry for the department, the before-price falls back to the
                    // product's default sale price, or 0 when that is null.
                    item.PriceBefore = Product.DefaultSalePrice ?? 0;
                    item.CategoryPricesBefore = new Dictionary<ClientPriceCategory, decimal>();
                    item.CategoryIncludesBefore = new Dictionary<ClientPriceCategory, bool>();
                }

                // Rows outside the document have their current category inclusions and prices
                // replaced by the before-values, so they show the existing menu state.
                if (!item.IsInDocument)
                    item.SetCategoryIncludesAndPrices(item.CategoryIncludesBefore, item.CategoryPricesBefore);
            }
        }

        public void ApplyTaxCategories(IDictionary<DepartmentEntity, PriceListItemDto> newPricesBefore)
        {
            if (IsEmptyRecord)
                return;

            foreach (var item in GetLeafRecords())
            {
                PriceListItemDto price;
                if (newPricesBefore.TryGetValue(item.Department, out price))
                {
                    item.ApplyTaxCategory(price.TaxCategory.Value, price.TaxCategory.Enabled, item.IsInDocument);
                }
                else
                {
                    // A department with no entry gets the product's own tax category, passed as
                    // not enabled.
                    item.ApplyTaxCategory(Product.TaxCategory, false, item.IsInDocument);
                }
            }
        }

        public void ApplyTaxCategoriesBefore(IDictionary<DepartmentEntity, PriceListItemDto> newPricesBefore)
        {
            if (IsEmptyRecord)
                return;

            foreach (var item in GetLeafRecords())
            {
                PriceListItemDto price;
                if (newPricesBefore.TryGetValue(item.Department, out price))
                {
                    item.TaxCategoryBefore = price.TaxCategory.Value;
                }
                else
                {
                    item.TaxCategoryBefore = Product.TaxCategory;
                }
            }
        }

        /// <summary>
        /// Устанавливает себестоимость для отделов, перечисленных в словаре {отдел -> себестоимость};
        /// для остальных отделов устанавливает нулевую себестоимость.
        /// </summary>
        public void ApplyCosts(Dictionary<DepartmentEntity, EvaluableDecimalValue> newCosts)
        {
            if (IsEmptyRecord)
                return;

            foreach (var item in GetLeafRecords()) {
                EvaluableDecimalValue cost;
                if (newCosts.TryGetValue(item.Department, out cost)) {
                    // Only leaf rows are set; parent rows keep their cost.
                    item.CostPerUnit = cost.Value;
                } else {
                    item.CostPerUnit = 0;
                }
            }
        }

        public void ApplyZeroCosts()
        {
            if (IsEmptyRecord)
                return;

            foreach (var item in GetLeafRecords()) {
                item.CostPerUnit = 0;
            }
        }

        public void ApplyPricesIfIncluded(ClientPriceCategory priceCategory, IDictionary<DepartmentEntity, decimal> newPrices)
        {
            if (IsEmptyRecord)
                return;

            foreach (var item in GetLeafRecords())
            {
                decimal price;
                
                if (newPrices.TryGetValue(item.Department, out price))
                {
                    // A null category means the base price: it is set only on rows that are
                    // included. Departments missing from newPrices are left untouched.
                    if (priceCategory == null && item.Included)
                    {
                        item.Price = price;
                    }

                    // For a category, the price is set only where the row has an inclusion entry
                    // for that category and it is true; e.g. CategoryIncludes {C: false} leaves
                    // the price for C unchanged.
                    if (priceCategory != null && item.CategoryIncludes.ContainsKey(priceCategory) && item.CategoryIncludes[priceCategory])
                    {
                        item.CategoryPrices[priceCategory] = price;
                    }
                }
            }
        }

        /// <summary>
        /// Устанавливает record.Included в true только для указанного departmentName
        /// и переводит record.IncludedChanged в true для тех отделов, для к-рых этот флаг еще ложь
        /// </summary>
        public void IncludeInDepartment(DepartmentEntity dep)
        {
            if (IsEmptyRecord)
                return;

            foreach (var item in GetLeafRecords())
                item.ApplyIncluded(object.Equals(dep, item.Department), true);
        }

        /// <summary>
        /// Устанавливает record.Included = true для всех отделов
        /// и устанавливает record.IncludedChanged в true для тех отделов, для к-рых этот флаг еще ложь
        /// </summary>
        public void IncludeInAllDepartments()
        {
            if (IsEmptyRecord)
                return;
	
	        foreach (var item in GetLeafRecords())
                item.ApplyIncluded(true, true);
        }

        public abstract decimal? CategoryPriceBefore { get; }
        public abstract decimal? CategoryPrice { get; }
        public abstract string CategoryPriceStr { get; set; }
        public abstract string CostPercentStr { get; }
        public abstract string CostPerUnitStr { get; }
        /// <summary>
        /// The setters and the Apply methods enumerate this list, so it must not be null when they
        /// run.
        /// </summary>
        public abstract IEnumerable<DepartmentPriceRecord> DepartmentPriceList { get; set; }
        public abstract bool Included { get; set; }

        public abstract bool? IncludedInCategory { get; set; }
        public abstract bool IncludedInCategoryChecked { get; }
	    public abstract string IncludedInCategoryStr { get; }
        public abstract bool IsDishOfDay { get; set; }
        public abstract bool IsFlyerProgram { get; set; }
        public abstract decimal? PlanMarkupPercent { get; }
        public abstract decimal? Price { get; set; }
        public abstract decimal? PriceBefore { get; set; }
        public abstract string PriceBeforeStr { get; }
        public abstract bool PriceRecalculated { get; set; }
        public abstract string PriceStr { get; set; }
        public abstract string TheoryMarkupPercentStr { get; }
        public abstract TaxCategory TaxCategory { get; set; }
        public abstract TaxCategory TaxCategoryBefore { get; set; }
        public abstract bool IsTaxCategoryEnabled { get; set; }

        /// <summary>
        /// Только если все записи этой ячейки не включены в документ, меню в этих отделах не перепишется
        /// </summary>
        public bool HasNoDepartmentRecordsInDocument
        {
            // Only department-bound rows count; if there are none, All over the empty sequence
            // makes this true.
            get { return DepartmentPriceList.Where(dpl => dpl.IsDepartmentable).All(dpl => !dpl.IsInDocument); }
        }

        private static void ExtractValidCategories(PriceListItemDto priceListItem,
                                                   out IDictionary<Guid, bool> includedForCategories,
                                                   out IDictionary<Guid, decimal> pricesForCategories)
        {
            // Inclusions are split by their value: true inclusions are kept only where a price
            // exists for the category, false inclusions are always kept, and prices are kept only
            // for categories kept as true inclusions.
            var includedFor = new Dictionary<Guid, bool>();
            var noIncludedFor = new Dictionary<Guid, bool>();
            foreach (var include in priceListItem.IncludedForCategories)
                (include.Value ? includedFor : noIncludedFor).Add(include.Key, include.Value);
            // Example: inclusions {A: true, B: true, C: false} with prices {A: 10, C: 5} give
            // inclusions {A: true, C: false} and prices {A: 10}; B is dropped for lacking a price,
            // and C's price because C isn't included.
            var validIncludedCategories = includedFor.Keys.Intersect(priceListItem.PricesForCategories.Keys);
	        includedForCategories =
                priceListItem.IncludedForCategories.Where(pair => validIncludedCategories.Contains(pair.Key))
                                                   .ToDictionary(pair => pair.Key, pair => pair.Value);
            // The false keys can't collide with the kept keys, which all have true values, so
            // AddRange adds no duplicates.
            includedForCategories.AddRange(noIncludedFor);
            pricesForCategories =
                priceListItem.PricesForCategories.Where(pair => validIncludedCategories.Contains(pair.Key))
                                                 .ToDictionary(pair => pair.Key, pair => pair.Value);
	    }

        private static Dictionary<ClientPriceCategory, T> GetCategoriesByIds<T>(IDictionary<Guid, T> dictionary)
        {
            // Each Guid key is resolved through EntityManager.INSTANCE into its category entity;
            // values are kept as they are.
            return dictionary.ToDictionary(category => EntityManager.INSTANCE.Get<ClientPriceCategory>(category.Key),
                                           category => category.Value);
        }

        /// <summary>
        /// Calls to this method are compiled only in builds that define DEBUG.
        /// </summary>
        [Conditional("DEBUG")]
        private void Invariant()
        {
      	    Debug.Assert(InvariantNestedItemsProductCorrect());
      	    // The chain of department rows is the one concrete kind of this record.
      	    Debug.Assert(this is MenuChangeRecordChain);
        }

        /// <summary>
        /// Проверяет корректность поля productSizeKey у вложенных department records
        /// </summary>
        private bool InvariantNestedItemsProductCorrect()
        {
            // object.Equals calls the row key's Equals, so this compares key values, not
            // references.
            return DepartmentPriceList.All(item => object.Equals(item.ProductSizeKey, productSizeKey));
        }
    }
}
