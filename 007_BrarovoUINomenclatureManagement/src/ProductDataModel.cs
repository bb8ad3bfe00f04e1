/*
 * Wraps a Product entity for an editing UI. Every property reads from and writes to the wrapped
 * product. Most setters first compare the new value with the current one and raise a matching
 * change event only when they write. Change tracking works by snapshot: the product's XML
 * serialization is captured at construction and on each effective Update, and IsChanged serializes
 * again and compares the two strings. Some setters normalize input or touch related data: Type
 * clears the modifier schema, NullableMarkup drops non-positive values, and IsNotInStoreMovement
 * ignores non-service products. Several properties report through a shared event such as
 * PlaceTypeChanged or ProducerChanged.
 */
using System;
using System.Collections.Generic;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.UI.NomenclatureManagement.ModifiersList;

namespace Brarovo.UI.NomenclatureManagement
{
    public class ProductDataModel
    {
        /// <summary>
        /// The wrapped entity that every property delegates to, so it is the single store of edited
        /// state. Only Update replaces it, and edits made to it directly still show up in
        /// IsChanged.
        /// </summary>
        private Product product;
        /// <summary>
        /// Serialized form of product taken when the current instance was attached. IsChanged
        /// compares a fresh serialization against it, so the baseline is the state at construction
        /// or at the latest Update that swapped instances.
        /// </summary>
        private string originalXmlText;

        /// <summary>
        /// The snapshot is taken immediately. Any values the product already holds when it is
        /// wrapped form the baseline and do not make IsChanged true.
        /// </summary>
        public ProductDataModel(Product product)
        {
            this.product = product;
            originalXmlText = Serializer.GetXmlText(product);
        }

        public Guid Id
        {
            get { return product.Id; }
        }

