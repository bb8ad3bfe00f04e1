/*
 * Holds one department's or parent entity's price row for a product size in a menu change: a base
 * price and inclusion flag, per client-price-category overrides, their before-change snapshots,
 * tax category and cost data. The display properties read the current category from
 * CategoryProvider on each access. They show base-list values when IsBasePriceList is set, and
 * category values otherwise. When a category has no entry of its own, they fall back to the base
 * values. Most edits set Changed, which also marks the record as part of the document, and Copy
 * moves state from another record into this one.
 */
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Properties;

namespace Brarovo.UI.MenuManagement
{
    public class DepartmentPriceRecord : CorporationControlRecord, IDepartmentMenuRecord
    {
        /// <summary>
        /// Base inclusion in sale for this department; when it is false, PriceStr shows a
        /// not-on-sale text instead of a price.
        /// </summary>
        private bool included;        
        private decimal? price;
        /// <summary>
        /// Current per-category prices; a category without a key has no own price, and
        /// CategoryPrice then reads null.
        /// </summary>
        private IDictionary<ClientPriceCategory, decimal> categoryPrices = new Dictionary<ClientPriceCategory, decimal>();
        /// <summary>
        /// Per-category prices before the change, assigned from outside through
        /// CategoryPricesBefore; no constructor fills it.
        /// </summary>
        private IDictionary<ClientPriceCategory, decimal> categoryPricesBefore = new Dictionary<ClientPriceCategory, decimal>();
        /// <summary>
        /// Per-category inclusion overrides; a missing key means the category inherits Included,
        /// which IncludedInCategoryStr shows with the inherit text.
        /// </summary>
        private IDictionary<ClientPriceCategory, bool> categoryIncludes = new Dictionary<ClientPriceCategory, bool>();
        private IDictionary<ClientPriceCategory, bool> categoryIncludesBefore = new Dictionary<ClientPriceCategory, bool>();

        private TaxCategory taxCategory;
        private TaxCategory taxCategoryBefore;
        public bool isTaxCategoryEnabled;
        private bool changed;

        /// <summary>
        /// Конструктор для добавления новой позиции в документ.
        /// </summary>
        public DepartmentPriceRecord(ProductSizeKey productSizeKey, DepartmentEntity department, decimal? price, ICategoryProvider categoryProvider)
            : base(department)
        {
            // Row for a position newly added to the document: it starts excluded and outside the
            // document, with the tax category taken from the product and left disabled.
            ProductSizeKey = productSizeKey.Copy();
            this.price = price;
            taxCategory = ProductSizeKey?.Product?.TaxCategory;
            isTaxCategoryEnabled = false;
            CategoryProvider = categoryProvider;
            included = false;
            IsDishOfDay = false;
            IsFlyerProgram = false;
            IsInDocument = false;
        }

        /// <summary>
        /// Конструктор для документа.
        /// </summary>
        public DepartmentPriceRecord(TreeMenuChangeDocumentItem item, DepartmentEntity department,
            ICategoryProvider categoryProvider)
            : base(department)
        {
            // Row built from a stored document item, so IsInDocument is true from the start.
            ProductSizeKey = item.ProductSizeKey.Copy();
            included = item.Including;
            price = item.NewPrice;

            taxCategory = item.TaxCategory.Value;
            isTaxCategoryEnabled = item.TaxCategory.Enabled;

            // New dictionaries are built from the item's maps, so edits made on this record do not
            // change the item's own dictionaries.
            CategoryPrices = new Dictionary<ClientPriceCategory, decimal>(item.PricesForCategories);
            CategoryIncludes = new Dictionary<ClientPriceCategory, bool>(item.IncludeForCategories);

            IsDishOfDay = item.IsDishOfDay.GetValueOrDefault();
            IsFlyerProgram = item.IsFlyerProgram.GetValueOrDefault();
            CategoryProvider = categoryProvider;
            IsInDocument = true;
        }

