/*
 * Holds one row of a data view, flattening either a product or a product group into display
 * properties. The constructor and Update pick UpdateProduct or UpdateGroup by the entity's runtime
 * type. Both copy names, codes, audit and tax data; for products, UpdateProduct also pulls costs,
 * balances, allergens and write-off strategy from BackofficeNomenclatureCache. Narrower refreshers
 * (UpdateForPriceListItem, UpdateCosts, UpdateAllergenGroups, UpdateWriteoffStrategies) change
 * parts of a row without a full rebuild. Percentages and markup are computed on every read from
 * Price and the stored costs, and rows are equal when their Id values match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Brarovo.Common;
using EvaluableDecimalValue = Brarovo.Data.EvaluableDecimalValue;

namespace Brarovo.UI.NomenclatureManagement
{
    public class NomenclatureListItem : IDataViewData, IWithId<Guid>
    {
        /// <summary>
        /// Shared by every instance and read by UpdateSalePlacesString, so while it is empty every
        /// product's sale-places text stays empty.
        /// </summary>
        public readonly static List<RestaurantSection> AllSections = new List<RestaurantSection>();
        public readonly static Dictionary<ProductTreeEntity, List<Product>> ModifiersToProduct =
            new Dictionary<ProductTreeEntity, List<Product>>();

        #region Properties

        /// <summary>
        /// The entity the row was last filled from; Color, FontColor and ModifierSchemaName read
        /// through it on each access.
        /// </summary>
        private ProductTreeEntity pte;
        /// <summary>
        /// Set only by UpdateProduct, from the product's parent; Modify appends that group's
        /// modifier names after the row's own.
        /// </summary>
        private ProductTreeEntity parentGroup = null;
        private BrarovoDataViewElementVisible elementVisible;
        private int position;
        /// <summary>
        /// Comma-separated names of the product's required modifiers, cleared and rebuilt on each
        /// UpdateProduct.
        /// </summary>
        private string modifiers = "";
        private string salePlaces = "";
        /// <summary>
        /// Stays -1 until a caller assigns an image through ImageIndex.
        /// </summary>
        private int imageIndex = -1;

        /// <summary>
        /// Text shown in SalePlaces when a product is sold in every section.
        /// </summary>
        private readonly string allPointOfSalesName = Brarovo.UI.NomenclatureManagement.Properties.Resources.AllPointOfSalesName;

        /// <summary>
        /// The entity must be a Product or ProductGroup; Update throws ArgumentException for any
        /// other type.
        /// </summary>
        public NomenclatureListItem(ProductTreeEntity productTreeEntity, IReadOnlyCollection<Brarovo.Data.Store> stores)
        {
            Update(productTreeEntity, stores);
        }

        public ProductTreeEntity ProductTreeEntity
        {
            get
            {
                return pte;
            }
        }

        public bool IsChainRoot { get; set; }        
        public Guid Id { get; set; }
        public Guid ParentId { get; set; }
        public string Name { get; set; }
        
        /// <summary>
        /// Stored as int, so the decimal setter drops the fraction: 3.7 becomes 3.
        /// </summary>
        public decimal Position { get { return position; } set { position = (int) value; } }
        
        public string Code { get; private set; }
        public string Barcode { get; private set; }
        public decimal Rest { get; set; }

        public string MesureUnit { get; private set; }
        public decimal Price { get; internal set; }
        public decimal EnergyAmount { get; private set; }

        public EvaluableDecimalValue OperatingCost { get; internal set; }
        public decimal OperatingCostPercent
        {
            // Cost as a share of sale price, 0 when there is no price or no cost; Price 200 and
            // cost 50 give 50 / 200 * 100 = 25.
            get { return Price == 0 || OperatingCost == null ? 0 : OperatingCost.Value.GetValueOrFakeDefault() / Price * 100; }
        }
        public decimal? LastCost { get; internal set; }
        public decimal LastCostPercent
        {
            // Same formula using the last cost; LastCost 30 at Price 120 gives 25.
            get { return Price == 0 || LastCost == null ? 0 : LastCost.Value / Price * 100; }
        }
        public EvaluableDecimalValue SlidingAverageCost { get; internal set; }
        public decimal SlidingAverageCostPercent
        {
            get { return Price == 0 || SlidingAverageCost == null ? 0 : SlidingAverageCost.Value.GetValueOrFakeDefault() / Price * 100; }
        }
        public EvaluableDecimalValue IngredientWiseSlidingCost { get; internal set; }
        public decimal IngredientWiseSlidingCostPercent
        {
            get { return Price == 0 || IngredientWiseSlidingCost == null ? 0 : IngredientWiseSlidingCost.Value.GetValueOrFakeDefault() / Price * 100; }
        }
        public EvaluableDecimalValue IngredientWiseLastCost { get; internal set; }
        public decimal IngredientWiseLastCostPercent
        {
            get { return Price == 0 || IngredientWiseLastCost == null ? 0 : IngredientWiseLastCost.Value.GetValueOrFakeDefault() / Price * 100; }
        }
        public string OutputComment { get; private set; }
        public decimal Markup
        {
            // Absolute margin over operating cost: Price 200 and cost 50 give 150.
            get { return Price == 0 || OperatingCost == null ? 0 : Price - OperatingCost.Value.GetValueOrFakeDefault(); }
        }
        public decimal MarkupPercent
        {
            get
            {
                // Margin relative to cost rather than price, so a zero cost also yields 0 to avoid
                // dividing by zero; Price 200 and cost 50 give (200 - 50) * 100 / 50 = 300.
                return Price == 0 || OperatingCost == null || OperatingCost.Value.GetValueOrFakeDefault() == 0
                    ? 0 : (Price - OperatingCost.Value.GetValueOrFakeDefault()) * 100 / OperatingCost.Value.GetValueOrFakeDefault();
            }
        }

        public ProductType Type { get; private set; }
        public string WriteOffStrategy { get; private set; }
        public bool HasAssemblyChart
        {
            get
            {
                var product = ProductTreeEntity as Product;
                // True only for a product that can carry assembly charts and whose write-off
                // strategy text has been filled by UpdateWriteoffStrategies.
                return product != null && product.MayHaveAssemblyCharts && !WriteOffStrategy.IsNullOrWhiteSpace();
            }
        }
        public string TypeText
        {
            get
            {
                // A null Type is shown as the group label; only UpdateProduct assigns Type.
                return (
                    Type == null ? Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureColumnListGroup : Type.GetLocalName()
                    );
            }
        }
        public string CookingPlace { get; private set; }
        public bool IncludedInMainMenu { get; set; }
        public DateTime Created { get; private set; }
        public DateTime Modified { get; private set; }
        public string GroupName { get; private set; }
        public string CategoryName { get; private set; }
        public string AccountingCategoryName { get; private set; }
        public User UserModifier { get; private set; }
        public User UserCreator { get; private set; }
        public bool Deleted { get; private set; }
        public bool IsCategory { get; private set; }
        public string IncludedIn { get; set; }
        public string Num { get; private set; }
        public bool HasErrors { get; set; }

        public string Modifiers
        {
            get { return modifiers; }
        }

        public string ModifierSchemaName
        {
            get
            {
                // Empty when the entity has no modifier schema.
                return pte.ModifierSchema == null ? string.Empty : pte.ModifierSchema.NameLocal;
            }
        }
        public string MinimumStoreBalanceLevel { get; set; }
        public string MaximumStoreBalanceLevel { get; set; }
        public string AlcoClassificator { get; set; }
        public string Producers { get; set; }
        public string InvoiceSupplier { get; set; }

        public RGBColor Color { get { return pte.Color; } }
        public RGBColor FontColor { get { return pte.FontColor; } }

        public BrarovoDataViewElementVisible ElementVisible
        {
            get
            {
                return elementVisible;
            }
            set
            {
                elementVisible = value;
            }
        }
        public int ImageIndex
        {
            get
            {
                return imageIndex;
            }
            set
            {
                imageIndex = value;
            }
        }

        /// <summary>
        /// Looks the entity up in ModifierDicitionary.ModifierToProduct and joins the names of its
        /// non-deleted products with commas; an entity with no entry gives an empty string.
        /// </summary>
        private static string GetModifyString(ProductTreeEntity pte)
        {
            List<Product> modifycations;
            return ModifierDicitionary.ModifierToProduct.TryGetValue(pte, out modifycations)
                ? modifycations.Where(p => !p.Deleted).Select(p => p.NameLocal).JoinWithComma()
                : string.Empty;
        }

        public string Modify
        {
            get
            {
                // Own names come first, then the parent group's; the separator is added only when
                // both parts are non-empty, so "Cheese" and "Bacon, Egg" give "Cheese, Bacon,
                // Egg", while an empty own part gives just "Bacon, Egg".
                var parentModify = parentGroup != null ? GetModifyString(parentGroup) : string.Empty;

                var modify =
                    new StringBuilder(GetModifyString(pte));
                if (modify.Length > 0 && !parentModify.IsNullOrEmpty())
                    modify.Append(", ");
                return modify.Append(parentModify).ToString();
            }
        }

        public string SalePlaces
        {
            get
            {
                return salePlaces;
            }
        }
        public DateTime LastInventory { get; set; }

        public decimal TaxCategoryVatPercent { get; private set; }

        public string TaxCategoryName { get; private set; }
        public decimal BaseMarkup { get; set; }

        public string CookingTimePeak { get; private set; }

        public string CookingTimeNormal { get; private set; }

        public string AllergenGroups { get; private set; }

        public decimal PercentageOfAlcohol { get; private set; }

        public decimal BalanceOfAlcohol
        {
            // Rest scaled by the alcohol percentage: 10 units at 40 give 4.
            get { return Rest * PercentageOfAlcohol / 100; }
        }

        public OuterEconomicActivityNomenclatureCode OuterEconomicActivityNomenclatureCode { get; private set; }

        public string UzFiscalCode { get; private set; }

        #endregion

        #region Update

        /// <summary>
        /// Fills the group-relevant properties only; product-only ones such as Price, Type, the
        /// costs, Rest and parentGroup are not touched and keep whatever value they held.
        /// </summary>
        internal void UpdateGroup(ProductGroup group)
        {
            position = group.Position.GetValueOrFakeDefault();
            pte = group;
            IsChainRoot = group.IsChainRoot;
            Id = group.Id;
            ParentId = group.Parent != null ? group.Parent.Id : Guid.Empty;

            Name = group.NameLocal;
            Code = group.Code;
            Barcode = string.Empty;
            Num = group.Num;
            IncludedInMainMenu = false;
            Created = group.Created;
            Modified = group.Modified;
            UserCreator = group.UserCreated;
            UserModifier = group.UserModified;
            Deleted = group.Deleted;
            // Top-level groups show ProductGroup.rootGroupName as their group.
            GroupName = group.Parent != null ? group.Parent.NameLocal : ProductGroup.rootGroupName;
            IsCategory = true;

            TaxCategoryName = group.TaxCategory?.NameLocal;
            TaxCategoryVatPercent = group.VatPercent;
            BaseMarkup = group.PriceMarkupPercent.GetValueOrFakeDefault();
            // Groups carry no cooking times or allergens here, so these are blanked.
            CookingTimeNormal = string.Empty;
            CookingTimePeak = string.Empty;
            AllergenGroups = string.Empty;
        }

        internal void UpdateProduct(Product product, IReadOnlyCollection<Brarovo.Data.Store> stores)
        {
            position = product.Position.GetValueOrFakeDefault();
            pte = product;
            IsChainRoot = false;
            Id = product.Id;
            ParentId = product.Parent != null ? product.Parent.Id : Guid.Empty;
            parentGroup = product.Parent;

            Name = product.NameLocal;
            Code = product.Code;
            // Only the barcode keys are shown, joined with ", ".
            Barcode = product.Barcodes != null
                ? product.Barcodes.Select(kvp => kvp.Key).Join(", ")
                : string.Empty;
            MesureUnit = product.MainUnit != null ? product.MainUnit.NameLocal : string.Empty;
            // Nutrition is taken for the product's default size in the department given by
            // MultiDepartments.Instance.ChainOrRmsSingleDepartment; a missing energy value shows
            // as 0.
            EnergyAmount = product.GetNutritionValue(product.DefaultSize, MultiDepartments.Instance.ChainOrRmsSingleDepartment).EnergyAmount ?? 0;
            CookingPlace = product.PlaceType != null ? product.PlaceType.NameLocal : string.Empty;
            IncludedInMainMenu = product.IncludedInMenu;
            Price = product.SalePrice;


            TaxCategoryName = product.TaxCategory?.NameLocal;
            TaxCategoryVatPercent = product.VatPercent;
            BaseMarkup = product.PriceMarkupPercent.GetValueOrFakeDefault();
            Created = product.Created;
            Modified = product.Modified;
            UserCreator = product.UserCreated;
            UserModifier = product.UserModified;

            // Cleared before the modifier loop below appends to it, so repeated updates do not
            // pile up names.
            modifiers = "";

            // UpdateCosts turns a null cache result into an empty ProductCostAndOutput.
            UpdateCosts(BackofficeNomenclatureCache.Instance.ProductCostPricesByDepartment.GetOrDefault(product));

            // Rest is overwritten only when the cache holds a balance for the product; otherwise
            // it keeps its earlier value, which is 0 for a new row.
            if (BackofficeNomenclatureCache.Instance.ProductsBalanceForDate.ContainsKey(product))
                Rest = BackofficeNomenclatureCache.Instance.ProductsBalanceForDate[product];


            GroupName = product.Parent != null ? product.Parent.NameLocal : ProductGroup.rootGroupName;
            CategoryName = Convert.ToString(product.Category);
            AccountingCategoryName = Convert.ToString(product.AccountingCategory);
            if (product.NotNullableModifiers.Any())
                foreach (var modifier in product.NotNullableModifiers)
                {
                    // Entries are joined with ", "; a link without a modifier still adds an empty
                    // entry after the separator.
                    if (modifiers.Length > 0)
                        modifiers = modifiers + ", ";
                    modifiers = modifiers + (modifier.Modifier == null ? "" : modifier.Modifier.NameLocal);
                }
            // Its change flag is ignored here; only UpdateForPriceListItem uses it.
            UpdateSalePlacesString(product);
            Deleted = product.Deleted;

            Type = product.Type;
            IsCategory = false;
            Num = product.Num;
            // Stored times are milliseconds, with null treated as 0; products on the default
            // cooking time show the default-label resource instead.
            CookingTimeNormal = product.UseDefaultCookingTime 
                ? Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureControlMenuItemDeafult
                : TimespanHelper.ConvertCookingTimeFromTimeSpan(TimeSpan.FromMilliseconds(product.CookingTimeNormal ?? 0));
            CookingTimePeak = product.UseDefaultCookingTime
                ? Brarovo.UI.NomenclatureManagement.Properties.Resources.NomenclatureControlMenuItemDeafult
                : TimespanHelper.ConvertCookingTimeFromTimeSpan(TimeSpan.FromMilliseconds(product.CookingTimePeak ?? 0));

            // Only levels for the stores passed in are collected, in the order of that collection.
            var minimalLevels = new List<StoreLevelValue>();
            var maximumLevels = new List<StoreLevelValue>();
            foreach (var store in stores)
            {
                if (product.MinimalStoreBalanceLevels.ContainsKey(store))
                    minimalLevels.Add(product.MinimalStoreBalanceLevels[store]);
                if (product.MaximumStoreBalanceLevels.ContainsKey(store))
                    maximumLevels.Add(product.MaximumStoreBalanceLevels[store]);
            }

            // "-" means the product has no levels at all. When it has levels but none for the
            // given stores, or all of those are empty, the result is an empty string. Levels 5 and
            // 8 give "5, 8".
            MaximumStoreBalanceLevel = product.MaximumStoreBalanceLevels.IsEmpty()
                ? "-"
                : String.Join(", ",
                    maximumLevels.Where(value => value != null && value.Value.HasValue)
                        .Select(value => value.Value.GetValueOrFakeDefault().ToString()).ToArray());

            MinimumStoreBalanceLevel = product.MinimalStoreBalanceLevels.IsEmpty()
                ? "-"
                : String.Join(", ",
                    minimalLevels.Where(value => value != null && value.Value.HasValue)
                        .Select(value => value.Value.GetValueOrFakeDefault().ToString()).ToArray());
            AlcoClassificator = product.AlcoholClass != null ? product.AlcoholClass.Code : string.Empty;
            Producers = product.Producers != null && product.Producers.Any()
                ? product.Producers.Select(producer => producer.CompanyOrName).JoinWithComma()
                : string.Empty;
            InvoiceSupplier = product.InvoiceSupplier != null ? product.InvoiceSupplier.NameLocal : string.Empty;
            PercentageOfAlcohol = product.PercentageOfAlcohol;
            OuterEconomicActivityNomenclatureCode = product.OuterEconomicActivityNomenclatureCode;
            UzFiscalCode = product.UzFiscalCode;

            // A missing cache entry is treated as an empty allergen set.
            UpdateAllergenGroups(BackofficeNomenclatureCache.Instance.AllergenGroups.GetOrDefault(product, new HashSet<AllergenGroup>()));

            {
                ProductWriteoffStrategy currentWritoffStrategy;
                // Only dishes, modifiers and prepared products with a cached strategy update
                // WriteOffStrategy; for any other product it keeps its previous value.
                if (product.Type.In(ProductType.DISH, ProductType.MODIFIER, ProductType.PREPARED)
                    && BackofficeNomenclatureCache.Instance.CurrentWriteoffStrategyForProducts.TryGetValue(product, out currentWritoffStrategy))
                    UpdateWriteoffStrategies(currentWritoffStrategy);
            }
        }

        internal void Update(ProductTreeEntity productTreeEntity, IReadOnlyCollection<Brarovo.Data.Store> stores)
        {
            // Dispatches on the runtime type; the constructor relies on this for the row's first
            // fill.
            if (productTreeEntity is Product)
                UpdateProduct((Product)productTreeEntity, stores);
            else if (productTreeEntity is ProductGroup)
                UpdateGroup((ProductGroup)productTreeEntity);
            else
                throw new ArgumentException("Argument should be of type Product or ProductGroup, but was " + productTreeEntity.GetType());
        }

        /// <summary>
        /// Returns whether the text changed. The text is empty when no sections are loaded or the
        /// product is not in the menu. It is the all-points text when the product has a price list
        /// item or excludes no sections. Otherwise it lists the names of non-excluded sections that
        /// still have a non-deleted table.
        /// </summary>
        private bool UpdateSalePlacesString(Product product)
        {
            var newSalePlaces = string.Empty;

            if (AllSections.Any() && product.IncludedInMenu)
            {
                if (product.PriceListItem != null || product.ExcludedSections == null || product.ExcludedSections.IsEmpty())
                    newSalePlaces = allPointOfSalesName;
                else
                    newSalePlaces =
                        AllSections.Where(section => !product.ExcludedSections.Contains(section) && section.NotDeletedTables.Any())
                                    .Select(section => section.NameLocal)
                                    .JoinWithComma();
            }

            if (salePlaces == newSalePlaces)
                return false;

            salePlaces = newSalePlaces;
            return true;
        }

        /// <summary>
        /// Refreshes only price, menu inclusion and sale places, returning true if any of the three
        /// changed; all three checks run even after an earlier one reports a change.
        /// </summary>
        internal bool UpdateForPriceListItem(Product product)
        {
            bool result = false;

            if (Price != product.SalePrice)
            {
                Price = product.SalePrice;
                result = true;
            }
            if (IncludedInMainMenu != product.IncludedInMenu)
            {
                IncludedInMainMenu = product.IncludedInMenu;
                result = true;
            }
            if (UpdateSalePlacesString(product))
                result = true;
            return result;
        }

        internal void UpdateCosts(ProductCostAndOutput newCosts)
        {
            // A null argument is replaced by a fresh ProductCostAndOutput, so every cost property
            // is reassigned on each call.
            if (newCosts == null)
                newCosts = new ProductCostAndOutput();

            SlidingAverageCost = newCosts.SlidingAverageCost;
            LastCost = newCosts.LastCost;
            IngredientWiseSlidingCost = newCosts.IngredientWiseSlidingCost;
            IngredientWiseLastCost = newCosts.IngredientWiseLastCost;

            OperatingCost = newCosts.OperatingCost;
            OutputComment = newCosts.OutputComment;
        }

        internal void UpdateAllergenGroups(HashSet<AllergenGroup> newAllergenGroups)
        {
            // Only the text built by AsString(false) is kept, not the set itself.
            AllergenGroups = newAllergenGroups.AsString(false);
        }

        internal void UpdateWriteoffStrategies(ProductWriteoffStrategy? strategy)
        {
            // No value clears the text; Assemble maps to the assemble short name and any other
            // value to the direct short name.
            if (!strategy.HasValue)
                WriteOffStrategy = string.Empty;
            else
                WriteOffStrategy = strategy.Value == ProductWriteoffStrategy.Assemble
                    ? Brarovo.UI.NomenclatureManagement.Properties.Resources.ProductWriteoffStrategyWrapperAssembleStrategyShortName
                    : Brarovo.UI.NomenclatureManagement.Properties.Resources.ProductWriteoffStrategyWrapperDirectStrategyShortName;
        }

        #endregion

        #region Equality

        /// <summary>
        /// Hash and equality use only Id, so two rows for the same entity are equal whatever their
        /// other data.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is NomenclatureListItem))
                return false;

            return ((NomenclatureListItem)obj).Id == Id;
        }

        #endregion
    }
}