        public string Name
        {
            get { return product.NameLocal; }
            set
            {
                // The check reads NameLocal, but the write replaces Name with a new
                // LocalizableValue built from the string. The getter then returns whatever
                // NameLocal derives from that new value.
                if (!Equals(product.NameLocal, value))
                {
                    product.Name = new LocalizableValue(value);
                    NameChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public ProductType Type
        {
            get { return product.Type; }
            set
            {
                if (!Equals(product.Type, value))
                {
                    product.Type = value;
                    // Switching to MODIFIER drops any modifier schema and its redefinitions. Both
                    // are cleared through their own properties, so ModifierSchemaChanged and
                    // ProductScaleChanged fire, followed by ModifierSchemaRedefinitionsChanged
                    // when redefinitions were non-null. All of this runs while product.Type
                    // already holds MODIFIER. Example: a DISH with a schema, set to MODIFIER, ends
                    // with schema null and redefinitions null. A MODIFIER switched back to DISH
                    // gets no schema restored.
                    if (value == ProductType.MODIFIER && ModifierSchema != null)
                    {
                        ModifierSchema = null;
                        ModifierSchemaRedefinitions = null;
                    }
                    // Raised last, after any schema clearing above, so TypeChanged handlers see
                    // the final combined state.
                    TypeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public AccountingCategory AccountingCategory
        {
            get { return product.AccountingCategory; }
            set
            {
                if (!Equals(product.AccountingCategory, value))
                {
                    product.AccountingCategory = value;
                    AccountingCategoryChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public ProductGroup Parent
        {
            get { return product.Parent; }
            set
            {
                if (!Equals(product.Parent, value))
                {
                    product.Parent = value;
                    ParentChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string Num
        {
            get { return product.Num; }
            set
            {
                if (!Equals(product.Num, value))
                {
                    product.Num = value;
                    NumChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public OuterEconomicActivityNomenclatureCode OuterEconomicActivityNomenclatureCode
        {
            get { return product.OuterEconomicActivityNomenclatureCode; }
            set
            {
                if (!Equals(product.OuterEconomicActivityNomenclatureCode, value))
                {
                    product.OuterEconomicActivityNomenclatureCode = value;
                    OuterEconomicActivityNomenclatureCodeChaned?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string UzFiscalCode
        {
            get { return product.UzFiscalCode; }
            set
            {
                if (!Equals(product.UzFiscalCode, value))
                {
                    // A value that IsNullOrWhiteSpace accepts is stored as null, so blank input
                    // never keeps spaces. The comparison above uses the raw value, so entering "
                    // " over a stored null still takes this branch and raises the event even
                    // though the stored code stays null.
                    product.UzFiscalCode = value.IsNullOrWhiteSpace() ? null : value;
                    UzFiscalCodeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public List<ChoiceBinding> Modifiers
        {
            get { return product.NotNullableModifiers; }
            set
            {
                // List<T> does not override Equals, so this is a reference check. Assigning a
                // different list with the same items still writes and raises ModifiersChanged.
                // Adding to or removing from the list returned by the getter changes the product
                // without any event, though IsChanged will see it.
                if (!Equals(product.NotNullableModifiers, value))
                {
                    product.NotNullableModifiers = value;
                    ModifiersChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public List<ChoiceBinding> ActualModifiers
        {
            // Recomputed by ModifierSchemaRedefinitionsBuilder from the product on every read and
            // not cached. It reflects the current schema, redefinitions and modifiers each time,
            // and callers should avoid reading it in tight loops.
            get { return ModifierSchemaRedefinitionsBuilder.GetActualChoiceBindings(product); }
        }

        public ModifierSchema ModifierSchema
        {
            get { return product.ModifierSchema; }
            set
            {
                if (!Equals(product.ModifierSchema, value))
                {
                    product.ModifierSchema = value;
                    // A schema change also raises ProductScaleChanged, so views bound to the scale
                    // refresh when the schema is replaced or cleared, including the clearing done
                    // by the Type setter.
                    ModifierSchemaChanged?.Invoke(this, EventArgs.Empty);
                    ProductScaleChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public List<ChoiceBindingRedefinition> ModifierSchemaRedefinitions
        {
            get { return product.ModifierSchemaRedefinitions; }
            set
            {
                if (!Equals(product.ModifierSchemaRedefinitions, value))
                {
                    product.ModifierSchemaRedefinitions = value;
                    ModifierSchemaRedefinitionsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public decimal DefaultSalePrice
        {
            get { return product.DefaultSalePrice.GetValueOrFakeDefault(); }
            set
            {
                // The getter and this comparison both go through GetValueOrFakeDefault. A set is
                // skipped whenever the value equals what the getter already reports, and decimal
                // equality ignores scale, so 10.00 over 10 is a no-op.
                if (!Equals(product.DefaultSalePrice.GetValueOrFakeDefault(), value))
                {
                    product.DefaultSalePrice = value;
                    DefaultSalePriceChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public decimal SalePrice
        {
            // Read-only here; the editable price is DefaultSalePrice above.
            get { return product.SalePrice; }
        }

        public bool CanSetOpenPrice
        {
            get { return product.CanSetOpenPrice; }
            // Written straight through with no comparison and no change event. Listeners are not
            // told, and only IsChanged reflects the edit.
            set { product.CanSetOpenPrice = value; }
        }

        public string Code
        {
            get { return product.Code; }
            set
            {
                if (!Equals(product.Code, value))
                {
                    product.Code = value;
                    CodeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public CookingPlaceType PlaceType
        {
            get { return product.PlaceType; }
            set
            {
                if (Equals(product.PlaceType, value))
                {
                    return;
                }
                product.PlaceType = value;
                PlaceTypeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public CookingPlaceType PlaceTypeNonEmpty
        {
            get { return product.PlaceTypeNonEmpty; }
            set
            {
                if (!Equals(product.PlaceTypeNonEmpty, value))
                {
                    // Shares PlaceTypeChanged with PlaceType, so one handler covers edits made
                    // through either property.
                    product.PlaceTypeNonEmpty = value;
                    PlaceTypeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool CookWithMainDish
        {
            get { return product.CookWithMainDish; }
            set
            {
                if (product.CookWithMainDish != value)
                {
                    product.CookWithMainDish = value;
                    CookWithMainDishChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool IncludedInMenu
        {
            // Read-only; only DefaultIncludedInMenu below can be edited through this model.
            get { return product.IncludedInMenu; }
        }

        public bool DefaultIncludedInMenu
        {
            get { return product.DefaultIncludedInMenu; }
            set
            {
                if (product.DefaultIncludedInMenu != value)
                {
                    product.DefaultIncludedInMenu = value;
                    DefaultIncludedInMenuChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public HashSet<RestaurantSection> ExcludedSections
        {
            get { return product.ExcludedSections; }
            set
            {
                // A set is skipped when both references are the same, including both null, or when
                // both are non-null with equal members regardless of order. Example: {A, B}
                // replaced by a new set {B, A} raises nothing. Null replaced by an empty set, or
                // the reverse, counts as a change and raises ExcludedSectionsChanged.
                if (product.ExcludedSections == value ||
                    product.ExcludedSections != null && value != null && product.ExcludedSections.SetEquals(value))
                {
                    return;
                }
                product.ExcludedSections = value;
                ExcludedSectionsChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool UseBalanceForSell
        {
            get { return product.UseBalanceForSell; }
            set
            {
                if (!Equals(product.UseBalanceForSell, value))
                {
                    product.UseBalanceForSell = value;
                    UseBalanceForSellChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool CanChangeAmountCookedDish
        {
            get { return product.CanChangeAmountCookedDish; }
            set
            {
                if (!Equals(product.CanChangeAmountCookedDish, value))
                {
                    // Written without raising any event, so only IsChanged notices this edit.
                    product.CanChangeAmountCookedDish = value;
                }
            }
        }

        public MeasureUnit MainUnit
        {
            get { return product.MainUnit; }
            set
            {
                if (!Equals(product.MainUnit, value))
                {
                    product.MainUnit = value;
                    MainUnitChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public decimal UnitWeight
        {
            get { return product.UnitWeight; }
            set
            {
                if (!Equals(product.UnitWeight, value))
                {
                    product.UnitWeight = value;
                    UnitWeightChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public decimal UnitCapacity
        {
            get { return product.UnitCapacity; }
            set
            {
                // Like CanChangeAmountCookedDish, this writes without raising an event.
                if (product.UnitCapacity != value)
                {
                    product.UnitCapacity = value;
                }
            }
        }

        public List<Container> Containers
        {
            get { return product.Containers; }
            set
            {
                // This reference check matters because the product's own list is cleared and
                // refilled rather than replaced. If the getter's list were passed back, Clear
                // would empty it before AddRange could copy from it.
                if (!Equals(product.Containers, value))
                {
                    // The product keeps its own list instance and copies the caller's items into
                    // it. Later edits to the passed list do not reach the product.
                    product.Containers.Clear();
                    product.Containers.AddRange(value);
                    ContainersChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool IsCalculateUnitWeight
        {
            get { return product.IsCalculateUnitWeight; }
            set
            {
                if (!Equals(product.IsCalculateUnitWeight, value))
                {
                    product.IsCalculateUnitWeight = value;
                    IsCalculateUnitWeightChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool UseBalanceForInventory
        {
            get { return product.UseBalanceForInventory; }
            set
            {
                if (!Equals(product.UseBalanceForInventory, value))
                {
                    product.UseBalanceForInventory = value;
                    UseBalanceForInventoryChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool UseRangeForInvoices
        {
            get { return product.UseRangeForInvoices; }
            set
            {
                if (!Equals(product.UseRangeForInvoices, value))
                {
                    product.UseRangeForInvoices = value;
                    UseRangeForInvoicesChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public Dictionary<string, BarcodeContainer> Barcodes
        {
            // When the product holds no dictionary, a fresh empty one is returned that is not
            // attached to the product. Entries added to it are lost, so callers must assign
            // through the setter to store barcodes.
            get { return product.Barcodes ?? new Dictionary<string, BarcodeContainer>(); }
            set
            {
                if (!Equals(product.Barcodes, value))
                {
                    // The setter compares against the stored reference, which may be null, not
                    // against the substitute dictionary the getter returns.
                    product.Barcodes = value;
                    BarcodesChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool IsNotInStoreMovement
        {
            get { return product.IsNotInStoreMovement; }
            set
            {
                // The flag is only editable on SERVICE products; on any other type the set is
                // silently ignored and no event fires. Example: on a GOODS product setting true
                // leaves the stored value as it was. Changing Type away from SERVICE later does
                // not reset a flag set earlier.
                if (product.IsNotInStoreMovement == value || product.Type != ProductType.SERVICE)
                {
                    return;
                }
                product.IsNotInStoreMovement = value;
                IsNotInStoreMovementChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string FullName
        {
            get { return product.FullName; }
            set
            {
                if (!Equals(product.FullName, value))
                {
                    product.FullName = value;
                    FullNameChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string Description
        {
            get { return product.Description; }
            set
            {
                if (!Equals(product.Description, value))
                {
                    product.Description = value;
                    DescriptionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string FullNameEnglish
        {
            get { return product.FullNameEnglish; }
            set
            {
                if (!Equals(product.FullNameEnglish, value))
                {
                    product.FullNameEnglish = value;
                    FullNameEnglishChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string DescriptionEnglish
        {
            get { return product.DescriptionEnglish; }
            set
            {
                if (!Equals(product.DescriptionEnglish, value))
                {
                    product.DescriptionEnglish = value;
                    DescriptionEnglishChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string KitchenName
        {
            get { return product.NameKitchen; }
            set
            {
                if (!Equals(product.NameKitchen, value))
                {
                    product.NameKitchen = value;
                    KitchenNameChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public decimal ColdLossPercent
        {
            get { return product.ColdLossPercent; }
            set
            {
                if (!Equals(product.ColdLossPercent, value))
                {
                    product.ColdLossPercent = value;
                    ColdLossPercentChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public decimal HotLossPercent
        {
            get { return product.HotLossPercent; }
            set
            {
                if (!Equals(product.HotLossPercent, value))
                {
                    product.HotLossPercent = value;
                    HotLossPercentChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public decimal EstimatedPurchasePrice
        {
            get { return product.EstimatedPurchasePrice.GetValueOrFakeDefault(); }
            set
            {
                if (!Equals(product.EstimatedPurchasePrice.GetValueOrFakeDefault(), value))
                {
                    product.EstimatedPurchasePrice = value;
                    EstimatedPurchasePriceChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public ProductItemCategory ItemCategory
        {
            get { return product.ItemCategory; }
            set
            {
                if (Equals(product.ItemCategory, value))
                {
                    return;
                }
                product.ItemCategory = value;
                ItemCategoryChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ProductTransferType TransferType
        {
            get { return product.TransferType; }
            set
            {
                if (Equals(product.TransferType, value))
                {
                    return;
                }
                product.TransferType = value;
                TransferTypeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ProductCategory Category
        {
            get { return product.Category; }
            set
            {
                if (!Equals(product.Category, value))
                {
                    product.Category = value;
                    CategoryChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public long ExpirationDate
        {
            get { return product.ExpirationDate.GetValueOrFakeDefault(); }
            set
            {
                // Reads the stored value through GetValueOrFakeDefault, the same way the getter
                // does.
                if (product.ExpirationDate.GetValueOrFakeDefault() != value)
                {
                    product.ExpirationDate = value;
                }
                ExpirationDateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public TaxCategory TaxCategory
        {
            get { return product.TaxCategory; }
            set
            {
                if (!Equals(product.TaxCategory, value))
                {
                    product.TaxCategory = value;
                    TaxCategoryChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public int? DefaultCourse
        {
            get { return product.DefaultCourse; }
            set
            {
                if (!Equals(product.DefaultCourse, value))
                {
                    product.DefaultCourse = value;
                    DefaultCourseChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public decimal? NullableMarkup
        {
            get { return product.PriceMarkupPercent; }
            set
            {
                // Only a strictly positive markup is kept; null, zero and negatives are all stored
                // as null. Example: 12.5 is stored as 12.5, while 0 or -5 become null. Setting 0
                // over an existing null therefore raises nothing.
                decimal? markup = value.HasValue && value.Value > decimal.Zero ? value : null;
                if (!Equals(product.PriceMarkupPercent, markup))
                {
                    product.PriceMarkupPercent = markup;
                    MarkupChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public Dictionary<DepartmentEntity, ProductMarkupSettings> MarkupSettings
        {
            get { return product.MarkupSettings; }
            set
            {
                // Reference check; the dictionary owned by the product is cleared and refilled
                // below, so passing that same instance back must skip the Clear.
                if (!Equals(product.MarkupSettings, value))
                {
                    product.MarkupSettings.Clear();
                    // A null value just leaves the product's settings empty, and the event still
                    // fires.
                    if (value != null)
                    {
                        // Entries are copied into the product's own dictionary, so the caller's
                        // dictionary stays separate from the product afterwards.
                        product.MarkupSettings.AddRange(value);
                    }
                    MarkupSettingsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool IsFixedPrice
        {
            get { return product.IsFixedPrice; }
            set
            {
                if (product.IsFixedPrice != value)
                {
                    product.IsFixedPrice = value;
                    IsFixedPriceChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool PrechequePrintable
        {
            get { return product.PrechequePrintable; }
            set
            {
                if (!Equals(product.PrechequePrintable, value))
                {
                    product.PrechequePrintable = value;
                    PrechequePrintableChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool ChequePrintable
        {
            get { return product.ChequePrintable; }
            set
            {
                if (!Equals(product.ChequePrintable, value))
                {
                    product.ChequePrintable = value;
                    ChequePrintableChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool IsFlyerProgram
        {
            get { return product.IsFlyerProgram; }
            set
            {
                if (!Equals(product.IsFlyerProgram, value))
                {
                    product.IsFlyerProgram = value;
                    IsFlyerProgramChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool CanBuyFromCashdesk
        {
            get { return product.CanBuyFromCashdesk; }
            set
            {
                if (!Equals(product.CanBuyFromCashdesk, value))
                {
                    product.CanBuyFromCashdesk = value;
                    CanBuyFromCashdeskChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public User InvoiceSupplier
        {
            get { return product.InvoiceSupplier; }
            set
            {
                if (!Equals(product.InvoiceSupplier, value))
                {
                    product.InvoiceSupplier = value;
                    InvoiceSupplierChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool IsDishOfDay
        {
            get { return product.IsDishOfDay; }
            set
            {
                if (!Equals(product.IsDishOfDay, value))
                {
                    product.IsDishOfDay = value;
                    IsDishOfDayChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public Brarovo.Data.SourceNature SourceNature
        {
            get { return product.SourceNature; }
            set
            {
                if (!Equals(product.SourceNature, value))
                {
                    product.SourceNature = value;
                    SourceNatureChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public AlcoholClass AlcoholClass
        {
            get { return product.AlcoholClass; }
            set
            {
                if (!Equals(product.AlcoholClass, value))
                {
                    product.AlcoholClass = value;
                    AlcoholClassChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public Guid DefaultContainerId
        {
            get { return product.DefaultContainerId.GetValueOrFakeDefault(); }
            set
            {
                // Same pattern as the nullable prices: the comparison uses the value the getter
                // reports, and the assignment stores the Guid into the nullable field.
                if (!Equals(product.DefaultContainerId.GetValueOrFakeDefault(), value))
                {
                    product.DefaultContainerId = value;
                    DefaultContainerChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public User Producer
        {
            get { return product.Producer; }
            set
            {
                if (!Equals(product.Producer, value))
                {
                    product.Producer = value;
                    ProducerChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public HashSet<User> Producers
        {
            // As with Barcodes, a null set is replaced by an unattached empty set, so additions
            // made to it are not kept.
            get { return product.Producers ?? new HashSet<User>(); }
            set
            {
                if (!Equals(product.Producers, value))
                {
                    product.Producers = value;
                    // Producers and Producer both raise ProducerChanged, so handlers cannot tell
                    // from the event which of the two changed.
                    ProducerChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool PrintOnAdd
        {
            get { return product.PrintOnAdd; }
            set
            {
                if (!Equals(product.PrintOnAdd, value))
                {
                    product.PrintOnAdd = value;
                    PrintOnAddChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool AmountIndependentOfParentAmount
        {
            get { return product.AmountIndependentOfParentAmount; }
            set
            {
                if (product.AmountIndependentOfParentAmount != value)
                {
                    product.AmountIndependentOfParentAmount = value;
                    AmountIndependentOfParentAmountChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public RGBColor Color
        {
            get { return product.Color; }
            set
            {
                if (!Equals(product.Color, value))
                {
                    product.Color = value;
                    ColorChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public RGBColor FontColor
        {
            get { return product.FontColor; }
            set
            {
                if (!Equals(product.FontColor, value))
                {
                    product.FontColor = value;
                    FontColorChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public SavedImageInfo FrontImage
        {
            get { return product.FrontImage; }
            set
            {
                if (!Equals(product.FrontImage, value))
                {
                    // Written without raising any event; only IsChanged reflects a new image.
                    product.FrontImage = value;
                }
            }
        }

        public decimal PercentageOfAlcohol
        {
            get { return product.PercentageOfAlcohol; }
            set
            {
                if (Equals(product.PercentageOfAlcohol, value))
                {
                    return;
                }
                product.PercentageOfAlcohol = value;
                PercentageOfAlcoholChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsPercentageOfAlcoholApplicable
        {
            get { return product.IsPercentageOfAlcoholApplicable; }
            set
            {
                if (Equals(product.IsPercentageOfAlcoholApplicable, value))
                {
                    return;
                }
                product.IsPercentageOfAlcoholApplicable = value;
                IsPercentageOfAlcoholApplicableChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public HashSet<ProductTag> ProductTags
        {
            get { return product.ProductTags; }
            set
            {
                if (!Equals(product.ProductTags, value))
                {
                    product.ProductTags = value;
                    ProductTagsChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public List<ProductImage> Images
        {
            get { return product.Images; }
            set
            {
                if (!Equals(product.Images, value))
                {
                    product.Images = value;
                    ImagesChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public CookingType CookingType
        {
            get { return product.CookingType; }
            set
            {
                if (!Equals(product.CookingType, value))
                {
                    product.CookingType = value;
                    CookingTypeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public ProductTypeForCooking ProductTypeForCooking
        {
            get { return product.ProductTypeForCooking; }
            set
            {
                if (!Equals(product.ProductTypeForCooking, value))
                {
                    product.ProductTypeForCooking = value;
                    ProductTypeForCookingChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool IsNutritionValueAutoCalculated
        {
            get { return product.IsNutritionValueAutoCalculated; }
            // Written straight through with no comparison and no event.
            set { product.IsNutritionValueAutoCalculated = value; }
        }

        public List<NutritionValue> NutritionValues
        {
            // Exposes the product's own list; there is no setter, so edits go through the returned
            // list or through the product.
            get { return product.NutritionValues; }
        }

        public NutritionValue GetNutritionalValue(ProductSize productSize, DepartmentEntity department)
        {
            // Delegates the lookup for a size and department to the product.
            // GetNutritionCalculationWeight below runs the same lookup.
            return product.GetNutritionValue(productSize, department);
        }

        public decimal? GetNutritionCalculationWeight(ProductSize productSize, DepartmentEntity department)
        {
            // Dereferences the looked-up value directly and returns only its calculation weight.
            return product.GetNutritionValue(productSize, department).NutritionCalculationWeight;
        }

        public bool UseDefaultCookingTime
        {
            get { return product.UseDefaultCookingTime; }
            set
            {
                if (Equals(product.UseDefaultCookingTime, value))
                {
                    return;
                }
                product.UseDefaultCookingTime = value;
                // Cooking-time settings report through PlaceTypeChanged, not an event of their
                // own. Handlers of that event must also refresh the cooking time fields.
                PlaceTypeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public long CookingTimeNormal
        {
            get { return product.CookingTimeNormal.GetValueOrFakeDefault(); }
            set
            {
                if (Equals(product.CookingTimeNormal.GetValueOrFakeDefault(), value))
                {
                    return;
                }
                product.CookingTimeNormal = value;
                // Same shared PlaceTypeChanged notification as UseDefaultCookingTime.
                PlaceTypeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public long CookingTimePeak
        {
            get { return product.CookingTimePeak.GetValueOrFakeDefault(); }
            set
            {
                if (Equals(product.CookingTimePeak.GetValueOrFakeDefault(), value))
                {
                    return;
                }
                product.CookingTimePeak = value;
                // Same shared PlaceTypeChanged notification as the other cooking-time properties.
                PlaceTypeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsTimePayProduct
        {
            get { return product.IsTimePayProduct; }
            set
            {
                if (!Equals(product.IsTimePayProduct, value))
                {
                    product.IsTimePayProduct = value;
                    IsTimePayProductChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public RateSchedule RateSchedule
        {
            get { return product.RateSchedule; }
            set
            {
                if (!Equals(product.RateSchedule, value))
                {
                    product.RateSchedule = value;
                    RateScheduleChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public ProductScale ProductScale
        {
            get { return product.ProductScale; }
            set
            {
                if (Equals(product.ProductScale, value))
                {
                    return;
                }
                product.ProductScale = value;
                // The same event is raised by the ModifierSchema setter, so handlers may run for a
                // scale change or for a schema change.
                ProductScaleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public HashSet<Guid> DisabledProductSizes
        {
            get { return product.DisabledProductSizes; }
            set
            {
                // A set is skipped when both are null or when both hold the same members in any
                // order. Unlike ExcludedSections, the same non-null instance passed back goes
                // through SetEquals, which is true for it. Null against an empty set counts as a
                // change.
                if (product.DisabledProductSizes == null && value == null ||
                    product.DisabledProductSizes != null && value != null && product.DisabledProductSizes.SetEquals(value))
                {
                    return;
                }
                product.DisabledProductSizes = value;
                DisabledProductSizesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public decimal SmartUnitWeight
        {
            // Read-only; the value comes from the product's UnitWeightMultiplier, not from
            // UnitWeight.
            get { return product.UnitWeightMultiplier; }
        }

        public bool IsChanged
        {
            get
            {
                // Serializes the whole product on every read and compares the text with the
                // snapshot. Reverting an edit to its old value makes this false again. Example:
                // change Num from "12" to "13" and back to "12", and IsChanged is false. Each read
                // costs a full serialization.
                string xmlText = Serializer.GetXmlText(product);
                return xmlText != originalXmlText;
            }
        }

        internal Product Product
        {
            // Gives internal callers the wrapped instance. Writes made through it bypass every
            // change event but are still seen by IsChanged.
            get { return product; }
        }

        public bool IsDishType
        {
            get
            {
                // True only for DISH, MODIFIER and PREPARED; every other product type yields
                // false.
                return Type == ProductType.DISH || Type == ProductType.MODIFIER || Type == ProductType.PREPARED;
            }
        }

        internal void Update(Product updatedProduct)
        {
            if (updatedProduct == null)
            {
                // A null product is rejected before anything else, so the model never loses its
                // wrapped instance.
                throw new ArgumentNullException();
            }
            // Reference comparison: passing the instance already wrapped does nothing. The
            // snapshot is not reset, so pending edits still count as changes, and Updated is not
            // raised.
            if (product != updatedProduct)
            {
                product = updatedProduct;
                // The snapshot is retaken from the new instance, so IsChanged is false right after
                // a swap. The per-property change events are not raised here, which leaves Updated
                // as the only signal that every value may differ.
                originalXmlText = Serializer.GetXmlText(product);
                Updated?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Each event below is raised with this model as sender and EventArgs.Empty, always after
        /// the new value has been written to the product. Handlers can therefore read the model and
        /// see the updated state.
        /// </summary>
        public event EventHandler NameChanged;
        public event EventHandler TypeChanged;
        public event EventHandler AccountingCategoryChanged;
        public event EventHandler ParentChanged;
        public event EventHandler NumChanged;
        public event EventHandler ModifiersChanged;
        public event EventHandler OuterEconomicActivityNomenclatureCodeChaned;
        public event EventHandler UzFiscalCodeChanged;
        public event EventHandler ProductScaleChanged;
        public event EventHandler DisabledProductSizesChanged;
        public event EventHandler ModifierSchemaChanged;
        public event EventHandler ModifierSchemaRedefinitionsChanged;
        public event EventHandler DefaultSalePriceChanged;
        public event EventHandler CodeChanged;
        public event EventHandler PlaceTypeChanged;
        public event EventHandler DefaultAccountChanged;
        public event EventHandler DefaultIncludedInMenuChanged;
        public event EventHandler CookWithMainDishChanged;
        public event EventHandler ExcludedSectionsChanged;
        public event EventHandler CanBuyFromCashdeskChanged;
        public event EventHandler InvoiceSupplierChanged;
        public event EventHandler MainUnitChanged;
        public event EventHandler UnitWeightChanged;
        public event EventHandler ContainersChanged;
        public event EventHandler IsCalculateUnitWeightChanged;
        public event EventHandler UseBalanceForInventoryChanged;
        public event EventHandler UseRangeForInvoicesChanged;
        public event EventHandler UseBalanceForSellChanged;
        public event EventHandler IsNotInStoreMovementChanged;
        public event EventHandler FullNameChanged;
        public event EventHandler DescriptionChanged;
        public event EventHandler FullNameEnglishChanged;
        public event EventHandler DescriptionEnglishChanged;
        public event EventHandler KitchenNameChanged;
        public event EventHandler ColdLossPercentChanged;
        public event EventHandler HotLossPercentChanged;
        public event EventHandler EstimatedPurchasePriceChanged;
        public event EventHandler CategoryChanged;
        public event EventHandler ItemCategoryChanged;
        public event EventHandler TransferTypeChanged;
        public event EventHandler TaxCategoryChanged;
        public event EventHandler DefaultCourseChanged;
        public event EventHandler MarkupChanged;
        public event EventHandler MarkupSettingsChanged;
        public event EventHandler IsFixedPriceChanged;
        public event EventHandler MinimalStoreBalanceLevelChanged;
        public event EventHandler MaximalStoreBalanceLevelChanged;
        public event EventHandler ExpirationDateChanged;
        public event EventHandler PrechequePrintableChanged;
        public event EventHandler ChequePrintableChanged;
        public event EventHandler IsFlyerProgramChanged;
        public event EventHandler IsDishOfDayChanged;
        public event EventHandler BarcodesChanged;
        public event EventHandler SourceNatureChanged;
        public event EventHandler AlcoholClassChanged;
        public event EventHandler DefaultContainerChanged;
        public event EventHandler ProducerChanged;
        public event EventHandler PrintOnAddChanged;
        public event EventHandler AmountIndependentOfParentAmountChanged;
        public event EventHandler ColorChanged;
        public event EventHandler FontColorChanged;
        public event EventHandler PercentageOfAlcoholChanged;
        public event EventHandler IsPercentageOfAlcoholApplicableChanged;
        public event EventHandler ProductTagsChanged;
        public event EventHandler ImagesChanged;
        public event EventHandler CookingTypeChanged;
        public event EventHandler ProductTypeForCookingChanged;
        public event EventHandler FatAmountChanged;
        public event EventHandler FiberAmountChanged;
        public event EventHandler CarbohydrateAmountChanged;
        public event EventHandler EnergyAmountChanged;
        public event EventHandler IsTimePayProductChanged;
        public event EventHandler RateScheduleChanged;
        /// <summary>
        /// Raised only by Update when a different product instance is swapped in. Views that bind
        /// individual properties should refresh everything on this event.
        /// </summary>
        public event EventHandler Updated;
    }
}