        /// <summary>
        /// Конструктор для строки цепочки.
        /// </summary>
        public DepartmentPriceRecord(ProductSizeKey productSizeKey, PersistedEntity entity,
            ICategoryProvider categoryProvider)
            : base(entity)
        {
            // Row for an entity that is not a DepartmentEntity, so IsParentRecord is true; price
            // stays null and Included false, while the row still counts as in the document.
            this.ProductSizeKey = productSizeKey.Copy();
            IsInDocument = true;
            CategoryProvider = categoryProvider;
            taxCategory = ProductSizeKey?.Product?.TaxCategory;
            isTaxCategoryEnabled = false;
        }

        /// <summary>
        /// Set by the constructors and Copy, and switched on whenever Changed is set to true.
        /// </summary>
        public bool IsInDocument { get; private set; }

        public bool Changed
        {
            get
            {
                return changed;
            }
            set
            {
                changed = value;

                // Setting false leaves IsInDocument as it is; only a true value adds the record to
                // the document.
                if (changed) IsInDocument = true;
            }
        }

        #region частоиспользуемые свойства
        /// <summary>
        /// Supplies the currently selected price category and whether the base price list is shown;
        /// the category-aware properties below read it on each access.
        /// </summary>
        public ICategoryProvider CategoryProvider { get; }

        public IDictionary<ClientPriceCategory, bool> CategoryIncludes
        {
            get
            {
                return categoryIncludes;
            }
            private set
            {
                categoryIncludes = value;
            }
        }

        /// <summary>
        /// Reads and writes the CategoryPrices entry of the current category. With no category
        /// selected, the getter gives null and the setter does nothing. Assigning null removes the
        /// entry, so the category goes back to inheriting, and any accepted assignment sets Changed
        /// even when the value is the same.
        /// </summary>
        public decimal? CategoryPrice
        {
            get
            {
                var cat = CategoryProvider.PriceCategory;

                if (cat == null || !CategoryPrices.ContainsKey(cat)) return null;

                return CategoryPrices[cat];
            }
            set
            {
                var cat = CategoryProvider.PriceCategory;

                if (cat == null) return;

                if (value == null)
                {
                    CategoryPrices.Remove(cat);
                }
                else
                {
                    CategoryPrices[cat] = value.Value;
                }

                Changed = true;
            }
        }

        /// <summary>
        /// Before-change price of the current category; null when no category is selected or the
        /// category has no entry.
        /// </summary>
        public decimal? CategoryPriceBefore
        {
            get
            {
                var cat = CategoryProvider.PriceCategory;

                if (cat == null || !CategoryPricesBefore.ContainsKey(cat)) return null;

                return CategoryPricesBefore[cat];
            }
        }

        public IDictionary<ClientPriceCategory, decimal> CategoryPrices
        {
            get
            {
                return categoryPrices;
            }
            private set
            {
                categoryPrices = value;
            }
        }

        public string CategoryPriceStr
        {
            get
            {
                // Order of cases: an empty key gives an empty string and no category falls back to
                // PriceStr. With no current override, the before state is shown: no before entry
                // falls back to PriceStr, false shows not on sale, and true shows the before
                // price. With an override, the text is not on sale or the current category price,
                // so an override true with CategoryPrice 150 shows 150 in the currency layout.
                if (IsEmptyRecord) return string.Empty;

                var cat = CategoryProvider.PriceCategory;

                if (cat == null) return PriceStr;

                if (!IncludedInCategory.HasValue)
                {
                    bool include;
                    if (!CategoryIncludesBefore.TryGetValue(cat, out include)) return PriceStr;
                    if (!include) return Resources.MenuChangesDocumentEditorNotOnSale;
                    return string.Format(CurrencyHelper.GetFormatLayout(), CategoryPriceBefore.GetValueOrDefault());
                }

                if (!IncludedInCategory.Value) return Resources.MenuChangesDocumentEditorNotOnSale;
                return string.Format(CurrencyHelper.GetFormatLayout(), CategoryPrice.GetValueOrDefault());
            }
            set
            {
                // Ignored on the base price list and on empty rows; text that decimal.TryParse
                // rejects becomes null, which ApplyCategoryPrice treats as taking the item out of
                // the category.
                if (CategoryProvider.IsBasePriceList || IsEmptyRecord) return;

                decimal? val = null;
                decimal tmp;
                if (decimal.TryParse(value, out tmp))
                {
                    val = tmp;
                }

                ApplyCategoryPrice(val);
            }
        }

