/*
 * Builds preconfigured completion data models for UI pickers of products, accounts, users, stores,
 * departments, conceptions, taxes and Egais records. Each factory method creates a model and then
 * adds custom strings, hard or soft filter predicates, columns, sortings or display handlers
 * before returning it. Many methods are virtual, and some build on another virtual factory, so a
 * derived implementation registered in the DI container changes every method that routes through
 * the overridden one. Callers reach that implementation through INSTANCE, which resolves it from
 * the container on every access. Several predicates read process-wide state such as
 * MultiDepartments.Instance and CompanySetup.IsRMS, and static helpers decide whether employees
 * and suppliers are visible by department.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Common.Card;
using Brarovo.Common.Commands;
using Brarovo.Common.Commands.OFDCommandsArguments;
// using Brarovo.Common.Data; -- names no namespace of the client (declaring one would hide Brarovo.Data from "Data." names in Brarovo.Common)
using Brarovo.Common.Extensions;
using Brarovo.Common.Localization;
using Brarovo.Common.Querying;
using Brarovo.Data;
using Brarovo.Deployment;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.DependencyInjection;
using Brarovo.Framework.Common.Localization;
using Brarovo.Framework.Data;
using Brarovo.Front.Api.Data.Common;
using Brarovo.Front.Api.Por.Data.Common;
using Brarovo.FrontCommon.WebAPI.BrarovoApi;
using Brarovo.GuiCommon.Properties;
using Brarovo.GuiCommon.src.Controls.PeriodSelector;
using Brarovo.GuiCommon.src.Unlimagine;
using Brarovo.Licensing;
using Brarovo.OfficeCommon;
using Brarovo.OfficeCommon.DataWrappers;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.Completion.DataModels;
using Brarovo.UI.Common.src.Controls.Completion;
using Brarovo.UI.WebAPI;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Factory for completion models behind IBrarovoCompletionModels; every call returns a new
    /// model, so filters and columns added by a caller affect only that caller's instance.
    /// </summary>
    public class BrarovoCompletionModels : IBrarovoCompletionModels
    {
        /// <summary>
        /// Not cached: each read asks the container again, so it returns whatever implementation is
        /// registered at that moment, which may be a derived class.
        /// </summary>
        public static IBrarovoCompletionModels INSTANCE {
            get {
                return DiHelper.Container.Resolve<IBrarovoCompletionModels>();
            }
        }

        /// <summary>
        /// Protected, so code outside this type and its subclasses cannot create it with new; an
        /// instance has to come from a derived type or the container.
        /// </summary>
        protected BrarovoCompletionModels() {}

        /// <summary>
        /// Read only when a ProductCompletionModel is constructed and passed by value, so changing
        /// it later does not alter models that were already created.
        /// </summary>
        public bool ShowGroupsHierarchyColumnForProduct { get; set; }

        /// <summary>
        /// Passes the given models straight to the combined model; its item type comes from the
        /// generic argument, not from the inputs.
        /// </summary>
        public CombinedCompletionDataModel<TItemBase> CreateCombinedCompletionDataModel<TItemBase>(
            params ICombinableDataModel[] combinableDataModels) {
            return new CombinedCompletionDataModel<TItemBase>(combinableDataModels);
        }

        /// <summary>
        /// Base product picker. CreateDeliveryProduct builds on this virtual method, so an override
        /// here also changes delivery pickers.
        /// </summary>
        public virtual ProductCompletionModel CreateProduct() {
            return new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
        }

        /// <summary>
        /// Starts from the virtual CreateProduct() rather than a new model, so an override's
        /// columns and filters are kept and the two hard filters below are added on top.
        /// </summary>
        public virtual ProductCompletionModel CreateDeliveryProduct() {
            var productCompletionModel = CreateProduct();
            // Both hard filters must hold: a product passes only when it is neither a time-pay
            // product nor one that can be bought from the cashdesk.
            productCompletionModel.AddHardFilter(string.Empty, product => !product.IsTimePayProduct);
            productCompletionModel.AddHardFilter(string.Empty, product => !product.CanBuyFromCashdesk);
            return productCompletionModel;
        }

        /// <summary>
        /// Builds the same model as CreateProduct() but does not call it, so an override of the
        /// parameterless method does not apply here.
        /// </summary>
        public virtual ProductCompletionModel CreateProduct(ProductType defaultProductType) {
            return new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
        }

        /// <summary>
        /// Built directly, not through CreateProduct(), so an override of that method does not
        /// reach models created here.
        /// </summary>
        public ProductCompletionModel CreateProduct(string customString) {
            var productCompletionModel = new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
            // Adds the caller's text as a custom entry of the model; no filter is added.
            productCompletionModel.InitCustomString(customString);
            return productCompletionModel;
        }

        /// <summary>
        /// Same as CreateProduct(string), with the localized "all products" text as the custom
        /// entry.
        /// </summary>
        public virtual ProductCompletionModel CreateProductIncludingAll() {
            var productCompletionModel = new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
            productCompletionModel.InitCustomString(Resources.BrarovoCompletionModelsAllProducts);
            return productCompletionModel;
        }

        /// <summary>
        /// Исключая блюда и модификаторы
        /// </summary>
        public virtual ProductCompletionModel CreateProductWithoutDish() {
            // A single soft filter rejects a product whose Type is DISH or MODIFIER; every other
            // type, including GOODS, passes.
            var model = new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
            model.AddSoftFilter(string.Empty,
                prod => (prod.Type != ProductType.DISH && prod.Type != ProductType.MODIFIER));
            return model;
        }

        /// <summary>
        /// Works on code items rather than products, so the predicate casts each item to
        /// ProductNumCompletionData to reach its Product before checking the type.
        /// </summary>
        public virtual ProductNumCompletionModel CreateProductCodeWithoutDish() {
            var model = new ProductNumCompletionModel();
            // The extra leading false argument selects a different AddSoftFilter overload from the
            // product models; the cast in the predicate needs every item to be a
            // ProductNumCompletionData.
            model.AddSoftFilter(false, string.Empty,
                prod => (((ProductNumCompletionData) prod).Product.Type.NotIn(ProductType.DISH, ProductType.MODIFIER)));
            return model;
        }

        /// <summary>
        /// Code picker with no filters, columns or custom entry added beyond what the model's
        /// constructor sets up.
        /// </summary>
        public virtual ProductNumCompletionModel CreateProductCode() {
            var productNumCompletionModel = new ProductNumCompletionModel();
            return productNumCompletionModel;
        }

        /// <summary>
        /// Barcode picker returned exactly as its constructor builds it.
        /// </summary>
        public virtual BarcodeProductCompletionModel CreateProductBarcode() {
            return new BarcodeProductCompletionModel();
        }

        /// <summary>
        /// Picker over the given supplier products that, when nativeProduct is set, keeps those
        /// whose local name matches it exactly or nearly and adds a dedicated sort order.
        /// </summary>
        public virtual OuterProductCompletionModel CreateOuterSameProducts(Product nativeProduct, List<Product> supplierProducts,
                                                                           int fuzzySearchMaxDistance) {
            var model = new OuterProductCompletionModel(supplierProducts);
            // A null native product gives a model over supplierProducts with no name filter and no
            // sort order added.
            if (nativeProduct == null) {
                return model;
            }
            // The predicate captures nativeProduct and fuzzySearchMaxDistance, so it always
            // compares against the values given at creation time.
            model.AddSoftFilter(string.Empty, prod => {
                // Exact matches are checked first with current-culture, case-insensitive
                // comparison, so "milk" and "Milk" pass without any distance being computed.
                if (prod.NameLocal.Equals(nativeProduct.NameLocal, StringComparison.CurrentCultureIgnoreCase)) {
                    return true;
                }
                // Otherwise the edit distance decides: "Tomato" against "Tomatoes" has distance 2,
                // so it passes with a limit of 2 or more and fails with a limit of 1.
                return (LevinsteinDistanceUtil.LevenshteinDistance(prod.NameLocal, nativeProduct.NameLocal) <=
                        fuzzySearchMaxDistance);
            });
            // Added only after the filter and only when a native product exists, so the
            // null-product path returns without this sort order.
            model.AddSortOrder(new OuterGoodPreparedDishSortOrder());
            return model;
        }

        /// <summary>
        /// Keeps the fuzzy name filter and sort order from CreateOuterSameProducts and then swaps
        /// the display over to product codes.
        /// </summary>
        public virtual OuterProductCompletionModel CreateOuterSameProductsWithCode(Product sourceProduct, List<Product> supplierProducts,
                                                                                   int fuzzySearchMaxDistance) {
            // Goes through the virtual method, so an override of CreateOuterSameProducts also
            // shapes this model.
            var model = CreateOuterSameProducts(sourceProduct, supplierProducts, fuzzySearchMaxDistance);
            return SetColumnsForCodeProducts(model);
        }

        /// <summary>
        /// Returns a plain outer product model; it gets no filters or columns here.
        /// </summary>
        public virtual OuterProductCompletionModel CreateEditableOuterProducts() {
            var model = new OuterProductCompletionModel();
            return model;
        }

        /// <summary>
        /// Base outer product model; CreateOuterProductWithCode and CreateOuterProducts(Product)
        /// both start from this virtual method.
        /// </summary>
        public virtual OuterProductCompletionModel CreateOuterProducts() {
            var model = new OuterProductCompletionModel();
            return model;
        }

        /// <summary>
        /// Code display applied on top of whatever CreateOuterProducts() returns.
        /// </summary>
        public virtual OuterProductCompletionModel CreateOuterProductWithCode() {
            var model = CreateOuterProducts();
            // An override of CreateOuterProducts() may return null; in that case null is returned
            // here and no columns are set.
            if (model == null) {
                return null;
            }
            return SetColumnsForCodeProducts(model);
        }

        /// <summary>
        /// Routes through the virtual CreateOuterProducts(Product), so overrides of that overload
        /// shape the model before code columns are applied.
        /// </summary>
        public virtual OuterProductCompletionModel CreateOuterProductWithCode(Product product) {
            var model = CreateOuterProducts(product);
            return SetColumnsForCodeProducts(model);
        }

        /// <summary>
        /// Reconfigures the given model in place and returns that same instance: codes become the
        /// display text, the column set is rebuilt, and the editor factory is removed.
        /// </summary>
        private static OuterProductCompletionModel SetColumnsForCodeProducts(OuterProductCompletionModel model) {
            // The display text is the product's Num; null or any object that is not a Product
            // gives an empty string instead of an exception.
            model.StringHandler = obj => obj != null && obj is Product ? (obj as Product).Num : "";
            // Clearing first means only the two columns added below remain, in this order: name,
            // then type.
            model.Columns.Clear();
            model.AddColumn("Product.NameLocal", Resources.BrarovoCompletionModelsOuterProductWithCodeColumnName, (prod => prod.NameLocal));
            model.AddColumn("Product.Type", Resources.BrarovoCompletionModelsOuterProductWithCodeColumnType,
                            prod => prod.Type != null ? prod.Type.GetLocalName() : "");
            // With no editor factory the model keeps no editor from the base constructor.
            model.EditorFactory = null;
            return model;
        }

        /// <summary>
        /// Starts from CreateOuterProducts() and returns it without further changes.
        /// </summary>
        public virtual OuterProductCompletionModel CreateOuterProducts(Product nativeProduct) {
            var model = CreateOuterProducts();
            return model;
        }

        /// <summary>
        /// Soft filter on the product type's Accountable flag; it reads p.Type directly, so every
        /// listed product needs a type.
        /// </summary>
        public virtual ProductCompletionModel CreateAccountableProduct() {
            var productCompletionModel = new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
            // Keeps only products whose Type reports Accountable as true.
            productCompletionModel.AddSoftFilter(string.Empty, p => p.Type.Accountable);
            return productCompletionModel;
        }

        /// <summary>
        /// For production documents: everything except GOODS, SERVICE and RATE products.
        /// </summary>
        public virtual ProductCompletionModel CreateProductionDocumentProduct() {
            var productCompletionModel = new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
            // All three inequalities must hold, so a product of any other type (for example DISH
            // or PREPARED) passes.
            productCompletionModel.AddSoftFilter(string.Empty,
                p => ((p.Type != ProductType.GOODS) && (p.Type != ProductType.SERVICE) && (p.Type != ProductType.RATE)));
            return productCompletionModel;
        }

        /// <summary>
        /// Like the production document picker but keeps GOODS, excluding only SERVICE and RATE.
        /// </summary>
        public virtual ProductCompletionModel CreateProductionOrderProduct() {
            var productCompletionModel = new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
            productCompletionModel.AddSoftFilter(String.Empty,
              p => ((p.Type != ProductType.SERVICE) && (p.Type != ProductType.RATE)));
            return productCompletionModel;
        }

        /// <summary>
        /// Article picker: the text shown and matched is the product number, and the product name
        /// is added as the first column.
        /// </summary>
        public virtual ProductCompletionModel CreateProductionOrderProductArticle() {
            // Uses the parameterless constructor, so ShowGroupsHierarchyColumnForProduct has no
            // effect on this model.
            var productCompletionModel = new ProductCompletionModel() {
                StringHandler = product => product != null ? ((Product)product).Num : string.Empty
            };
            productCompletionModel.AddSoftFilter(String.Empty,
              p => ((p.Type != ProductType.SERVICE) && (p.Type != ProductType.RATE)));
            // Inserted at index 0 so the name column comes before any columns the constructor
            // added; the lambda casts each item to Product.
            productCompletionModel.InsertColumn("ProductName", "ProductName", 0,
                product => ((Product)product).NameLocal);
            return productCompletionModel;
        }

        /// <summary>
        /// Same as the base product picker but built directly, not via the virtual CreateProduct().
        /// </summary>
        public virtual ProductCompletionModel CreateMenuChangeProduct() {
            return new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
        }

        /// <summary>
        /// Menu-change picker with the caller's text as a custom entry.
        /// </summary>
        public virtual ProductCompletionModel CreateMenuChangeProduct(string customString) {
            var productCompletionModel = new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
            productCompletionModel.InitCustomString(customString);
            return productCompletionModel;
        }

        /// <summary>
        /// Keeps only GOODS, PREPARED and DISH products, the types that can appear in an assembly
        /// chart.
        /// </summary>
        public virtual ProductCompletionModel CreateAssemblyChartProduct() {
            var productCompletionModel = new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
            productCompletionModel.AddSoftFilter(string.Empty,
              p => (p.Type == ProductType.GOODS || p.Type == ProductType.PREPARED || p.Type == ProductType.DISH));
            return productCompletionModel;
        }

        /// <summary>
        /// Same type filter as CreateAssemblyChartProduct, minus the given product itself; product
        /// must not be null because the predicate calls product.Equals.
        /// </summary>
        public virtual ProductCompletionModel CreateAssemblyChartForProduct(Product product) {
            var productCompletionModel = new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
            // Excluding the product itself keeps it out of its own list, so a dish cannot be
            // picked as its own ingredient.
            productCompletionModel.AddSoftFilter(string.Empty,
              p => ((p.Type == ProductType.GOODS || p.Type == ProductType.PREPARED || p.Type == ProductType.DISH) &&
                !product.Equals(p)));
            // Two sortings are added in order: category column first, then the display text, so
            // products within the same category are listed by name.
            productCompletionModel.AddSorting(productCompletionModel.ProductCategoryColumnName, CompletionSortOrder.ASC);
            productCompletionModel.AddSorting(productCompletionModel.StringHandler, CompletionSortOrder.ASC);
            return productCompletionModel;
        }

        /// <summary>
        /// Any account except those whose runtime type is Store or derives from it.
        /// </summary>
        public virtual AccountCompletionModel CreateAccountWithoutStores() {
            var accountCompletionModel = new AccountCompletionModel();
            // Type check with is, so subclasses of Store are excluded as well.
            accountCompletionModel.AddSoftFilter(string.Empty, account => !(account is Store));
            return accountCompletionModel;
        }

        /// <summary>
        /// Shows only cash flow accounts, with a localized "all accounts" custom entry.
        /// </summary>
        public virtual AccountCompletionModel CreateCashFlowAccountWithAll() {
            var accountCompletionModel = new AccountCompletionModel();
            // The custom entry is set before the hard filter; the filter predicate runs on
            // accounts only.
            accountCompletionModel.InitCustomString(Resources.BrarovoCompletionModelsAllAccounts);
            // The hard filter relies on the account's IsCashFlowAccount extension.
            accountCompletionModel.AddHardFilter("", account => account.IsCashFlowAccount());
            return accountCompletionModel;
        }

        /// <summary>
        /// No filters: every account the model supplies is listed.
        /// </summary>
        public virtual AccountCompletionModel CreateAnyAccount() {
            return new AccountCompletionModel();
        }

        // Все, кроме цехов, точек выручки и т.д.
        public virtual AccountCompletionModel CreateNonSystemAccount() {
            // Both flags must be false: an account is dropped if its type is a system type or the
            // account itself is marked as a system account.
            var accountCompletionModel = new AccountCompletionModel();
            accountCompletionModel.AddSoftFilter(string.Empty, a => !a.Type.SystemType && !a.SystemAccount);
            return accountCompletionModel;
        }

        /// <summary>
        /// Same filter as CreateNonSystemAccount, with a custom entry of empty text so the picker
        /// can be left blank.
        /// </summary>
        public virtual AccountCompletionModel CreateNonSystemAccountWithBlank() {
            var accountCompletionModel = new AccountCompletionModel();
            accountCompletionModel.InitCustomString(string.Empty);
            accountCompletionModel.AddSoftFilter(string.Empty, a => !a.Type.SystemType && !a.SystemAccount);
            return accountCompletionModel;
        }

        /// <summary>
        /// Soft filter on the exact type CASH.
        /// </summary>
        public virtual AccountCompletionModel CreateCashAccount() {
            var accountCompletionModel = new AccountCompletionModel();
            accountCompletionModel.AddSoftFilter(string.Empty, a => a.Type == AccountType.CASH);
            return accountCompletionModel;
        }

        /// <summary>
        /// Keeps accounts that allow custom transactions; CreateBankStatementAccounts starts from
        /// this model.
        /// </summary>
        public virtual AccountCompletionModel CreateCustomTransactionAccount() {
            var accountCompletionModel = new AccountCompletionModel();
            accountCompletionModel.AddSoftFilter(string.Empty, a => a.CustomTransactionsAllowed);
            return accountCompletionModel;
        }

        public virtual AccountCompletionModel CreateBankStatementAccounts() {
            // Calling the virtual CreateCustomTransactionAccount keeps its filter, so a bank
            // statement account must allow custom transactions as well as pass the filter below.
            var accountCompletionModel = CreateCustomTransactionAccount();
            // Adds a second soft filter: not an INVENTORY_ASSETS account and IsEditableCashBook
            // set.
            accountCompletionModel.AddSoftFilter(string.Empty, account => account.Type != AccountType.INVENTORY_ASSETS && account.IsEditableCashBook);
            return accountCompletionModel;
        }

        /// <summary>
        /// Keeps accounts whose type group is INCOME_EXPENSES or LIABILITIES; it reads
        /// account.Type.Group directly, so each account needs a type.
        /// </summary>
        public virtual AccountCompletionModel CreateIncomeExpensesLiabilitiesAccounts() {
            var accountCompletionModel = new AccountCompletionModel();
            accountCompletionModel.AddSoftFilter(string.Empty, account => account.Type.Group == AccountTypeGroup.INCOME_EXPENSES || account.Type.Group == AccountTypeGroup.LIABILITIES);
            return accountCompletionModel;
        }

        /// <summary>
        /// Unlike the other group filters, this one first checks Type for null, so an account
        /// without a type is filtered out rather than evaluated.
        /// </summary>
        public virtual AccountCompletionModel CreateLiabilitiesAccounts() {
            var accountCompletionModel = new AccountCompletionModel();
            accountCompletionModel.AddSoftFilter(string.Empty, account => account.Type != null && account.Type.Group == AccountTypeGroup.LIABILITIES);
            return accountCompletionModel;
        }

        /// <summary>
        /// Keeps only the INCOME_EXPENSES group, reading Type.Group without a null check.
        /// </summary>
        public virtual AccountCompletionModel CreateIncomeExpensesAccounts() {
            var accountCompletionModel = new AccountCompletionModel();
            accountCompletionModel.AddSoftFilter(string.Empty, account => account.Type.Group == AccountTypeGroup.INCOME_EXPENSES);
            return accountCompletionModel;
        }

        /// <summary>
        /// Opposite of CreateAccountableProduct, but null-aware: a null product or a product
        /// without a type evaluates to false and is filtered out.
        /// </summary>
        public virtual ProductCompletionModel CreateNotAccountableProduct() {
            var productCompletionModel = new ProductCompletionModel(ShowGroupsHierarchyColumnForProduct);
            productCompletionModel.AddSoftFilter(string.Empty,
                p => (p != null && p.Type != null ? !p.Type.Accountable : false));
            return productCompletionModel;
        }

        /// <summary>
        /// Users picker with the caller's text as the custom entry and no filters.
        /// </summary>
        public virtual UserCompletionModel CreateAllUsers(string allUsers) {
            var userCompletionModel = new UserCompletionModel();
            userCompletionModel.InitCustomString(allUsers);
            return userCompletionModel;
        }
        
        /// <summary>
        /// The caller's predicate is passed through unchanged as the hard filter, so its result is
        /// used exactly as returned.
        /// </summary>
        public virtual UserCompletionModel CreateAllUsersWithoutExcluded(Predicate<User> isExcludedUser) {
            var userCompletionModel = new UserCompletionModel();
            userCompletionModel.AddHardFilter(string.Empty, isExcludedUser);
            return userCompletionModel;
        }

        /// <summary>
        /// Shared label for user filters: checks Employee, then Supplier, then Client, and falls
        /// back to the counteragent text; a user who is both a supplier and a client gets the
        /// supplier label because the supplier check comes first.
        /// </summary>
        private static readonly ToStringHandler<User> userFilterText = 
            user => user.Employee ? Resources.BrarovoCompletionModelsEmployee : user.Supplier ? Resources.BrarovoCompletionModelsSupplier : user.Client ? Resources.BrarovoCompletionModelsClient : Resources.BrarovoCompletionModelsCounteragent;

        /// <summary>
        /// Employee picker with two filters; the custom entry is added only when allEmploees is not
        /// null, so an empty string still adds an entry.
        /// </summary>
        public virtual UserCompletionModel CreateEmployee(string allEmploees = null) {
            var userCompletionModel = new UserCompletionModel();
            // Soft filter: the user must be an employee and AllowToUseInRMS must pass.
            userCompletionModel.AddSoftFilter(userFilterText, user => user.Employee && user.AllowToUseInRMS());
            // Hard filter: no system users, employees only, and IsAccessByDepartments must pass,
            // so employees assigned only to departments outside the current chain or RMS set are
            // left out.
            userCompletionModel.AddHardFilter(userFilterText, user => !user.System && user.Employee && IsAccessByDepartments(user));
            if (allEmploees != null) {
                userCompletionModel.InitCustomString(allEmploees);
            }
            return userCompletionModel;
        }

        /// <summary>
        /// Terminals picker; the custom entry is added only for a non-null text.
        /// </summary>
        public virtual TerminalCompletionModel CreateAllTerminals(string allTerminals) {
            var userCompletionModel = new TerminalCompletionModel();
            if (allTerminals != null) {
                userCompletionModel.InitCustomString(allTerminals);
            }
            return userCompletionModel;
        }

        /// <summary>
        /// Returns the private department model; includeAll set to true turns off the visibility
        /// check on its Data.
        /// </summary>
        public virtual ICompletionDataModel CreateAllDepartments(bool includeAll)
        {
            return new DepartmentCompletionModel(includeAll);
        }

        /// <summary>
        /// Department model that filters its data by department visibility each time Data is read.
        /// </summary>
        private sealed class DepartmentCompletionModel : EntityCompletionDataModel<DepartmentEntity>
        {
            /// <summary>
            /// Fixed at construction; when true every department from the base data is returned.
            /// </summary>
            private readonly bool includeAll;

            /// <summary>
            /// Display text is the local name, or empty for a null department, so a null entry in
            /// the data still gets a string.
            /// </summary>
            public DepartmentCompletionModel(bool includeAll = false)
                : base(department => department != null ? department.NameLocal : string.Empty, true)
            {
                this.includeAll = includeAll;
                // Column text comes from CorporatedType(); when that returns null the
                // null-conditional chain yields an empty string.
                AddColumn("Department.LocalName", Resources.DepartmentCompletionModelColumnDepartment, department => department.CorporatedType()?.GetLocalName() ?? string.Empty);
            }

            /// <summary>
            /// Recomputed on every read and returned as a new list, so a visibility change in
            /// MultiDepartments is picked up at the next read.
            /// </summary>
            public override IList Data {
                get {
                    // Null entries are kept as they are; for a real department, includeAll keeps
                    // it, otherwise IsDepartmentVisible decides.
                    return base.Data.Cast<DepartmentEntity>().Where(department => includeAll || department == null || MultiDepartments.Instance.IsDepartmentVisible(department)).ToList();
                }
            }
        }
        
        /// <summary>
        /// Shortcut for CreateSupplier(false): internal suppliers and franchise suppliers are
        /// excluded.
        /// </summary>
        public virtual UserCompletionModel CreateSupplier()
        {
            return CreateSupplier(false);
        }

        /// <summary>
        /// Returns the model exactly as constructed.
        /// </summary>
        public virtual DeliveryContragentsCompletionModel CreateDeliveryContragents()
        {
            return new DeliveryContragentsCompletionModel();
        }

        /// <summary>
        /// Producer and importer picker built on the supplier model, with three identification
        /// columns in front.
        /// </summary>
        public virtual UserCompletionModel CreateProducersAndImporters() {
            // Calls through INSTANCE instead of this, so the container's registered
            // implementation, including any override of CreateSupplier, builds the base model.
            var userCompletionModel = INSTANCE.CreateSupplier(includeInternalSuppliers: false, asCompany: true);
            // The three inserts use indexes 0, 1 and 2 in call order, so the columns end up first
            // as SupplierType, TaxpayerIdNumber, AccountingReasonCode, ahead of the columns
            // already there.
            userCompletionModel.InsertColumn(nameof(User.SupplierType), nameof(User.SupplierType), 0, 
                supplier => supplier != null && supplier.SupplierType != null ? supplier.SupplierType.ToString() : string.Empty);
            userCompletionModel.InsertColumn(nameof(User.TaxpayerIdNumber), nameof(User.TaxpayerIdNumber), 1,
                supplier => supplier != null ? supplier.TaxpayerIdNumber : string.Empty);
            userCompletionModel.InsertColumn(nameof(User.AccountingReasonCode), nameof(User.AccountingReasonCode), 2,
                supplier => supplier != null ? supplier.AccountingReasonCode : string.Empty);
            // Hard filter on SupplierType: only PRODUCER or IMPORTER pass; a supplier with no type
            // fails both comparisons.
            userCompletionModel.AddHardFilter("Only Producers and Importers", supplier => supplier.SupplierType == SupplierType.PRODUCER || supplier.SupplierType == SupplierType.IMPORTER);
            // Adds an empty custom entry after the filter, so the field can be left blank.
            userCompletionModel.InitCustomString(string.Empty);
            return userCompletionModel;
        }

        /// <summary>
        /// Returns the model exactly as constructed.
        /// </summary>
        public virtual CounteragentTypeCompletionModel CreateCounteragentType()
        {
            return new CounteragentTypeCompletionModel();
        }

        /// <summary>
        /// Supplier picker. Filters stack: supplier with department access, then the
        /// internal-supplier rule, then the franchise rule; the first column is removed when
        /// internal suppliers are excluded.
        /// </summary>
        public virtual UserCompletionModel CreateSupplier(bool includeInternalSuppliers, bool asCompany = false, bool includeFranchiseSuppliers = false, params FranchiseOuterEntityType[] franchiseOuterEntityTypes) {
            // The first constructor argument is true when either internal or franchise suppliers
            // are requested.
            var userCompletionModel = new UserCompletionModel(includeInternalSuppliers || includeFranchiseSuppliers, true, asCompany);
            // Every listed user must be a supplier and pass IsEnableIfEmployeeOrSupplier.
            userCompletionModel.AddHardFilter(userFilterText, user => user.Supplier && IsEnableIfEmployeeOrSupplier(user));

            // Without internal suppliers, users that represent a store are removed by a hard
            // filter.
            if (!includeInternalSuppliers) {
                userCompletionModel.AddHardFilter(userFilterText, user => !user.RepresentsStore);
            } else if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode) {
                // The set is built once, when the model is created, from owned stores used for
                // internal transfers; stores changed later are not reflected in this model.
                var localSuppliersForInternalTransfer = StoreHelper.GetOwnedStores().Where(store => store.IsUsedForInternalTransfers).Select(store => store.RepresentativeSupplier).ToHashSet();
                // Added as a soft filter, not a hard one: the representative suppliers of those
                // stores are dropped by it.
                userCompletionModel.AddSoftFilter(userFilterText, user => !localSuppliersForInternalTransfer.Contains(user));
            }

            // A user that does not represent a franchise connection group always passes. One that
            // does passes only when franchise suppliers are requested and either no types were
            // given or its type is in the list; with types [A], a franchise user of type B is
            // rejected.
            userCompletionModel.AddHardFilter(userFilterText, 
                user => !user.RepresentsFranchiseConnectionGroup || 
                    (includeFranchiseSuppliers && (franchiseOuterEntityTypes.IsEmpty() || franchiseOuterEntityTypes.Contains(user.RepresentedFranchiseOuterEntityType))));

            // Removes the first column the constructor set up; it runs after the filters, and
            // CreateProducersAndImporters inserts its columns after this removal.
            if (!includeInternalSuppliers) userCompletionModel.Columns.RemoveAt(0);
            return userCompletionModel;
        }

        /// <summary>
        /// Franchise-only supplier picker; with an empty type array no type filter is added, so
        /// franchise suppliers of every type are listed.
        /// </summary>
        public virtual UserCompletionModel CreateFranchiseSupplier(params FranchiseOuterEntityType[] franchiseOuterEntityTypes) {
            var userCompletionModel = new UserCompletionModel(true, true);

            // Both flags are required: the user represents a franchise connection group and is a
            // supplier.
            userCompletionModel.AddHardFilter(userFilterText, user => user.RepresentsFranchiseConnectionGroup && user.Supplier);
            // The type filter is added only when at least one type was passed.
            if (franchiseOuterEntityTypes.Any()) {
                userCompletionModel.AddHardFilter(userFilterText, 
                    user => franchiseOuterEntityTypes.Contains(user.RepresentedFranchiseOuterEntityType));
            }

            return userCompletionModel;
        }

        /// <summary>
        /// Client picker: the soft filter keeps clients, and the hard filter also requires
        /// IsEnableIfEmployee, so a client who is also an employee needs department access.
        /// </summary>
        public virtual UserCompletionModel CreateClient() {
            var userCompletionModel = new UserCompletionModel();
            // Uses the shared userFilterText label, as the other user pickers do.
            userCompletionModel.AddSoftFilter(userFilterText, user => user.Client);
            userCompletionModel.AddHardFilter(userFilterText, user => user.Client && IsEnableIfEmployee(user));
            return userCompletionModel;
        }

        /// <summary>
        /// Store model with its built-in filtering by mode and deletion.
        /// </summary>
        public virtual ICompletionDataModel CreateAnyStore()
        {
            return new StoreCompletionModel();
        }

        /// <summary>
        /// Same store model with a localized "all stores" custom entry.
        /// </summary>
        public virtual ICompletionDataModel CreateAnyStoreIncludingAll()
        {
            var storeCompletionModel = new StoreCompletionModel();
            storeCompletionModel.InitCustomString(Resources.BrarovoCompletionModelsStoreAll);
            return storeCompletionModel;
        }

        /// <summary>
        /// Each predicate is added as its own hard filter, so a store must pass all of them; an
        /// empty array adds no filter.
        /// </summary>
        public virtual ICompletionDataModel CreateStoresWithHardFilters(params Predicate<Store>[] hardFilters) {
            var storeCompletionModel = new StoreCompletionModel();
            foreach (var predicate in hardFilters) {
                storeCompletionModel.AddHardFilter(String.Empty, predicate);
            }
            return storeCompletionModel;
        }

        /// <summary>
        /// Store model whose Data is filtered by company mode, with add and edit actions and
        /// alphabetical ordering.
        /// </summary>
        private sealed class StoreCompletionModel : EntityCompletionDataModel<Store> {
            /// <summary>
            /// Display text is store.ToString(), which the ascending sorting below also uses.
            /// </summary>
            public StoreCompletionModel() : base(store => store.ToString(), true) {
                // The add action depends on the CAN_EDIT_CONFIGURATION permission.
                SetShowAddPermission(Permission.CAN_EDIT_CONFIGURATION);
                CanShowEditButton = true;
                // Sorted ascending by the same handler that produces the display text.
                AddSorting(StringHandler, CompletionSortOrder.ASC);
            }

            /// <summary>
            /// Filter picked on every read, so the current value of CompanySetup.IsRMS decides; the
            /// result is a new list each time.
            /// </summary>
            public override IList Data {
                get {
                    Func<Store, bool> filter;
                    // RMS mode keeps non-deleted local stores; otherwise non-deleted stores that
                    // MultiDepartments reports as visible. Null entries are kept in both modes.
                    if (CompanySetup.IsRMS) {
                        filter = store => store == null || (!store.Deleted && store.IsLocalStore());
                    }
                    else {
                        filter = store => store == null || (!store.Deleted && MultiDepartments.Instance.IsStoreVisible(store));
                    }
                    // Cast<Store>() expects every item in the base data to be a Store or null.
                    return base.Data.Cast<Store>().Where(filter).ToList();
                }
            }
        }

        /// <summary>
        /// Returns the model exactly as constructed.
        /// </summary>
        public virtual CookingPlaceTypeCompletionModel CreateCookingPlace() {
            return new CookingPlaceTypeCompletionModel();
        }

        /// <summary>
        /// Counteragent picker with the caller's text as the custom entry.
        /// </summary>
        public virtual CounteragentCompletionModel CreateCounteragent(string anyCounteragent) {
            var counteragentCompletionModel = new CounteragentCompletionModel();
            counteragentCompletionModel.InitCustomString(anyCounteragent);
            return counteragentCompletionModel;
        }

        /// <summary>
        /// Counteragent picker whose department check treats employees in the given salary
        /// department as accessible.
        /// </summary>
        public virtual UserCompletionModel CreateAnyCounteragent(bool includeInternalSuppliers, ICollection<User> employeesInCurrentSalaryDepartment) {
            // The salary-department collection goes to the constructor as well as into the hard
            // filter below.
            var userCompletionModel = new UserCompletionModel(includeInternalSuppliers, true, employeesInCurrentSalaryDepartment: employeesInCurrentSalaryDepartment);
            // With internal suppliers the soft filter drops system users unless they are
            // suppliers.
            if (includeInternalSuppliers) {
                userCompletionModel.AddSoftFilter(userFilterText, user => !user.System || user.Supplier);
            }
            // System users always pass the hard filter; every other user goes through
            // IsEnableIfEmployeeOrSupplier with the same salary-department collection.
            userCompletionModel.AddHardFilter(userFilterText, user => user.System || IsEnableIfEmployeeOrSupplier(user, employeesInCurrentSalaryDepartment));
            return userCompletionModel;
        }

        /// <summary>
        /// Non-employees always pass. An employee passes with department access or membership in
        /// the given collection; with a null collection only department access counts.
        /// </summary>
        public static bool IsEnableIfEmployee(User value, ICollection<User> employeesInCurrentSalaryDepartment = null) {
            var employeeCheck = value.Employee;
            // Contains uses the collection's own equality, so the same User must be in it.
            var salaryDepartmentCheck = employeesInCurrentSalaryDepartment != null && employeesInCurrentSalaryDepartment.Contains(value);
            // Example: an employee assigned only to department A while the chain has only B fails,
            // unless the user is in employeesInCurrentSalaryDepartment.
            return !employeeCheck || IsAccessByDepartments(value) || salaryDepartmentCheck;
        }

        /// <summary>
        /// Same rule as IsEnableIfEmployee, but suppliers are checked too: a user who is neither
        /// employee nor supplier always passes.
        /// </summary>
        public static bool IsEnableIfEmployeeOrSupplier(User value, ICollection<User> employeesInCurrentSalaryDepartment = null) {
            var isEmployeeOrSupplier = value.Employee || value.Supplier;
            var salaryDepartmentCheck = employeesInCurrentSalaryDepartment != null && employeesInCurrentSalaryDepartment.Contains(value);
            // For an employee or supplier, either department access or salary-department
            // membership is enough.
            return !isEmployeeOrSupplier || IsAccessByDepartments(value) || salaryDepartmentCheck;
        }

        /// <summary>
        /// Department access check used by the user filters.
        /// </summary>
        public static bool IsAccessByDepartments(User value)
        {
            // ChainOrRmsDepartments is read from the shared MultiDepartments instance on every
            // call, so the current department set decides.
            var departments = MultiDepartments.Instance.ChainOrRmsDepartments;
            // Null AssignedToDepartments means the user is not restricted and passes; otherwise at
            // least one shared department is needed, so an empty assignment list fails. With chain
            // {A, B} and assignment {B, C} the result is true.
            var isAssignedToDepartments = value.AssignedToDepartments == null || departments.Intersect(value.AssignedToDepartments).Any(); 
            return isAssignedToDepartments;
        }

        /// <summary>
        /// Penalty types are those whose PenaltyOrBonus flag is true.
        /// </summary>
        public virtual PenaltyOrBonusTypeCompletionModel CreatePenaltyType() {
            var penaltyOrBonusTypeCompletionModel = new PenaltyOrBonusTypeCompletionModel();
            penaltyOrBonusTypeCompletionModel.AddSoftFilter(string.Empty, type => type.PenaltyOrBonus);
            return penaltyOrBonusTypeCompletionModel;
        }

        /// <summary>
        /// Bonus types are the same model with the flag false.
        /// </summary>
        public virtual PenaltyOrBonusTypeCompletionModel CreateBonusType() {
            var penaltyOrBonusTypeCompletionModel = new PenaltyOrBonusTypeCompletionModel();
            penaltyOrBonusTypeCompletionModel.AddSoftFilter(string.Empty, type => !type.PenaltyOrBonus);
            return penaltyOrBonusTypeCompletionModel;
        }

        /// <summary>
        /// The model lists the given types; the custom entry and an extra column are added here.
        /// </summary>
        public virtual TransactionTypeCompletionModel CreateAnyTransactionType(IList types, string anyType) {
            var transactionTypeCompletionModel = new TransactionTypeCompletionModel(types);
            transactionTypeCompletionModel.InitCustomString(anyType);
            // The column id is the resource key written as a literal string; items that are not a
            // TransactionType show empty text.
            transactionTypeCompletionModel.Columns.Add(new CompletionColumn("BrarovoCompletionModelsTransactionTypeColumnCode", Resources.BrarovoCompletionModelsTransactionTypeColumnCode, 
                data => data is TransactionType tt ? tt.GetLocalName() : string.Empty));
            return transactionTypeCompletionModel;
        }

        /// <summary>
        /// Returns the model exactly as constructed.
        /// </summary>
        public virtual RestaurantSchemaComplitionModel CreateRestauranSchema() {
            return new RestaurantSchemaComplitionModel();
        }

        /// <summary>
        /// Returns the model exactly as constructed.
        /// </summary>
        public virtual ProductCategoryCompletionModel CreateProductCategory() {
            return new ProductCategoryCompletionModel();
        }

        /// <summary>
        /// Adds a localized "all categories" custom entry.
        /// </summary>
        public virtual ProductCategoryCompletionModel CreateProductCategoryIncludindAll() {
            var productCategoryCompletionModel = new ProductCategoryCompletionModel();
            productCategoryCompletionModel.InitCustomString(Resources.BrarovoCompletionModelsProductCategoryAll);
            return productCategoryCompletionModel;
        }

        /// <summary>
        /// Soft filter keeping PAYIN types, labelled with the localized pay-in filter text.
        /// </summary>
        public virtual PayInOutCompleationModel GetInTransaction() {
            var payInOutCompleationModel = new PayInOutCompleationModel();
            // Unlike most filters here, it passes real filter text instead of an empty string.
            payInOutCompleationModel.AddSoftFilter(Resources.BrarovoCompletionModelsTransactionFilterPayin, type => type.Type == TransactionType.PAYIN);
            return payInOutCompleationModel;
        }

        /// <summary>
        /// Mirror of GetInTransaction, keeping PAYOUT types.
        /// </summary>
        public virtual PayInOutCompleationModel GetOutTransaction() {
            var payInOutCompleationModel = new PayInOutCompleationModel();
            payInOutCompleationModel.AddSoftFilter(Resources.BrarovoCompletionModelsTransactionFilterPayout, type => type.Type == TransactionType.PAYOUT);
            return payInOutCompleationModel;
        }

        /// <summary>
        /// Department picker with the visibility check active, because includeAll takes its default
        /// false.
        /// </summary>
        public virtual ICompletionDataModel CreateDepartmentsWithSoftFilters(bool includeBlank, params Predicate<DepartmentEntity>[] softFilters)
        {
            var departmentCompletionModel = new DepartmentCompletionModel();
            // includeBlank adds an empty custom entry so no department has to be chosen.
            if (includeBlank) departmentCompletionModel.InitCustomString(string.Empty);
            // Each predicate becomes its own soft filter; an empty array adds none.
            foreach (var predicate in softFilters) {
                departmentCompletionModel.AddSoftFilter(string.Empty, predicate);
            }
            return departmentCompletionModel;
        }

        /// <summary>
        /// Group and deletion handling are delegated to the model's SetFilter.
        /// </summary>
        public virtual PaymentTypeCompletionModel CreatePaymentTypes(PaymentGroup group, bool includeDeleted) {
            var paymentTypeCompletionModel = new PaymentTypeCompletionModel();
            paymentTypeCompletionModel.SetFilter(group, includeDeleted);
            return paymentTypeCompletionModel;
        }

        /// <summary>
        /// Returns the model exactly as constructed.
        /// </summary>
        public virtual ProductGroupCompletionModel CreateProductGroup() {
            return new ProductGroupCompletionModel();
        }

        /// <summary>
        /// The custom entry uses the root group name, so the root can be picked in place of a
        /// concrete group.
        /// </summary>
        public virtual ProductGroupCompletionModel CreateProductGroupWithNull() {
            var productGroupCompletionModel = new ProductGroupCompletionModel();
            productGroupCompletionModel.InitCustomString(ProductGroup.rootGroupName);
            return productGroupCompletionModel;
        }

        /// <summary>
        /// Conception picker; includeNoConception decides whether the NoConception entry survives
        /// the filters.
        /// </summary>
        public virtual ICompletionDataModel CreateAllConceptions(bool includeNoConception = false, string textForNull = null) {
            var conceptionDataModel = new ConceptionDataModel(includeNoConception);
            // Null or empty textForNull adds no custom entry.
            if (!string.IsNullOrEmpty(textForNull)) {
                conceptionDataModel.InitCustomString(textForNull);
            }
            return conceptionDataModel;
        }

        /// <summary>
        /// Conception model that hides deleted conceptions and, unless asked, the NoConception
        /// entry, sorted by name.
        /// </summary>
        private sealed class ConceptionDataModel : EntityCompletionDataModel<Conception>
        {
            /// <summary>
            /// Display text is NameLocal; it has no null check, unlike the department and tax
            /// handlers.
            /// </summary>
            public ConceptionDataModel(bool includeNoConception) : base(conc => conc.NameLocal, true)
            {
                // Deleted conceptions are always excluded by a hard filter.
                AddHardFilter(String.Empty, conception => !conception.Deleted);
                // NoConception is compared with Equals, so the entry equal to
                // Conception.NoConception is what gets excluded.
                if (!includeNoConception) {
                    AddHardFilter(string.Empty, conception => !conception.Equals(Conception.NoConception));
                }
                // Ascending by display text, with an extra true argument passed to AddSorting.
                AddSorting(StringHandler, CompletionSortOrder.ASC, true);
            }
        }

        /// <summary>
        /// Users holding the CAN_EDIT_DELIVERY permission, with the add button turned off.
        /// </summary>
        public UserCompletionModel GetDeliveryOperators() {
            var userCompletionModel = new UserCompletionModel();
            // HasPermission is checked for each user when the hard filter runs.
            userCompletionModel.AddHardFilter(string.Empty, u => u.HasPermission(Permission.CAN_EDIT_DELIVERY));
            // CanShowAddButton is false, so the picker hides its add button.
            userCompletionModel.CanShowAddButton = false;
            return userCompletionModel;
        }

        /// <summary>
        /// Returns exactly what GetCardDiscountWithBonusDiscounts builds for the same flag.
        /// </summary>
        public EntityCompletionDataModel<DiscountCardType> GetCardDiscount(bool initCustomString) {
            var model = GetCardDiscountWithBonusDiscounts(initCustomString);
            return model;
        }

        /// <summary>
        /// Card discount model; the "without discount" custom entry is added only when
        /// initCustomString is true.
        /// </summary>
        public EntityCompletionDataModel<DiscountCardType> GetCardDiscountWithBonusDiscounts(bool initCustomString) {
            var cardDiscountCompletionModel = new CardDiscountCompletionModel();
            if (initCustomString) {
                cardDiscountCompletionModel.InitCustomString(Resources.BrarovoCompletionModelsCardDiscountCustomStringWithoutDiscount);
            }
            return cardDiscountCompletionModel;
        }

        /// <summary>
        /// Plain entity model over discount card types, named by NameLocal.
        /// </summary>
        public EntityCompletionDataModel<DiscountCardType> GetMidaRex1Discounts(){
            var cardDiscountCompletionModel = new EntityCompletionDataModel<DiscountCardType>(type => type.NameLocal, true);
            // Hard filter keeps only types with IsMidaRex1Discount set.
            cardDiscountCompletionModel.AddHardFilter(string.Empty, d => d.IsMidaRex1Discount);
            return cardDiscountCompletionModel;
        }

        /// <summary>
        /// Display text is the source nature's Name.
        /// </summary>
        public virtual SourceNatureCompletionModel CreateAnySourceNature() {
            var sourceNatureCompletionModel = new SourceNatureCompletionModel(sn => sn.Name);
            return sourceNatureCompletionModel;
        }

        /// <summary>
        /// The preset is cast with as, so an object of another type reaches the edit factory as
        /// null.
        /// </summary>
        public virtual EventsJournalPresetCompletionModel CreateEventsJournalPreset(object eventsJournalPagePreset) {
            // The edit factory is wrapped in IEntityEditFactoryNoGenImpl and assigned as the
            // model's EditorFactory.
            return new EventsJournalPresetCompletionModel {
                EditorFactory = new IEntityEditFactoryNoGenImpl<EventsJournalPreset>(
                    new EventsJournalPresetEditFactory(eventsJournalPagePreset as IEventsJournalPagePreset))
            };
        }

        /// <summary>
        /// Returns the model exactly as constructed.
        /// </summary>
        public CashFlowCategoryCompletionModel CreateCashFlowCategories() {
            return new CashFlowCategoryCompletionModel();
        }

        /// <summary>
        /// Empty-text custom entry so the category can be left blank.
        /// </summary>
        public CashFlowCategoryCompletionModel CreateCashFlowCategoriesIncludingBlank() {
            var categoryCompletionModel = new CashFlowCategoryCompletionModel();
            categoryCompletionModel.InitCustomString("");
            return categoryCompletionModel;
        }

        /// <summary>
        /// Localized "all categories" custom entry in place of the blank one.
        /// </summary>
        public CashFlowCategoryCompletionModel CreateCashFlowCategoriesIncludingAll() {
            var categoryCompletionModel = new CashFlowCategoryCompletionModel();
            categoryCompletionModel.InitCustomString(Resources.BrarovoCompletionModelsCashFlowCategoryCustomStringAllCategories);
            return categoryCompletionModel;
        }

        /// <summary>
        /// Display text is the currency's full name from CurrencyHelper.
        /// </summary>
        public EntityCompletionDataModel<CurrencyEntity> CreateCurrencies()
        {
            return new EntityCompletionDataModel<CurrencyEntity>(currency => CurrencyHelper.GetFullName(currency), true);
        }

        /// <summary>
        /// Returns the model exactly as constructed.
        /// </summary>
        public JurPersonCompletionModel CreateJurPersons() {
            return new JurPersonCompletionModel();
        }

        /// <summary>
        /// Empty-text custom entry so no legal person has to be chosen.
        /// </summary>
        public JurPersonCompletionModel CreateJurPersonsWithBlank() {
            JurPersonCompletionModel model = new JurPersonCompletionModel();
            model.InitCustomString("");
            return model;
        }

        /// <summary>
        /// Items are products, shown by name, with extra columns for their alcohol class name and
        /// code.
        /// </summary>
        public EntityCompletionDataModel<Product> CreateAlcoholClassesByProduct() {
            var alcoholClassCompletionModel = new EntityCompletionDataModel<Product>((product => product.NameLocal), true);
            // Headers reuse the outer product name and type resources; a product without an
            // alcohol class shows empty text in both columns.
            alcoholClassCompletionModel.AddColumn("AlcoholClass.LocalName", Resources.BrarovoCompletionModelsOuterProductWithCodeColumnName, 15,
                (product => product.AlcoholClass != null ? product.AlcoholClass.NameLocal : string.Empty));
            alcoholClassCompletionModel.AddColumn("AlcoholClass.Code", Resources.BrarovoCompletionModelsOuterProductWithCodeColumnType, 5,
                (product => product.AlcoholClass != null ? product.AlcoholClass.Code : string.Empty));
            // Sorts by whichever column is at index 0 after these additions, ascending.
            alcoholClassCompletionModel.AddSorting(alcoholClassCompletionModel.Columns[0].Name, CompletionSortOrder.ASC);
            // Hard filter: a product is listed only with an alcohol class and a non-null,
            // non-empty producer list.
            alcoholClassCompletionModel.AddHardFilter(string.Empty, (product) => {
                return product.AlcoholClass != null && product.Producers != null && product.Producers.Any();
            });
            return alcoholClassCompletionModel;
        }
        
        /// <summary>
        /// Alcohol classes shown by name, with a Code column, sorted by code.
        /// </summary>
        public EntityCompletionDataModel<AlcoholClass> CreateAlcoholClassesByName() {
            var alcoholClassCompletionModel = new EntityCompletionDataModel<AlcoholClass>((alcoholClass => alcoholClass.NameLocal), true);
            // The column is named "Code", the same name the sorting below refers to.
            alcoholClassCompletionModel.AddColumn("Code", "Code", 1, 
                (alcoholClass => alcoholClass.Code),
                true);
            // Sorting ascending by the "Code" column.
            alcoholClassCompletionModel.AddSorting("Code", CompletionSortOrder.ASC);
            alcoholClassCompletionModel.AddSoftFilter(string.Empty, (alcoholClass => !alcoholClass.Deleted));

            return alcoholClassCompletionModel;
        }

        /// <summary>
        /// Display text is the code and the name is the extra column; deleted classes are
        /// soft-filtered as in CreateAlcoholClassesByName.
        /// </summary>
        public EntityCompletionDataModel<AlcoholClass> CreateAlcoholClassesByCode() {
            var alcoholClassCompletionModel = new EntityCompletionDataModel<AlcoholClass>((alcoholClass => alcoholClass.Code), true);
            alcoholClassCompletionModel.AddColumn("AlcoholClass.NameLocal", "AlcoholClass.NameLocal", 20, (alcoholClass => alcoholClass.NameLocal), true);
            alcoholClassCompletionModel.AddSoftFilter(string.Empty, (alcoholClass => !alcoholClass.Deleted));

            return alcoholClassCompletionModel;
        }

        /// <summary>
        /// Returns the model exactly as constructed.
        /// </summary>
        public OuterEconomicActivityNomenclatureCodeCompletionModel CreateOuterEconomicActivityNomenclatureCode() {
            return new OuterEconomicActivityNomenclatureCodeCompletionModel();
        }

        /// <summary>
        /// Returns the model exactly as constructed.
        /// </summary>
        public virtual ProductScaleCompletionModel CreateProductScales() {
            return new ProductScaleCompletionModel();
        }

        /// <summary>
        /// Product sizes for the product returned by productGetter; the product is supplied as a
        /// delegate, not a value, and the first argument is false.
        /// </summary>
        public ProductSizeCompletionModel CreateProductSizes(Func<Product> productGetter)
        {
            return new ProductSizeCompletionModel(false, productGetter);
        }

        /// <summary>
        /// Menu editor variant: first argument true and an extra filter taking the product and a
        /// size.
        /// </summary>
        public ProductSizeCompletionModel CreateProductSizesForMenuEditor(Func<Product> productGetter, Func<Product, ProductSize, bool> additionalFilter)
        {
            return new ProductSizeCompletionModel(true, productGetter, additionalFilter);
        }

        /// <summary>
        /// Both public overloads route through the protected virtual method, so an override there
        /// changes both.
        /// </summary>
        public ModifierSchemaCompletionModel CreateModifierSchemas()
        {
            return CreateModifierSchemasInternal();
        }

        /// <summary>
        /// Passes the product on to the shared creation method.
        /// </summary>
        public ModifierSchemaCompletionModel CreateModifierSchemas(Product product)
        {
            return CreateModifierSchemasInternal(product);
        }

        /// <summary>
        /// product defaults to null, which is what the parameterless overload passes.
        /// </summary>
        protected virtual ModifierSchemaCompletionModel CreateModifierSchemasInternal(Product product = null)
        {
            return new ModifierSchemaCompletionModel(product);
        }

        /// <summary>
        /// Egais product picker keyed by AlcCode, with name and capacity columns.
        /// </summary>
        public EgaisCompletionModel<EgaisProductInfo> CreateEgaisProductModelByCode(IEnumerable<EgaisProductInfo> egaisProducts)
        {
            // The model is built over the given sequence, with AlcCode as display text.
            var egaisProductCompletionModel = new EgaisCompletionModel<EgaisProductInfo>(egaisProducts, egaisProduct => egaisProduct.AlcCode);
            egaisProductCompletionModel.AddColumn("Name", string.Empty , 60, product => product.FullName);
            // A product without a capacity shows the localized empty-container title instead of a
            // number.
            egaisProductCompletionModel.AddColumn("ProductCapacity", string.Empty, 1,
                product => product.Capacity.HasValue ? product.Capacity.ToString() : Resources.EgaisEmptyContainerTitle);
            return egaisProductCompletionModel;
        }

        /// <summary>
        /// Same as CreateEgaisProductModelByCode but keyed by FullName, so no separate name column
        /// is added.
        /// </summary>
        public EgaisCompletionModel<EgaisProductInfo> CreateEgaisProductModel(IEnumerable<EgaisProductInfo> egaisProducts)
        {
            var egaisProductCompletionModel = new EgaisCompletionModel<EgaisProductInfo>(egaisProducts, egaisProduct => egaisProduct.FullName);
            egaisProductCompletionModel.AddColumn("ProductCapacity", string.Empty, 1,
                product => product.Capacity.HasValue ? product.Capacity.ToString() : Resources.EgaisEmptyContainerTitle);
            return egaisProductCompletionModel;
        }

        /// <summary>
        /// Picker over Egais transaction parts keyed by BRegId, showing date and remaining
        /// quantity; the ARegId column appears only when showARegId is true.
        /// </summary>
        public virtual EgaisCompletionModel<EgaisTransactionPart> CreateEgaisBRegIdModel(IEnumerable<EgaisTransactionPart> egaisTransactions, bool showARegId = true)
        {
            var egaisProductCompletionModel = new EgaisCompletionModel<EgaisTransactionPart>(egaisTransactions, egaisTransaction => egaisTransaction.Key.BRegId);
            if (showARegId) {
                egaisProductCompletionModel.AddColumn("ARegIdName", Resources.BrarovoCompletionModelsARegIdHeader, 15, egaisTransaction => egaisTransaction.Key.ARegId);
            }
            // DateTime.MinValue marks a missing date and shows the localized not-found message;
            // any other value shows its date part as a short date in the current culture.
            egaisProductCompletionModel.AddColumn("DateName", Resources.BrarovoCompletionModelsDateHeader, 10, egaisTransaction => (egaisTransaction.DateIncoming == DateTime.MinValue) ? Resources.BrarovoCompletionModelsBRegNotFoundMessage : egaisTransaction.DateIncoming.Date.ToString("d"));
            egaisProductCompletionModel.AddColumn("RemainsName", Resources.BrarovoCompletionModelsQuantityRemainHeader, 8, egaisTransaction => egaisTransaction.QuantityRemain.ToString());
            // Sorting is newest first, keyed by the localized date header text.
            egaisProductCompletionModel.AddSorting(Resources.BrarovoCompletionModelsDateHeader, CompletionSortOrder.DESC);
            return egaisProductCompletionModel;
        }

        /// <summary>
        /// Settings picker shown by Name, with FsRarId and terminal name columns.
        /// </summary>
        public EgaisCompletionModel<EgaisConnectionSettings> CreateSettingsCompletionModel(IEnumerable<EgaisConnectionSettings> settingsCollection)
        {
            var egaisSettingsCompletionModel = new EgaisCompletionModel<EgaisConnectionSettings>(settingsCollection, settings => settings.Name);
            // InsertFirstColumn puts FsRarId in front of any existing columns; the "Department"
            // column then shows TerminalName.
            egaisSettingsCompletionModel.InsertFirstColumn("FsRarId", string.Empty, 20, settings => settings.FsRarId);
            egaisSettingsCompletionModel.AddColumn("Department", string.Empty, 20, settings => settings.TerminalName);

            return egaisSettingsCompletionModel;
        }

        /// <summary>
        /// Organization picker by short name, with FsRarId (ClientRegId), INN and KPP columns,
        /// hiding deleted organizations.
        /// </summary>
        public virtual EgaisCompletionModel<EgaisOrganizationEntity> CreateEgaisOrganizationsModel(IEnumerable<EgaisOrganizationEntity> egaisOrganizations)
        {
            var egaisOrganizationsCompletionModel = new EgaisCompletionModel<EgaisOrganizationEntity>(egaisOrganizations, egaisOrganization => egaisOrganization.ShortName);
            egaisOrganizationsCompletionModel.AddColumn("FsRarName", Resources.BrarovoCompletionModelsFsRarIdHeader, 2, egaisOrganization => egaisOrganization.ClientRegId, true);
            egaisOrganizationsCompletionModel.AddColumn("InnName", Resources.BrarovoCompletionModelsInnHeader, 2, egaisOrganization => egaisOrganization.Inn, true);
            egaisOrganizationsCompletionModel.AddColumn("KppName", Resources.BrarovoCompletionModelsKppHeader, 2, egaisOrganization => egaisOrganization.Kpp, true);
            // The soft filter casts each item to EgaisOrganizationEntity before checking Deleted.
            egaisOrganizationsCompletionModel.AddSoftFilter(false, string.Empty, egaisOrganization => !((EgaisOrganizationEntity)egaisOrganization).Deleted);
            return egaisOrganizationsCompletionModel;
        }

        /// <summary>
        /// Tax category picker; includeDeleted is passed as the base constructor's second argument,
        /// where most other models here pass true.
        /// </summary>
        public EntityCompletionDataModel<TaxCategory> CreateTaxCategory(bool includeDeleted = true)
        {
            // A null category shows the localized empty-tax-category text rather than an empty
            // string.
            ToStringHandler<TaxCategory> toStringHandler = tc => tc == null ? Resources.BrarovoCompletionModels_EmptyTaxCategoty : tc.NameLocal;
            var taxCategoryCompletionModel = new EntityCompletionDataModel<TaxCategory>(toStringHandler, includeDeleted);
            return taxCategoryCompletionModel;
        }

        public EntityCompletionDataModel<LocalTax> CreateLocalTax(bool includeDeleted = true)
        {
            // Same pattern as CreateTaxCategory, but a null tax shows an empty string.
            var localTaxCategoryCompletionModel = new EntityCompletionDataModel<LocalTax>(tax => tax == null ? string.Empty : tax.NameLocal, includeDeleted);
            return localTaxCategoryCompletionModel;
        }

        /// <summary>
        /// Returns the model exactly as constructed.
        /// </summary>
        public virtual IncomingReturnedInvoiceProcessingModeCompletionModel CreateIncomingReturnedInvoiceProcessingMode() =>
            new IncomingReturnedInvoiceProcessingModeCompletionModel();
    }
}
