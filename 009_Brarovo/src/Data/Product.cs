using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Product")]
    public class Product : ProductTreeEntity
    {
        private decimal vatPercent;

        private string uzFiscalCode;

        private User userModified;

        private User userCreated;

        private bool useRangeForInvoices;

        private bool useDefaultCookingTime;

        private bool useBalanceForSell;

        private bool useBalanceForInventory;

        private decimal unitWeight;

        private decimal unitCapacity;

        private ProductType type;

        private ProductTransferType transferType;

        private int timePayProductDurationStepMinutes;

        private TaxCategory taxCategory;

        private SourceNature sourceNature;

        private ProductScale scaleOfProductOrModifierSchema;

        private decimal salePrice;

        private bool relativeRateSchedule;

        private RateSchedule rateSchedule;

        private ProductTypeForCooking productTypeForCooking;

        private HashSet<ProductTag> productTags = new HashSet<ProductTag>();

        private ProductSizeFactors productSizeFactors;

        private ProductScale productScale;

        private HashSet<User> producers = new HashSet<User>();

        private User producer;

        private bool printOnAdd;

        private decimal? priceMarkupPercent;

        private PriceListItem priceListItem;

        private bool prechequePrintable;

        private CookingPlaceType placeType;

        private decimal percentageOfAlcohol;

        private OuterEconomicActivityNomenclatureCode outerEconomicActivityNomenclatureCode;

        private List<NutritionValue> nutritionValues = new List<NutritionValue>();

        private IEnumerable<Container> nonDeletedContainers;

        private string nameKitchen;

        private DateTime modified;

        private int? minimumTimePayProductDurationMinutes;

        private Dictionary<Store, StoreLevelValue> minimalStoreBalanceLevels = new Dictionary<Store, StoreLevelValue>();

        private bool mayHaveDefaultCourse;

        private Dictionary<Store, StoreLevelValue> maximumStoreBalanceLevels = new Dictionary<Store, StoreLevelValue>();

        private Dictionary<DepartmentEntity, ProductMarkupSettings> markupSettings = new Dictionary<DepartmentEntity, ProductMarkupSettings>();

        private MeasureUnit mainUnit;

        private ProductItemCategory itemCategory;

        private bool isTimePayProduct;

        private bool isPercentageOfAlcoholApplicable;

        private bool isNutritionValueAutoCalculated;

        private bool isNotInStoreMovement;

        private bool isFlyerProgram;

        private bool isFixedPrice;

        private bool isDishOfDay;

        private bool isCalculateUnitWeight;

        private User invoiceSupplier;

        private bool includedInMenu;

        private List<ProductImage> images = new List<ProductImage>();

        private decimal hotLossPercent;

        private string groupsHierarchyWithRootGroupPath;

        private string fullNameEnglish;

        private string fullName;

        private long? expirationDate;

        private HashSet<RestaurantSection> excludedSections = new HashSet<RestaurantSection>();

        private decimal? estimatedPurchasePrice;

        private string egaisAlcCode;

        private HashSet<Guid> disabledProductSizes = new HashSet<Guid>();

        private List<ProductDisabledField> disabledFields = new List<ProductDisabledField>();

        private string descriptionEnglish;

        private string description;

        private ProductSize defaultSize;

        private decimal? defaultSalePrice;

        private bool defaultIncludedInMenu;

        private int? defaultCourse;

        private Guid? defaultContainerId;

        private DateTime created;

        private CookingType cookingType;

        private long? cookingTimePeak;

        private long? cookingTimeNormal;

        private bool cookWithMainDish;

        private bool containsRequiredModifier;

        private List<Container> containers = new List<Container>();

        private decimal coldLossPercent;

        private bool chequePrintable;

        private object chart;

        private ProductCategory category;

        private bool canSetOpenPrice;

        private bool canHaveSize;

        private bool canChangeAmountCookedDish;

        private bool canBuyFromCashdesk;

        private Dictionary<string, BarcodeContainer> barcodes = new Dictionary<string, BarcodeContainer>();

        private bool amountIndependentOfParentAmount;

        private HashSet<AllergenGroup> allergenGroups = new HashSet<AllergenGroup>();

        private AlcoholClass alcoholClass;

        private Dictionary<MeasureUnit, decimal> additionalUnits = new Dictionary<MeasureUnit, decimal>();

        private List<ChoiceBinding> actualModifiers = new List<ChoiceBinding>();

        private AccountingCategory accountingCategory;

        /// <summary>The products of the entity cache that are not outer (foreign economic activity) products.</summary>
        public static System.Collections.ObjectModel.ReadOnlyCollection<Product> GetAllNativeProducts()
        {
            return EntityManager.INSTANCE.GetAll<Product>(p => !p.IsOuter).AsReadOnly();
        }

        /// <summary>The not deleted products of the native types (not suppliers' products) shown in the department.</summary>
        public static List<Product> GetAllNotDeletedAndVisibleNativeProductsFor(DepartmentEntity department)
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Product>(p => ProductType.VALUES_NATIV.Contains(p.Type) && ((ProductTreeEntity)p).IsVisibleFor(department));
        }

        /// <summary>The native products not deleted, of the given types (of every type when none is given).</summary>
        public static ICollection<Product> GetAllNotDeletedNativeProducts(params ProductType[] types)
        {
            return EntityManager.INSTANCE.GetAllNotDeleted<Product>(
                p => !p.IsOuter && (types.Length == 0 || Array.IndexOf(types, p.Type) >= 0));
        }

        /// <summary>
        /// Every not deleted native product with each of its enabled sizes; a product without a
        /// scale gives one key with no size.
        /// </summary>
        public static ICollection<ProductSizeKey> GetAllNotDeletedNativeProductsWithSizes()
        {
            var keys = new List<ProductSizeKey>();
            foreach (var product in GetAllNotDeletedNativeProducts())
            {
                if (product.ProductScale == null)
                    keys.Add(new ProductSizeKey(product, null));
                else
                    foreach (var size in product.ProductScale.GetSizes(product))
                        keys.Add(new ProductSizeKey(product, size));
            }
            return keys;
        }

        /// <summary>
        /// The not deleted product of the entity cache that has the barcode, with the packing the
        /// barcode stands for (null: the main unit); null when no product has it.
        /// </summary>
        public static Brarovo.Framework.Common.Pair<Product, Container>? GetProductContainerByBarcode(string barcode)
        {
            if (string.IsNullOrEmpty(barcode))
                return null;
            foreach (var product in EntityManager.INSTANCE.GetAllNotDeleted<Product>())
            {
                BarcodeContainer barcodeContainer;
                if (product.Barcodes != null && product.Barcodes.TryGetValue(barcode, out barcodeContainer))
                    return new Brarovo.Framework.Common.Pair<Product, Container>(product, barcodeContainer == null ? null : barcodeContainer.Container);
            }
            return null;
        }


        // An empty product; the caller sets the id and the rest (the ORM and the product editors).
        // Конструктор без аргументов: для ORM и для создания с инициализатором.
        public Product()
        {
        }

        public Product(Guid id)
            : base(id)
        {
        }

        /// <summary>A new product with its id, name, fast code and type.</summary>
        public Product(Guid id, LocalizableValue name, string code, ProductType type)
            : base(id)
        {
            Name = name;
            Code = code;
            Type = type;
        }

        /// <summary>
        /// A new product as the menu imports make it: id, name, description, article number, group,
        /// cooking place, fast code, full name, sale price, whether it is in the menu, type,
        /// category, main unit and its number in the outside program.
        /// </summary>
        public Product(Guid id, string name, string description, string num, ProductGroup parent, CookingPlaceType placeType, string code, string fullName,
            decimal defaultSalePrice, bool defaultIncludedInMenu, ProductType type, ProductCategory category, MeasureUnit mainUnit, int localId)
            : base(id)
        {
            Name = name;
            Description = description;
            Num = num;
            Parent = parent;
            PlaceType = placeType;
            Code = code;
            FullName = fullName;
            DefaultSalePrice = defaultSalePrice;
            DefaultIncludedInMenu = defaultIncludedInMenu;
            Type = type;
            Category = category;
            MainUnit = mainUnit;
            LocalId = localId;
        }

        /// <summary>
        /// A new product as the product card makes it: id, name, comment, fast code, group, article
        /// number, picture id, type and item category (the other values the card passes are empty).
        /// </summary>
        public Product(Guid id, LocalizableValue name, string comment, string code, ProductGroup parent, string num, string associatedPictureId, object arg7, object arg8, object arg9, object arg10, object arg11, object arg12, object arg13, ProductType type, object arg15, object arg16, ProductItemCategory itemCategory, object arg18)
            : base(id)
        {
            Name = name;
            Code = code;
            Parent = parent;
            Num = num;
            Type = type;
            ItemCategory = itemCategory;
        }

        public AccountingCategory AccountingCategory
        {
            get { return accountingCategory; }
            set { accountingCategory = value; }
        }

        public List<ChoiceBinding> ActualModifiers
        {
            get { return actualModifiers; }
            set { actualModifiers = value; }
        }

        public Dictionary<MeasureUnit, decimal> AdditionalUnits
        {
            get { return additionalUnits; }
            set { additionalUnits = value; }
        }

        public AlcoholClass AlcoholClass
        {
            get { return alcoholClass; }
            set { alcoholClass = value; }
        }

        public HashSet<AllergenGroup> AllergenGroups
        {
            get { return allergenGroups; }
            set { allergenGroups = value; }
        }

        public bool AmountIndependentOfParentAmount
        {
            get { return amountIndependentOfParentAmount; }
            set { amountIndependentOfParentAmount = value; }
        }

        public IEnumerable<Product> AsSequence()
        {
            yield return this;
        }

        public Dictionary<string, BarcodeContainer> Barcodes
        {
            get { return barcodes; }
            set { barcodes = value; }
        }

        public bool CanBuyFromCashdesk
        {
            get { return canBuyFromCashdesk; }
            set { canBuyFromCashdesk = value; }
        }

        public bool CanChangeAmountCookedDish
        {
            get { return canChangeAmountCookedDish; }
            set { canChangeAmountCookedDish = value; }
        }

        /// <summary>Whether the product may have sizes: when its type may (or the server said so).</summary>
        public bool CanHaveSize
        {
            get { return canHaveSize || (Type != null && Type.CanHaveSize); }
            set { canHaveSize = value; }
        }

        public bool CanSetOpenPrice
        {
            get { return canSetOpenPrice; }
            set { canSetOpenPrice = value; }
        }

        public ProductCategory Category
        {
            get { return category; }
            set { category = value; }
        }

        public object Chart
        {
            get { return chart; }
            set { chart = value; }
        }

        public bool ChequePrintable
        {
            get { return chequePrintable; }
            set { chequePrintable = value; }
        }

        public decimal ColdLossPercent
        {
            get { return coldLossPercent; }
            set { coldLossPercent = value; }
        }

        public List<Container> Containers
        {
            get { return containers; }
            set { containers = value; }
        }

        public bool ContainsKey(object arg0)
        {
            return default(bool);
        }

        public bool ContainsRequiredModifier
        {
            get { return containsRequiredModifier; }
            set { containsRequiredModifier = value; }
        }

        public bool CookWithMainDish
        {
            get { return cookWithMainDish; }
            set { cookWithMainDish = value; }
        }

        public long? CookingTimeNormal
        {
            get { return cookingTimeNormal; }
            set { cookingTimeNormal = value; }
        }

        public long? CookingTimePeak
        {
            get { return cookingTimePeak; }
            set { cookingTimePeak = value; }
        }

        public CookingType CookingType
        {
            get { return cookingType; }
            set { cookingType = value; }
        }

        /// <summary>
        /// A copy under the given id to edit apart from the cached product: its lists, sets and
        /// dictionaries are new ones holding the same items.
        /// </summary>
        public Product Copy(Guid id)
        {
            var copy = Brarovo.Framework.Common.XmlSerialization.Serializer.CopyWithNewCollections(this);
            copy.Id = id;
            return copy;
        }

        /// <summary>A copy (as Copy) under the given id that the server has not numbered yet (LocalId 0).</summary>
        public Product CopyWithEmptyLocalId(Guid id)
        {
            var copy = Copy(id);
            copy.LocalId = 0;
            return copy;
        }

        public DateTime Created
        {
            get { return created; }
            set { created = value; }
        }

        public Guid? DefaultContainerId
        {
            get { return defaultContainerId; }
            set { defaultContainerId = value; }
        }

        public int? DefaultCourse
        {
            get { return defaultCourse; }
            set { defaultCourse = value; }
        }

        public bool DefaultIncludedInMenu
        {
            get { return defaultIncludedInMenu; }
            set { defaultIncludedInMenu = value; }
        }

        public decimal? DefaultSalePrice
        {
            get { return defaultSalePrice; }
            set { defaultSalePrice = value; }
        }

        public ProductSize DefaultSize
        {
            get { return defaultSize; }
            set { defaultSize = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string DescriptionEnglish
        {
            get { return descriptionEnglish; }
            set { descriptionEnglish = value; }
        }

        public List<ProductDisabledField> DisabledFields
        {
            get { return disabledFields; }
            set { disabledFields = value; }
        }

        public HashSet<Guid> DisabledProductSizes
        {
            get { return disabledProductSizes; }
            set { disabledProductSizes = value; }
        }

        public string DisplayName => NameLocal;

        public string EgaisAlcCode
        {
            get { return egaisAlcCode; }
            set { egaisAlcCode = value; }
        }

        public decimal? EstimatedPurchasePrice
        {
            get { return estimatedPurchasePrice; }
            set { estimatedPurchasePrice = value; }
        }

        public HashSet<RestaurantSection> ExcludedSections
        {
            get { return excludedSections; }
            set { excludedSections = value; }
        }

        public long? ExpirationDate
        {
            get { return expirationDate; }
            set { expirationDate = value; }
        }

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }

        public string FullNameEnglish
        {
            get { return fullNameEnglish; }
            set { fullNameEnglish = value; }
        }

        /// <summary>The product's container with this id; for any other id (Guid.Empty too) the main unit's own container.</summary>
        public Container GetContainerById(object id)
        {
            if (id is Guid && Containers != null)
            {
                foreach (var container in Containers)
                {
                    if (container != null && container.Id == (Guid)id)
                    {
                        return container;
                    }
                }
            }
            return Container.GetMeasureUnitContainer(MainUnit);
        }

        /// <summary>The markup set for the department, else the product's own markup percent.</summary>
        public decimal? GetMarkupForDepartment(DepartmentEntity department)
        {
            ProductMarkupSettings settings;
            if (department != null && MarkupSettings != null && MarkupSettings.TryGetValue(department, out settings) && settings != null)
                return settings.MarkupPercent;
            return PriceMarkupPercent;
        }

        /// <summary>
        /// The nutrition value of the size for the department: the one given for that department,
        /// else the one for every department (no departments listed); an empty value when the
        /// product has none.
        /// </summary>
        public NutritionValue GetNutritionValue(ProductSize productSize, DepartmentEntity department)
        {
            var forSize = (NutritionValues ?? new List<NutritionValue>()).Where(value => value != null && Equals(value.ProductSize, productSize)).ToList();
            return forSize.FirstOrDefault(value => department != null && value.Departments != null && value.Departments.Contains(department))
                   ?? forSize.FirstOrDefault(value => value.Departments == null || value.Departments.Count == 0)
                   ?? new NutritionValue { ProductSize = productSize };
        }

        /// <summary>
        /// The groups above the product, from the root group down to its own group.
        /// </summary>
        public IList<ProductGroup> GroupsHierarchy
        {
            get
            {
                var groups = new List<ProductGroup>();
                for (var group = Parent as ProductGroup; group != null && !groups.Contains(group); group = group.Parent as ProductGroup)
                {
                    groups.Insert(0, group);
                }

                return groups;
            }
        }

        public string GroupsHierarchyWithRootGroupPath
        {
            get { return groupsHierarchyWithRootGroupPath; }
            set { groupsHierarchyWithRootGroupPath = value; }
        }

        public bool HasCookingPlace
        {
            get { return placeType != null; }
        }

        public decimal HotLossPercent
        {
            get { return hotLossPercent; }
            set { hotLossPercent = value; }
        }

        public List<ProductImage> Images
        {
            get { return images; }
            set { images = value; }
        }

        public bool IncludedInMenu
        {
            get { return includedInMenu; }
            set { includedInMenu = value; }
        }

        public User InvoiceSupplier
        {
            get { return invoiceSupplier; }
            set { invoiceSupplier = value; }
        }

        public bool IsCalculateUnitWeight
        {
            get { return isCalculateUnitWeight; }
            set { isCalculateUnitWeight = value; }
        }

        /// <summary>True when the group stands above the product (as parent, grandparent and so on).</summary>
        public bool IsChildOf(ProductGroup group)
        {
            return IsUnderGroup(group);
        }

        public bool IsDishOfDay
        {
            get { return isDishOfDay; }
            set { isDishOfDay = value; }
        }

        public bool IsFixedPrice
        {
            get { return isFixedPrice; }
            set { isFixedPrice = value; }
        }

        public bool IsFlyerProgram
        {
            get { return isFlyerProgram; }
            set { isFlyerProgram = value; }
        }

        public bool IsNotInStoreMovement
        {
            get { return isNotInStoreMovement; }
            set { isNotInStoreMovement = value; }
        }

        public bool IsNutritionValueAutoCalculated
        {
            get { return isNutritionValueAutoCalculated; }
            set { isNutritionValueAutoCalculated = value; }
        }

        /// <summary>
        /// A supplier's product (of the outer type), not one of the catalogue's own.
        /// </summary>
        public bool IsOuter
        {
            get { return Type == ProductType.OUTER; }
        }

        public bool IsPercentageOfAlcoholApplicable
        {
            get { return isPercentageOfAlcoholApplicable; }
            set { isPercentageOfAlcoholApplicable = value; }
        }

        public bool IsTimePayProduct
        {
            get { return isTimePayProduct; }
            set { isTimePayProduct = value; }
        }

        public bool IsVisibleFor(object arg0)
        {
            return base.IsVisibleFor(arg0 as DepartmentEntity);
        }

        public ProductItemCategory ItemCategory
        {
            get { return itemCategory; }
            set { itemCategory = value; }
        }

        public MeasureUnit MainUnit
        {
            get { return mainUnit; }
            set { mainUnit = value; }
        }

        public Dictionary<DepartmentEntity, ProductMarkupSettings> MarkupSettings
        {
            get { return markupSettings; }
            set { markupSettings = value; }
        }

        public Dictionary<Store, StoreLevelValue> MaximumStoreBalanceLevels
        {
            get { return maximumStoreBalanceLevels; }
            set { maximumStoreBalanceLevels = value; }
        }

        public bool MayHaveAssemblyCharts
        {
            get { return type != null && type.MayHaveAssemblyCharts; }
        }

        public bool MayHaveDefaultCourse
        {
            get { return mayHaveDefaultCourse; }
            set { mayHaveDefaultCourse = value; }
        }

        public Dictionary<Store, StoreLevelValue> MinimalStoreBalanceLevels
        {
            get { return minimalStoreBalanceLevels; }
            set { minimalStoreBalanceLevels = value; }
        }

        public int? MinimumTimePayProductDurationMinutes
        {
            get { return minimumTimePayProductDurationMinutes; }
            set { minimumTimePayProductDurationMinutes = value; }
        }

        public DateTime Modified
        {
            get { return modified; }
            set { modified = value; }
        }

        public string NameKitchen
        {
            get { return nameKitchen; }
            set { nameKitchen = value; }
        }

        /// <summary>The product's packages that are not deleted (unless a list was set).</summary>
        public IEnumerable<Container> NonDeletedContainers
        {
            get { return nonDeletedContainers ?? (containers ?? new List<Container>()).Where(c => c != null && !c.Deleted); }
            set { nonDeletedContainers = value; }
        }

        /// <summary>The product's producers without empty entries, ordered by name.</summary>
        public List<User> NotNullOrderedProducers
        {
            get { return producers == null ? new List<User>() : System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(producers, p => p != null), p => p.Name)); }
        }

        public List<NutritionValue> NutritionValues
        {
            get { return nutritionValues; }
            set { nutritionValues = value; }
        }

        public OuterEconomicActivityNomenclatureCode OuterEconomicActivityNomenclatureCode
        {
            get { return outerEconomicActivityNomenclatureCode; }
            set { outerEconomicActivityNomenclatureCode = value; }
        }

        public decimal PercentageOfAlcohol
        {
            get { return percentageOfAlcohol; }
            set { percentageOfAlcohol = value; }
        }

        public CookingPlaceType PlaceType
        {
            get { return placeType; }
            set { placeType = value; }
        }

        /// <summary>The cooking place type as the editors show it: the empty choice instead of none.</summary>
        public CookingPlaceType PlaceTypeNonEmpty
        {
            get { return placeType ?? CookingPlaceType.GetEmptyPlaceType(); }
            set { placeType = value == null || value.Id == Guid.Empty ? null : value; }
        }

        public bool PrechequePrintable
        {
            get { return prechequePrintable; }
            set { prechequePrintable = value; }
        }

        public PriceListItem PriceListItem
        {
            get { return priceListItem; }
            set { priceListItem = value; }
        }

        public decimal? PriceMarkupPercent
        {
            get { return priceMarkupPercent; }
            set { priceMarkupPercent = value; }
        }

        public bool PrintOnAdd
        {
            get { return printOnAdd; }
            set { printOnAdd = value; }
        }

        public User Producer
        {
            get { return producer; }
            set { producer = value; }
        }

        public HashSet<User> Producers
        {
            get { return producers; }
            set { producers = value; }
        }

        public ProductScale ProductScale
        {
            get { return productScale; }
            set { productScale = value; }
        }

        public ProductSizeFactors ProductSizeFactors
        {
            get { return productSizeFactors; }
            set { productSizeFactors = value; }
        }

        public HashSet<ProductTag> ProductTags
        {
            get { return productTags; }
            set { productTags = value; }
        }

        public ProductTypeForCooking ProductTypeForCooking
        {
            get { return productTypeForCooking; }
            set { productTypeForCooking = value; }
        }

        public RateSchedule RateSchedule
        {
            get { return rateSchedule; }
            set { rateSchedule = value; }
        }

        public bool RelativeRateSchedule
        {
            get { return relativeRateSchedule; }
            set { relativeRateSchedule = value; }
        }

        public decimal SalePrice
        {
            get { return salePrice; }
            set { salePrice = value; }
        }

        /// <summary>The product's own scale, else its modifier schema's.</summary>
        public ProductScale ScaleOfProductOrModifierSchema
        {
            get { return productScale ?? (ModifierSchema != null ? ModifierSchema.ProductScale : null); }
            set { scaleOfProductOrModifierSchema = value; }
        }

        public SourceNature SourceNature
        {
            get { return sourceNature; }
            set { sourceNature = value; }
        }

        public TaxCategory TaxCategory
        {
            get { return taxCategory; }
            set { taxCategory = value; }
        }

        public int TimePayProductDurationStepMinutes
        {
            get { return timePayProductDurationStepMinutes; }
            set { timePayProductDurationStepMinutes = value; }
        }

        public ProductTransferType TransferType
        {
            get { return transferType; }
            set { transferType = value; }
        }

        public ProductType Type
        {
            get { return type; }
            set { type = value; }
        }

        public decimal UnitCapacity
        {
            get { return unitCapacity; }
            set { unitCapacity = value; }
        }

        public decimal UnitWeight
        {
            get { return unitWeight; }
            set { unitWeight = value; }
        }

        /// <summary>The weight in the system main unit (kg) of one unit of the product: one when the product is counted in it, its unit weight otherwise.</summary>
        public decimal UnitWeightMultiplier
        {
            get { return MainUnit != null && MainUnit.MainUnit ? decimal.One : unitWeight; }
        }

        public bool UseBalanceForInventory
        {
            get { return useBalanceForInventory; }
            set { useBalanceForInventory = value; }
        }

        public bool UseBalanceForSell
        {
            get { return useBalanceForSell; }
            set { useBalanceForSell = value; }
        }

        public bool UseDefaultCookingTime
        {
            get { return useDefaultCookingTime; }
            set { useDefaultCookingTime = value; }
        }

        public bool UseRangeForInvoices
        {
            get { return useRangeForInvoices; }
            set { useRangeForInvoices = value; }
        }

        public User UserCreated
        {
            get { return userCreated; }
            set { userCreated = value; }
        }

        public User UserModified
        {
            get { return userModified; }
            set { userModified = value; }
        }

        public string UzFiscalCode
        {
            get { return uzFiscalCode; }
            set { uzFiscalCode = value; }
        }

        public decimal VatPercent
        {
            get { return vatPercent; }
            set { vatPercent = value; }
        }

        /// <summary>The product with each of its sizes; a product without a scale gives one key with no size.</summary>
        public IEnumerable<ProductSizeKey> WithSizes()
        {
            if (ProductScale == null)
                return new[] { new ProductSizeKey(this, null) };
            return ProductScale.GetSizes(this).Select(size => new ProductSizeKey(this, size)).ToList();
        }

        private Product originalProduct;

        /// <summary>
        /// The product a sold dish was taken from (the sale keeps its own copy of the product).
        /// </summary>
        public Product OriginalProduct
        {
            get { return originalProduct; }
            set { originalProduct = value; }
        }

        /// <summary>The products among the modifiers of the product, those inside group modifiers included.</summary>
        public IEnumerable<Product> GetModifiersProducts()
        {
            if (ActualModifiers == null)
                return new List<Product>();
            return ActualModifiers
                .SelectMany(binding => new[] { binding }.Concat(binding.ChildModifiers ?? new List<ChoiceBinding>()))
                .Select(binding => binding.Modifier as Product)
                .Where(product => product != null)
                .Distinct()
                .ToList();
        }

        /// <summary>A product of the own nomenclature (not an outer one, such as a supplier's product).</summary>
        public bool IsNativeProduct
        {
            get { return !IsOuter; }
        }
    }
}