        public IDictionary<ClientPriceCategory, decimal> CategoryPricesBefore
        {
            get
            {
                return categoryPricesBefore;
            }
            set
            {
                categoryPricesBefore = value;
            }
        }

        public IDictionary<ClientPriceCategory, bool> CategoryIncludesBefore
        {
            get
            {
                return categoryIncludesBefore;
            }
            set
            {
                categoryIncludesBefore = value;
            }
        }

        public string CostPercentStr
        {
            get
            {
                // Cost as a percentage of the base price with two decimals: CostPerUnit 30 and
                // Price 120 give 25.00. A zero price shows a dash, a missing cost or price gives
                // an empty string, and parent or empty rows give null.
                if (IsParentRecord || ProductSizeKey.IsEmpty()) return null;

                if (CostPerUnit != null && Price != null && Price != 0m)
                {
                    return string.Format("{0:n2}", 100m * CostPerUnit / Price);
                }

                // Бесплатное блюдо
                if (CostPerUnit != null && Price != null && Price == 0m)
                {
                    return "-";
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Плановая себестоимость на единицу блюда.
        /// </summary>
        public decimal? CostPerUnit { get; set; }

        public string CostPerUnitStr
        {
            get
            {
                // Parent or empty rows give null, and a row with no known cost gives an empty
                // string.
                if (IsParentRecord || ProductSizeKey.IsEmpty()) return null;

                if (CostPerUnit == null) return string.Empty;

                return string.Format(CurrencyHelper.GetFormatLayout(), CostPerUnit.Value);
            }
        }

        public DepartmentEntity Department
        {
            // Null when the entity is not a DepartmentEntity; IsParentRecord depends on this.
            get { return Entity as DepartmentEntity; }
        }

        public bool Included
        {
            get
            {
                return included;
            }
            set
            {
                // Only a real change sets Changed.
                if (included == value) return;
                included = value;
                Changed = true;
            }
        }

        public bool? IncludedInCategory
        {
            get
            {
                // Null means no override applies (a parent row, no category selected, or no
                // entry), in which case Included decides.
                if (IsParentRecord) return null;

                var cat = CategoryProvider.PriceCategory;

                if (cat == null || !CategoryIncludes.ContainsKey(cat)) return null;

                return CategoryIncludes[cat];
            }
            set
            {
                // Same rules as the CategoryPrice setter: no category does nothing, null removes
                // the override, and Changed is set on every accepted assignment.
                var cat = CategoryProvider.PriceCategory;

                if (cat == null) return;

                if (value == null)
                {
                    CategoryIncludes.Remove(cat);
                }
                else
                {
                    CategoryIncludes[cat] = value.Value;
                }

                Changed = true;
            }
        }

        public bool IncludedInCategoryChecked
        {
            // A parent row has no inclusion of its own and reports
            // AllChildRecordsIncludedInCategory, which is set from outside; other rows use the
            // category override, or else Included.
            get { return !IsParentRecord ? (IncludedInCategory ?? Included) : AllChildRecordsIncludedInCategory; }
        }

        public bool AllChildRecordsIncludedInCategory { get; set; }

        public string IncludedInCategoryStr
        {
            get
            {
                if (!IsDepartmentable) return string.Empty;
                if (ProductSizeKey.IsEmpty()) return string.Empty;
                // Example: with no override and Included true, the result is the inherit format
                // wrapped around the true include text.
                return IncludedInCategory == null
                    ? string.Format(Resources.IncludeTextInherit, GetIncludeText(Included))
                    : GetIncludeText(IncludedInCategory.Value);
            }
        }

        public bool IsDepartmentable
        {
            // True only when the entity is a Department; PriceStr and IncludedInCategoryStr stay
            // empty otherwise.
            get { return (Section as Department) != null; }
        }

        public decimal? PlanMarkupPercent
        {
            get
            {
                if (IsParentRecord || ProductSizeKey.IsEmpty()) return null;

                // Taken from the product's markup for this department; parent and empty rows have
                // none.
                return ProductSizeKey.Product.GetMarkupForDepartment(Department);
            }
        }

        public decimal? Price
        {
            get
            {
                return price;
            }
            set
            {
                // An equal value, including null to null, leaves Changed untouched.
                if (price == value) return;
                price = value;
                Changed = true;
            }
        }

        public decimal? PriceBefore { get; set; }

        public string PriceBeforeStr
        {
            get
            {
                if (IsParentRecord || ProductSizeKey.IsEmpty()) return string.Empty;

                decimal? price = null;
                var inherited = false;
                // The base list shows PriceBefore. For a category, a missing before entry inherits
                // PriceBefore and wraps the lower-cased text in the inherit format. An entry of
                // true shows the category's before price, and an entry of false leaves the price
                // null, shown as not on sale. Example: no entry and PriceBefore 100 give the
                // inherit text around 100.
                if (CategoryProvider.IsBasePriceList) price = PriceBefore;
                else if (!CategoryIncludesBefore.ContainsKey(CategoryProvider.PriceCategory))
                {
                    inherited = true;
                    price = PriceBefore;
                }
                else if (CategoryIncludesBefore.ContainsKey(CategoryProvider.PriceCategory) && CategoryIncludesBefore[CategoryProvider.PriceCategory])
                    price = CategoryPricesBefore[CategoryProvider.PriceCategory];

                var result = price == null ? Resources.MenuChangesDocumentEditorNotOnSale : string.Format(CurrencyHelper.GetFormatLayout(), price);
                if (inherited) result = string.Format(Resources.IncludeTextInherit, result.ToLower());
                return result;
            }
        }

        public decimal? PriceChangeSum
        {
            get
            {
                // Difference between current and before price, or null when either side is not on
                // sale. The base list needs Included and both prices: 120 against 100 gives 20.
                // For a category, each side uses its override when present (its price if included,
                // nothing if not) and the base price when absent.
                decimal? res = null;
                if (CategoryProvider.IsBasePriceList)
                {
                    if (Included && Price != null && PriceBefore != null)
                        res = Price - PriceBefore;
                }
                else
                {
                    bool? incBefore = null;
                    if (CategoryIncludesBefore.ContainsKey(CategoryProvider.PriceCategory))
                    {
                        incBefore = CategoryIncludesBefore[CategoryProvider.PriceCategory];
                    }

                    decimal? priceBefore = null;
                    // No before entry means the category inherited the base price before the
                    // change.
                    if (incBefore == null)
                    {
                        priceBefore = PriceBefore;
                    }
                    else if (incBefore.Value)
                    {
                        priceBefore = CategoryPricesBefore[CategoryProvider.PriceCategory];
                    }

                    decimal? priceAfter = null;
                    // The same inheritance applies to the current side: with no override, the base
                    // Price counts.
                    if (IncludedInCategory == null)
                    {
                        priceAfter = Price;
                    }
                    else if (IncludedInCategory.Value)
                    {
                        priceAfter = CategoryPrice;
                    }

                    // Example: a before entry of false and an override of true with CategoryPrice
                    // 150 give null, because the item was not sold before.
                    if (priceAfter != null && priceBefore != null)
                    {
                        res = priceAfter - priceBefore;
                    }
                }
                return res;
            }
        }

        public bool PriceRecalculated { get; set; }

        public string PriceStr
        {
            get
            {
                if (IsParentRecord || !IsDepartmentable || ProductSizeKey.IsEmpty()) return string.Empty;

                // An excluded row that had a before price reads as removed from sale; one with no
                // before price reads as never on sale.
                if (!Included)
                {
                    return PriceBefore != null
                        ? Resources.MenuChangesDocumentEditorDoNotSell
                        : Resources.MenuChangesDocumentEditorNotOnSale;
                }

                return Price == null ? string.Empty : string.Format(CurrencyHelper.GetFormatLayout(), Price);
            }
            set
            {
                // Text that does not parse under the current culture, including an empty string,
                // becomes null, and ApplyPrice then marks the row excluded.
                if (IsEmptyRecord) return;

                decimal? val = null;
                decimal tmp;
                if (decimal.TryParse(value, out tmp))
                {
                    val = tmp;
                }

                ApplyPrice(val);
            }
        }

        public ProductSizeKey ProductSizeKey { get; set; }

        public Product Product
        {
            get { return ProductSizeKey?.Product; }
            set
            {
                // Creates a key when none exists; otherwise it changes the product on the existing
                // key, which is the same instance IsEmptyRecord and the string properties read.
                if (ProductSizeKey == null) ProductSizeKey = new ProductSizeKey(value);
                else ProductSizeKey.Product = value;
            }
        }
        public ProductSize Size
        {
            get { return ProductSizeKey?.ProductSize; }
            set
            {
                if (ProductSizeKey == null) ProductSizeKey = new ProductSizeKey(null, value);
                else ProductSizeKey.ProductSize = value;
            }
        }

        public bool IsDishOfDay { get; set; }

        public bool IsEmptyRecord
        {
            // Most edits and displays are skipped while the key is empty.
            get { return ProductSizeKey.IsEmpty(); }
        }

        public bool IsFlyerProgram { get; set; }

        public bool IsParentRecord
        {
            // A row built on a non-department entity, such as a chain parent, counts as a parent
            // row.
            get { return Department == null; }
        }

        /// <summary>
        /// Ссылка на раздел/отдел блюда.
        /// </summary>
        public CorporatedEntity Section
        {
            get { return Entity as CorporatedEntity; }
        }

        public string TheoryMarkupPercentStr
        {
            get
            {
                // Markup over cost, using the base price or the current category price: price 120
                // and cost 30 give 100 × 90 / 30 = 300. A missing or zero cost shows a dash, and
                // parent or excluded rows give null.
                if (IsParentRecord || !Included) return null;

                // Бесплатное блюдо
                if (CostPerUnit == null || CostPerUnit == 0m) return "-";

                decimal? nullablePrice = CategoryProvider.IsBasePriceList ? Price : CategoryPrice;

                // (Цена без скидки - Себестоимость) * 100% / Себестоимость
                return string.Format(CurrencyHelper.GetFormatLayout(), 100m * (nullablePrice - CostPerUnit) / CostPerUnit);
            }
        }

        public TaxCategory TaxCategory
        {
            get
            {
                return taxCategory;
            }
            set
            {
                // The static Equals copes with a null on either side, and only a real change sets
                // Changed.
                if (!Equals(taxCategory, value))
                {
                    taxCategory = value;
                    Changed = true;
                }
            }
        }

        public TaxCategory TaxCategoryBefore { get; set; }

        public bool IsTaxCategoryEnabled
        {
            get
            {
                return isTaxCategoryEnabled;
            }
            set
            {
                // Only a real change sets Changed.
                if (isTaxCategoryEnabled != value)
                {
                    isTaxCategoryEnabled = value;
                    Changed = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Turns sale on or off and resets the price with it: including takes PriceBefore, or the
        /// product's sale price when there is none, and excluding sets 0. The fields are written
        /// directly, so Changed is set only through updateRecordChanged, and a record already in
        /// the document is flagged as not recalculated. Empty rows are ignored.
        /// </summary>
        public void ApplyIncluded(bool newValue, bool updateRecordChanged = true)
        {
            if (IsEmptyRecord) return;

            included = newValue;
            price = included ? PriceBefore ?? ProductSizeKey.Product.SalePrice : 0m;

            if (updateRecordChanged) Changed = true;

            if (IsInDocument) PriceRecalculated = false;
        }

        /// <summary>
        /// Метод должен применять значение включено/не включено для категории.
        /// </summary>
        public void ApplyIncludedInCategory(bool? newValue)
        {
            // Does nothing on the base list; a null value clears the override so that the category
            // inherits Included.
            if (CategoryProvider.IsBasePriceList) return;

            IncludedInCategory = newValue;

            var tmpIncl = newValue ?? Included;

            // Resets the category price to match the effective inclusion: included takes the
            // before category price, else the base Price, else 0, and excluded removes it.
            // Example: null, Included true, no before price and Price 150 leave CategoryPrice at
            // 150.
            CategoryPrice = tmpIncl ? CategoryPriceBefore ?? (Price ?? decimal.Zero) : (decimal?)null;
        }

        /// <summary>
        /// Метод должен применить цену.
        /// </summary>
        public void ApplyPrice(decimal? newValue, bool updateRecordChanged = true)
        {
            // A price means the row is on sale and null means it is not. Both fields are written
            // directly, so the Price setter's equality check is bypassed and Changed follows only
            // updateRecordChanged.
            if (IsEmptyRecord) return;

            price = newValue;
            included = newValue != null;

            if (updateRecordChanged) Changed = true;
        }

        /// <summary>
        /// Метод должен применить цену для категории.
        /// </summary>
        public void ApplyCategoryPrice(decimal? newValue)
        {
            if (IsEmptyRecord || CategoryProvider.IsBasePriceList) return;
            // Both setters set Changed; a null price also sets the override to false rather than
            // removing it.
            CategoryPrice = newValue;
            IncludedInCategory = newValue != null;
        }

        public void SetCategoryIncludesAndPrices(IDictionary<ClientPriceCategory, bool> includeForCategories, IDictionary<ClientPriceCategory, decimal> pricesForCategories)
        {
            // Replaces both current category maps with new copies of the given dictionaries;
            // Changed is not set.
            CategoryIncludes = new Dictionary<ClientPriceCategory, bool>(includeForCategories);
            CategoryPrices = new Dictionary<ClientPriceCategory, decimal>(pricesForCategories);
        }

        public void ApplyTaxCategory(TaxCategory newTaxCategory, bool newIsTaxCategoryEnabled, bool updateRecordChanged)
        {
            // Writes both values directly, so unlike the TaxCategory and IsTaxCategoryEnabled
            // setters it sets Changed whenever asked, even when nothing differs.
            if (IsEmptyRecord) return;

            taxCategory = newTaxCategory;
            isTaxCategoryEnabled = newIsTaxCategoryEnabled;

            if (updateRecordChanged) Changed = true;
        }

        void Invariant()
        {
        }

        private bool SellAtNullPrice()
        {
            return !IsParentRecord && Included && Price == null;
        }

        private string GetIncludeText(bool isIncluded)
        {
            return isIncluded ? Resources.IncludeTextTrue : Resources.IncludeTextFalse;
        }

        /// <summary>
        /// Копирует свойства <see cref="DepartmentPriceRecord"/>.
        /// </summary>
        public void Copy(DepartmentPriceRecord record)
        {
            // Overwrites this record's key, prices, tax data, cost, entity and category maps from
            // another record. The four category dictionaries are assigned by reference, so both
            // records share them afterwards. IsDishOfDay, IsFlyerProgram, Changed and
            // CategoryProvider keep this record's values.
            ProductSizeKey = record.ProductSizeKey.Copy();
            included = record.Included;
            price = record.Price;
            PriceBefore = record.PriceBefore;

            taxCategory = record.TaxCategory;
            taxCategoryBefore = record.TaxCategoryBefore;
            isTaxCategoryEnabled = record.IsTaxCategoryEnabled;

            CostPerUnit = record.CostPerUnit;
            Entity = record.Entity;

            CategoryPricesBefore = record.CategoryPricesBefore;
            CategoryIncludesBefore = record.CategoryIncludesBefore;
            CategoryPrices = record.CategoryPrices;
            CategoryIncludes = record.CategoryIncludes;

            IsInDocument = record.IsInDocument;
        }
    }
}
