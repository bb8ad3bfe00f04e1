/*
 * Declares a factory for completion data models. Each member returns a ready model, either a
 * concrete type such as ProductCompletionModel, AccountCompletionModel or UserCompletionModel, or
 * the base ICompletionDataModel. Variants of the same kind differ by parameters: filter
 * predicates, optional flags, custom strings, or caller-supplied item sequences. Many members come
 * as overload families, so the argument list alone picks the variant. Besides the factories there
 * is one read/write flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Front.Common.Data.Meta;
using Brarovo.Front.Common.Legacy;
using Brarovo.Front.Common.Meta;
using Brarovo.UI.Common.Controls.Completion;

using Control = System.Windows.Forms.Control;

namespace Brarovo.UI.Common {
  public interface IBrarovoCompletionModels {
    /// <summary>
    /// A read/write flag held on the factory itself; it is the only member here that is not a
    /// factory.
    /// </summary>
    bool ShowGroupsHierarchyColumnForProduct {
      get;
      set;
    }

    /// <summary>
    /// Generic over the item base type; because the argument is params, callers may pass any number
    /// of combinable models, including none.
    /// </summary>
    CombinedCompletionDataModel<TItemBase> CreateCombinedCompletionDataModel<TItemBase>(
      params ICombinableDataModel[] combinableDataModels);
    
    ProductCompletionModel CreateProduct();
    ProductCompletionModel CreateDeliveryProduct();
    ProductCompletionModel CreateProduct(ProductType defaultProductType);
    ProductCompletionModel CreateProduct(string customString);
    ProductCompletionModel CreateProductIncludingAll();
    ProductCompletionModel CreateProductWithoutDish();
    ProductNumCompletionModel CreateProductCodeWithoutDish();
    ProductNumCompletionModel CreateProductCode();
    BarcodeProductCompletionModel CreateProductBarcode();
    /// <summary>
    /// Takes a native product, the supplier products to match against, and an int limit for
    /// fuzzy-search distance; the WithCode variant below has the same shape.
    /// </summary>
    OuterProductCompletionModel CreateOuterSameProducts(Product nativeProduct, List<Product> supplierProducts, int fuzzySearchMaxDistance);
    OuterProductCompletionModel CreateOuterSameProductsWithCode(Product sourceProduct, List<Product> supplierProducts, int fuzzySearchMaxDistance);
    OuterProductCompletionModel CreateEditableOuterProducts();
    OuterProductCompletionModel CreateOuterProducts();
    OuterProductCompletionModel CreateOuterProductWithCode();
    /// <summary>
    /// The same name as the parameterless overload above, with an extra Product argument;
    /// CreateOuterProducts has the same pairing.
    /// </summary>
    OuterProductCompletionModel CreateOuterProductWithCode(Product product);
    OuterProductCompletionModel CreateOuterProducts(Product nativeProduct);
    ProductCompletionModel CreateAccountableProduct();
    ProductCompletionModel CreateProductionDocumentProduct();
    ProductCompletionModel CreateProductionOrderProduct();
    ProductCompletionModel CreateProductionOrderProductArticle();
    ProductCompletionModel CreateMenuChangeProduct();
    ProductCompletionModel CreateMenuChangeProduct(string customString);
    ProductCompletionModel CreateAssemblyChartProduct();
    /// <summary>
    /// Takes a Product, unlike the parameterless CreateAssemblyChartProduct above.
    /// </summary>
    ProductCompletionModel CreateAssemblyChartForProduct(Product product);
    AccountCompletionModel CreateAccountWithoutStores();
    AccountCompletionModel CreateCashFlowAccountWithAll();
    AccountCompletionModel CreateAnyAccount();
    AccountCompletionModel CreateNonSystemAccount();
    AccountCompletionModel CreateNonSystemAccountWithBlank();
    AccountCompletionModel CreateCashAccount();
    AccountCompletionModel CreateCustomTransactionAccount();
    AccountCompletionModel CreateBankStatementAccounts();
    AccountCompletionModel CreateLiabilitiesAccounts();
    AccountCompletionModel CreateIncomeExpensesAccounts();
    AccountCompletionModel CreateIncomeExpensesLiabilitiesAccounts();
    ProductCompletionModel CreateNotAccountableProduct();
    /// <summary>
    /// Takes a string, whereas CreateAllUsersWithoutExcluded below takes a Predicate&lt;User&gt;
    /// instead.
    /// </summary>
    UserCompletionModel CreateAllUsers(string allUsers);
    UserCompletionModel CreateAllUsersWithoutExcluded(Predicate<User> isExcludedUser);
    /// <summary>
    /// The string defaults to null, so CreateEmployee() with no arguments is a valid call.
    /// </summary>
    UserCompletionModel CreateEmployee(string allEmploees = null);
    TerminalCompletionModel CreateAllTerminals(string allTerminals);
    CounteragentTypeCompletionModel CreateCounteragentType();
    UserCompletionModel CreateSupplier();
    /// <summary>
    /// Only includeInternalSuppliers is required. asCompany and includeFranchiseSuppliers default
    /// to false, and the franchise types array may be empty. A call with no arguments binds to the
    /// parameterless CreateSupplier above.
    /// </summary>
    UserCompletionModel CreateSupplier(bool includeInternalSuppliers, bool asCompany = false, bool includeFranchiseSuppliers = false, params FranchiseOuterEntityType[] franchiseOuterEntityTypes);
    /// <summary>
    /// Takes only the params array of franchise entity types, so it may be called with none.
    /// </summary>
    UserCompletionModel CreateFranchiseSupplier(params FranchiseOuterEntityType[] franchiseOuterEntityTypes);
    UserCompletionModel CreateProducersAndImporters();
    UserCompletionModel CreateClient();
    /// <summary>
    /// These three store factories return the base ICompletionDataModel interface rather than a
    /// concrete model type.
    /// </summary>
    Controls.Completion.ICompletionDataModel CreateAnyStore();
    Controls.Completion.ICompletionDataModel CreateAnyStoreIncludingAll();
    /// <summary>
    /// Accepts any number of Store predicates, including none.
    /// </summary>
    Controls.Completion.ICompletionDataModel CreateStoresWithHardFilters(params Predicate<Store>[] hardFilters);
    CookingPlaceTypeCompletionModel CreateCookingPlace();
    /// <summary>
    /// Returns a CounteragentCompletionModel from a string, whereas CreateAnyCounteragent below
    /// returns a UserCompletionModel.
    /// </summary>
    CounteragentCompletionModel CreateCounteragent(string anyCounteragent);
    /// <summary>
    /// employeesInCurrentSalaryDepartment defaults to null, so only includeInternalSuppliers must
    /// be given.
    /// </summary>
    UserCompletionModel CreateAnyCounteragent(bool includeInternalSuppliers, ICollection<User> employeesInCurrentSalaryDepartment = null);
    PenaltyOrBonusTypeCompletionModel CreatePenaltyType();
    PenaltyOrBonusTypeCompletionModel CreateBonusType();
    /// <summary>
    /// The types are passed as an untyped IList, alongside a string.
    /// </summary>
    TransactionTypeCompletionModel CreateAnyTransactionType(IList types, string anyType);
    RestaurantSchemaComplitionModel CreateRestauranSchema();
    ProductCategoryCompletionModel CreateProductCategory();
    ProductCategoryCompletionModel CreateProductCategoryIncludindAll();
    /// <summary>Создать модель конструкции со значением Все</summary>
    Controls.Completion.ICompletionDataModel CreateAllConceptions(bool includeNoConception = false, string textForNull = null);
    UserCompletionModel GetDeliveryOperators();
    PayInOutCompleationModel GetInTransaction();
    PayInOutCompleationModel GetOutTransaction();
    /// <summary>
    /// includeAll defaults to false.
    /// </summary>
    Controls.Completion.ICompletionDataModel CreateAllDepartments(bool includeAll = false);
    /// <summary>Создать модель подразделений</summary>
    /// <param name="includeBlank">включать ли в модель пустое значение</param>
    /// <param name="softFilters">мягкие фильтры. Пока что в течение этого сеанса подразделение удовлетворяет фильтрам, будем шоказывать</param>
    Controls.Completion.ICompletionDataModel CreateDepartmentsWithSoftFilters(bool includeBlank, params Predicate<DepartmentEntity>[] softFilters);
    /// <summary>
    /// group defaults to null and includeDeleted to false.
    /// </summary>
    PaymentTypeCompletionModel CreatePaymentTypes(PaymentGroup group = null, bool includeDeleted = false);
    ProductGroupCompletionModel CreateProductGroup();
    ProductGroupCompletionModel CreateProductGroupWithNull();
    /// <summary>
    /// initCustomString defaults to true here, but the bonus variant below requires it to be
    /// passed.
    /// </summary>
    EntityCompletionDataModel<DiscountCardType> GetCardDiscount(bool initCustomString = true);
    EntityCompletionDataModel<DiscountCardType> GetCardDiscountWithBonusDiscounts(bool initCustomString);
    EntityCompletionDataModel<DiscountCardType> GetMidaRex1Discounts();
    SourceNatureCompletionModel CreateAnySourceNature();
    /// <summary>
    /// The preset is typed as object, not as a specific preset type.
    /// </summary>
    EventsJournalPresetCompletionModel CreateEventsJournalPreset(object eventsJournalPagePreset);
    /// <summary>Создать модель, содержащую все категории движения денеэных средств</summary>
    Brarovo.UI.Common.src.Controls.Completion.CashFlowCategoryCompletionModel CreateCashFlowCategories();
    /// <summary>Создать модель, содержащую все категории движения денеэных средств и пустое значение</summary>
    Brarovo.UI.Common.src.Controls.Completion.CashFlowCategoryCompletionModel CreateCashFlowCategoriesIncludingBlank();
    /// <summary>Создать модель, содержащую все категории движения денеэных средств и Все</summary>
    Brarovo.UI.Common.src.Controls.Completion.CashFlowCategoryCompletionModel CreateCashFlowCategoriesIncludingAll();
    EntityCompletionDataModel<Brarovo.Data.CurrencyEntity> CreateCurrencies();
    /// <summary>Создать модель юридических лиц</summary>
    Brarovo.UI.Common.src.Controls.Completion.JurPersonCompletionModel CreateJurPersons();
    /// <summary>Создать модель юридических лиц</summary>
    Brarovo.UI.Common.src.Controls.Completion.JurPersonCompletionModel CreateJurPersonsWithBlank();
    EntityCompletionDataModel<Product> CreateAlcoholClassesByProduct();
    EntityCompletionDataModel<AlcoholClass> CreateAlcoholClassesByName();
    EntityCompletionDataModel<AlcoholClass> CreateAlcoholClassesByCode();
    DeliveryContragentsCompletionModel CreateDeliveryContragents();
    /// <summary>
    /// Both Egais product factories take the products as a sequence supplied by the caller.
    /// </summary>
    EgaisCompletionModel<EgaisProductInfo> CreateEgaisProductModelByCode(IEnumerable<EgaisProductInfo> egaisProducts);
    EgaisCompletionModel<EgaisProductInfo> CreateEgaisProductModel(IEnumerable<EgaisProductInfo> egaisProducts);
    /// <summary>
    /// showARegId defaults to true.
    /// </summary>
    EgaisCompletionModel<EgaisTransactionPart> CreateEgaisBRegIdModel(
      IEnumerable<EgaisTransactionPart> egaisTransactions, bool showARegId = true);
    EgaisCompletionModel<EgaisConnectionSettings> CreateSettingsCompletionModel(IEnumerable<EgaisConnectionSettings> settingsCollection);
    Controls.Completion.OuterEconomicActivityNomenclatureCodeCompletionModel CreateOuterEconomicActivityNomenclatureCode();
    ProductScaleCompletionModel CreateProductScales();
    /// <summary>
    /// Takes a delegate that returns the product, not a product value.
    /// </summary>
    ProductSizeCompletionModel CreateProductSizes(Func<Data.Product> productGetter);
    /// <summary>Модель размеров блюда для редактора меню</summary>
    ProductSizeCompletionModel CreateProductSizesForMenuEditor(
      Func<Data.Product> productGetter
      ,Func<Brarovo.Data.Product, Brarovo.Data.ProductSize, bool> additionalFilter //фильтр
      );
    
    ModifierSchemaCompletionModel CreateModifierSchemas();
    ModifierSchemaCompletionModel CreateModifierSchemas(Product product);
    EgaisCompletionModel<EgaisOrganizationEntity> CreateEgaisOrganizationsModel(
      IEnumerable<EgaisOrganizationEntity> egaisOrganizations);
    /// <summary>
    /// includeDeleted defaults to true here and in CreateLocalTax, the opposite of
    /// CreatePaymentTypes.
    /// </summary>
    EntityCompletionDataModel<TaxCategory> CreateTaxCategory(bool includeDeleted = true);
    EntityCompletionDataModel<LocalTax> CreateLocalTax(bool includeDeleted = true);

    IncomingReturnedInvoiceProcessingModeCompletionModel CreateIncomingReturnedInvoiceProcessingMode();
  }
}
