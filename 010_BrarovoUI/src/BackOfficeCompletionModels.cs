/*
 * Specializes the shared completion-model factory for the back-office UI. Most overrides let the
 * base class build the lookup model, then attach an editor factory so the completion control can
 * open an edit form for the entity type it lists. Some overrides also add an extra sort order or
 * set whether an add button is shown, based on the current user's permissions. The edit factories
 * are wrapped in IEntityEditFactoryNoGenImpl<T> before being assigned to EditorFactory, except for
 * the EGAIS organization model, which takes its factory directly. The pay-in and pay-out
 * transaction models are built here from scratch rather than taken from the base. The class holds
 * no fields, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement;
using Brarovo.UI.NomenclatureManagement.ModifierSchemas;
using Brarovo.UI.Properties;

namespace Brarovo.UI
{
/// <summary>
/// Each override returns whatever model the base produced, adjusted after construction, so any
/// filtering or data loading set up by the base stays in place unless an override replaces the
/// model outright.
/// </summary>
public class BackOfficeCompletionModels : BrarovoCompletionModels
	{
		public override ProductCompletionModel CreateMenuChangeProduct()
		{
			ProductCompletionModel menuChangeProduct = base.CreateMenuChangeProduct();
			// ProductEditFactory is created here without a product type, unlike the GOODS-typed
			// factories used for accountable products and for products without dishes.
			menuChangeProduct.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new ProductEditFactory());
			return menuChangeProduct;
		}

		public override ProductCompletionModel CreateMenuChangeProduct(string customString)
		{
			// The parameterless base overload builds the model, and the custom string is applied
			// afterwards through InitCustomString, once the editor factory is already set.
			ProductCompletionModel menuChangeProduct = base.CreateMenuChangeProduct();
			menuChangeProduct.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new ProductEditFactory());
			menuChangeProduct.InitCustomString(customString);
			return menuChangeProduct;
		}

		public override OuterProductCompletionModel CreateOuterProducts(Product nativeProduct)
		{
			OuterProductCompletionModel outerProducts = base.CreateOuterProducts(nativeProduct);
			// The nativeProduct passed to the base is also handed to OuterProductEditFactory, so
			// the list and its editor are both built around the same product.
			outerProducts.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new OuterProductEditFactory(nativeProduct));
			// AddSortOrder adds this ordering to the model in addition to whatever the base
			// configured.
			outerProducts.AddSortOrder(new OuterGoodPreparedDishSortOrder());
			return outerProducts;
		}

		public override ProductCompletionModel CreateAccountableProduct()
		{
			ProductCompletionModel accountableProduct = base.CreateAccountableProduct();
			// Accountable products get an editor whose factory is fixed to ProductType.GOODS.
			accountableProduct.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new ProductEditFactory(ProductType.GOODS));
			return accountableProduct;
		}

		public override OuterProductCompletionModel CreateEditableOuterProducts()
		{
			var outerProducts = base.CreateEditableOuterProducts();
			// Only the two parameterless outer-product methods check the base result for null, and
			// they return null unchanged when it is null. The other overrides use the base result
			// directly, so a null from the base there would throw NullReferenceException.
			if (outerProducts != null)
			{
				outerProducts.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new OuterProductEditFactory());
				outerProducts.AddSortOrder(new OuterGoodPreparedDishSortOrder());
			}
			return outerProducts;
		}

		public override OuterProductCompletionModel CreateOuterProducts()
		{
			var outerProducts = base.CreateOuterProducts();
			if (outerProducts != null)
			{
				outerProducts.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new OuterProductEditFactory());
				outerProducts.AddSortOrder(new OuterGoodPreparedDishSortOrder());
			}
			return outerProducts;
		}

		public override UserCompletionModel CreateEmployee(string allEmploees)
		{
			UserCompletionModel userCompletionModel = base.CreateEmployee(allEmploees);
			// The permission is read once, when the model is created. A model built before the
			// permission changes keeps the old value.
			userCompletionModel.CanShowAddButton = PermissionHelper.HasPermissionToCreateNewEmployee();
			userCompletionModel.EditorFactory = new IEntityEditFactoryNoGenImpl<User>(new UserEditFactory(UserType.EMPLOYEE));
			return userCompletionModel;
		}

		public override ProductCompletionModel CreateNotAccountableProduct()
		{
			ProductCompletionModel notAccountableProduct = base.CreateNotAccountableProduct();
			notAccountableProduct.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new ProductEditFactory());
			return notAccountableProduct;
		}

		public override ProductCompletionModel CreateAssemblyChartForProduct(Product product)
		{
			ProductCompletionModel assemblyChartForProduct = base.CreateAssemblyChartForProduct(product);
			assemblyChartForProduct.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new ProductEditFactory());
			return assemblyChartForProduct;
		}

		public override ICompletionDataModel CreateAnyStore()
		{
			var anyStore = base.CreateAnyStore();
			// The store methods return ICompletionDataModel, so EditorFactory is set through the
			// interface rather than through a concrete model type.
			anyStore.EditorFactory = new IEntityEditFactoryNoGenImpl<Store>(new StoreEditorFactory());
			return anyStore;
		}

		public override ICompletionDataModel CreateAnyStoreIncludingAll()
		{
			var anyStoreIncludingAll = base.CreateAnyStoreIncludingAll();
			anyStoreIncludingAll.EditorFactory = new IEntityEditFactoryNoGenImpl<Store>(new StoreEditorFactory());
			return anyStoreIncludingAll;
		}

		public override ICompletionDataModel CreateStoresWithHardFilters(params Predicate<Store>[] hardFilters)
		{
			// The hardFilters array is forwarded to the base unchanged. Calling with no arguments
			// passes an empty array.
			var anyStoreIncludingAll = base.CreateStoresWithHardFilters(hardFilters);
			anyStoreIncludingAll.EditorFactory = new IEntityEditFactoryNoGenImpl<Store>(new StoreEditorFactory());
			return anyStoreIncludingAll;
		}

		public override ProductCompletionModel CreateProduct()
		{
			ProductCompletionModel product = base.CreateProduct();
			product.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new ProductEditFactory());
			return product;
		}

		public override ProductCompletionModel CreateDeliveryProduct()
		{
			ProductCompletionModel product = base.CreateDeliveryProduct();
			product.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new ProductEditFactory());
			return product;
		}

		public override ProductCompletionModel CreateProduct(ProductType defaultProductType)
		{
			// The list comes from the parameterless base CreateProduct, so only the editor depends
			// on defaultProductType. For example, CreateProduct(ProductType.GOODS) gives the same
			// list as CreateProduct(), but its editor factory is built with GOODS.
			ProductCompletionModel product = base.CreateProduct();
			product.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new ProductEditFactory(defaultProductType));
			return product;
		}

		public override AccountCompletionModel CreateAccountWithoutStores()
		{
			var accountWithoutStoresCompletionModel = base.CreateAccountWithoutStores();
			// Every account model in this class gets its own new AccountEditFormFactory.
			accountWithoutStoresCompletionModel.EditorFactory = new IEntityEditFactoryNoGenImpl<Account>(new AccountEditFormFactory());
			return accountWithoutStoresCompletionModel;
		}

		public override AccountCompletionModel CreateCashFlowAccountWithAll()
		{
			var model =base.CreateCashFlowAccountWithAll();
			model.EditorFactory = new IEntityEditFactoryNoGenImpl<Account>(new AccountEditFormFactory());
			return model;
		}

		public override AccountCompletionModel CreateAnyAccount()
		{
			var accountCompletionModel = base.CreateAnyAccount();
			accountCompletionModel.EditorFactory = new IEntityEditFactoryNoGenImpl<Account>(new AccountEditFormFactory());
			return accountCompletionModel;
		}

		public override ProductCompletionModel CreateProductionDocumentProduct()
		{
			ProductCompletionModel product = base.CreateProductionDocumentProduct();
			product.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new ProductEditFactory());
			return product;
		}

		public override AccountCompletionModel CreateNonSystemAccount()
		{
			AccountCompletionModel nonSystemAccount = base.CreateNonSystemAccount();
			nonSystemAccount.EditorFactory = new IEntityEditFactoryNoGenImpl<Account>(new AccountEditFormFactory());
			return nonSystemAccount;
		}

		public override AccountCompletionModel CreateNonSystemAccountWithBlank()
		{
			AccountCompletionModel nonSystemAccountWithBlank = base.CreateNonSystemAccountWithBlank();
			nonSystemAccountWithBlank.EditorFactory = new IEntityEditFactoryNoGenImpl<Account>(new AccountEditFormFactory());
			return nonSystemAccountWithBlank;
		}

		public override ProductCompletionModel CreateProductWithoutDish()
		{
			var product = base.CreateProductWithoutDish();
			// Like the accountable products, products without dishes get an editor fixed to
			// ProductType.GOODS.
			product.EditorFactory = new IEntityEditFactoryNoGenImpl<Product>(new ProductEditFactory(ProductType.GOODS));
			return product;
		}

		public override AccountCompletionModel CreateLiabilitiesAccounts()
		{
			var liabilitiesAccounts = base.CreateLiabilitiesAccounts();
			liabilitiesAccounts.EditorFactory = new IEntityEditFactoryNoGenImpl<Account>(new AccountEditFormFactory());
			return liabilitiesAccounts;
		}

		public override AccountCompletionModel CreateIncomeExpensesAccounts()
		{
			var incomeExpensesAccounts = base.CreateIncomeExpensesAccounts();
			incomeExpensesAccounts.EditorFactory = new IEntityEditFactoryNoGenImpl<Account>(new AccountEditFormFactory());
			return incomeExpensesAccounts;
		}

		public override AccountCompletionModel CreateIncomeExpensesLiabilitiesAccounts()
		{
			var incomeExpensesLiabilitiesAccounts = base.CreateIncomeExpensesLiabilitiesAccounts();
			incomeExpensesLiabilitiesAccounts.EditorFactory = new IEntityEditFactoryNoGenImpl<Account>(new AccountEditFormFactory());
			return incomeExpensesLiabilitiesAccounts;
		}

		public override AccountCompletionModel CreateCashAccount()
		{
			var result = base.CreateCashAccount();
			result.EditorFactory = new IEntityEditFactoryNoGenImpl<Account>(new AccountEditFormFactory());
			return result;
		}

		public override PenaltyOrBonusTypeCompletionModel CreatePenaltyType()
		{
			var createPenaltyType = base.CreatePenaltyType();
			// Penalty and bonus types share one completion model type, and only the form factory
			// tells them apart: PenaltyTypeFormFactory here, BonusTypeFormFactory for bonuses.
			createPenaltyType.EditorFactory = new IEntityEditFactoryNoGenImpl<PenaltyOrBonusType>(new PenaltyTypeFormFactory());
			return createPenaltyType;
		}

		public override PenaltyOrBonusTypeCompletionModel CreateBonusType()
		{
			var createBonusType = base.CreateBonusType();
			createBonusType.EditorFactory = new IEntityEditFactoryNoGenImpl<PenaltyOrBonusType>(new BonusTypeFormFactory());
			return createBonusType;
		}

		public override ProductCategoryCompletionModel CreateProductCategory()
		{
			var result = base.CreateProductCategory();
			result.EditorFactory = new IEntityEditFactoryNoGenImpl<ProductCategory>(new ProductCategoryEditFactory());
			return result;
		}

		public override PayInOutCompleationModel GetInTransaction()
		{
			// Built without the base. A single soft filter keeps the transaction types whose Type
			// equals PAYIN.
			var result = new PayInOutCompleationModel();
			result.AddSoftFilter(CommonBackOfficeResources.BackOfficeCompletionModelsPayIn, type => type.Type == TransactionType.PAYIN);
			return result;
		}

		public override PayInOutCompleationModel GetOutTransaction()
		{
			// Built the same way as the pay-in model, but its filter keeps only the types whose
			// Type equals PAYOUT.
			var result = new PayInOutCompleationModel();
			result.AddSoftFilter(CommonBackOfficeResources.BackOfficeCompletionModelsPayIn, type => type.Type == TransactionType.PAYOUT);
			return result;
		}

		public override UserCompletionModel CreateAnyCounteragent(bool includeInternalSuppliers, ICollection<User> employeesInCurrentSalaryDepartment)
		{
			UserCompletionModel anyCounteragent = base.CreateAnyCounteragent(includeInternalSuppliers, employeesInCurrentSalaryDepartment);
			// UserEditFactory gets no UserType here, whereas the employee, guest and supplier
			// models each pass a specific one.
			anyCounteragent.EditorFactory = new IEntityEditFactoryNoGenImpl<User>(new UserEditFactory());
			return anyCounteragent;
		}

		public override UserCompletionModel CreateClient()
		{
			UserCompletionModel userCompletionModel = base.CreateClient();
			// The add button follows the guest-access permission, read at the moment the model is
			// created.
			userCompletionModel.CanShowAddButton = Permission.CAN_ACCESS_GUEST.IsAllowedForCurrentUser;
			userCompletionModel.EditorFactory = new IEntityEditFactoryNoGenImpl<User>(new UserEditFactory(UserType.GUEST));
			return userCompletionModel;
		}

		public override UserCompletionModel CreateSupplier()
		{
			UserCompletionModel userCompletionModel = base.CreateSupplier();
			// Both supplier overloads tie the add button to the supplier-access permission and
			// create suppliers through a SUPPLIER-typed editor.
			userCompletionModel.CanShowAddButton = Permission.CAN_ACCESS_SUPPLIER.IsAllowedForCurrentUser;
			userCompletionModel.EditorFactory = new IEntityEditFactoryNoGenImpl<User>(new UserEditFactory(UserType.SUPPLIER));
			return userCompletionModel;
		}

		public override UserCompletionModel CreateSupplier(bool includeInternalSuppliers, bool asCompany = false, bool includeFranchiseSuppliers = false, params FranchiseOuterEntityType[] franchiseOuterEntityTypes)
		{
			// All arguments are forwarded unchanged, including the defaults asCompany=false and
			// includeFranchiseSuppliers=false and a possibly empty franchiseOuterEntityTypes
			// array.
			UserCompletionModel supplier = base.CreateSupplier(includeInternalSuppliers, asCompany, includeFranchiseSuppliers, franchiseOuterEntityTypes);
			supplier.CanShowAddButton = Permission.CAN_ACCESS_SUPPLIER.IsAllowedForCurrentUser;
			supplier.EditorFactory = new IEntityEditFactoryNoGenImpl<User>(new UserEditFactory(UserType.SUPPLIER));
			return supplier;
		}

		public override UserCompletionModel CreateFranchiseSupplier(params FranchiseOuterEntityType[] franchiseOuterEntityTypes)
		{
			UserCompletionModel franchiseSupplier = base.CreateFranchiseSupplier(franchiseOuterEntityTypes);
			// CanShowAddButton is not set here, so franchise suppliers keep whatever value the
			// base gave the model.
			franchiseSupplier.EditorFactory = new IEntityEditFactoryNoGenImpl<User>(new UserEditFactory(UserType.SUPPLIER));
			return franchiseSupplier;
		}

		public override RestaurantSchemaComplitionModel CreateRestauranSchema()
		{
			RestaurantSchemaComplitionModel restauranSchema = base.CreateRestauranSchema();
			// The restaurant schema editor factory is the CreateRestaurantSchema type, wrapped
			// like the others.
			restauranSchema.EditorFactory = new IEntityEditFactoryNoGenImpl<RestaurantSectionSchema>(new CreateRestaurantSchema());
			return restauranSchema;
		}

		public override PaymentTypeCompletionModel CreatePaymentTypes(PaymentGroup group, bool includeDeleted)
		{
			PaymentTypeCompletionModel paymentTypes = base.CreatePaymentTypes(group, includeDeleted);
			// The same group is passed to the base and to PaymentTypeEditFactory, so the list and
			// its editor use the same payment group. includeDeleted is passed only to the base.
			paymentTypes.EditorFactory = new IEntityEditFactoryNoGenImpl<PaymentType>(new PaymentTypeEditFactory(group));
			return paymentTypes;
		}

		public override SourceNatureCompletionModel CreateAnySourceNature()
		{
			SourceNatureCompletionModel anySourceNature = base.CreateAnySourceNature();
			anySourceNature.EditorFactory = new IEntityEditFactoryNoGenImpl<SourceNature>(new SourceNatureFactory());
			return anySourceNature;
		}

	    protected override ModifierSchemaCompletionModel CreateModifierSchemasInternal(Product product = null)
	    {
	        // This protected hook receives the optional product, which may be null, and forwards
	        // it to the base. The editor factory does not depend on the product.
	        ModifierSchemaCompletionModel modifierSchemasInternal = base.CreateModifierSchemasInternal(product);
	        modifierSchemasInternal.EditorFactory = new IEntityEditFactoryNoGenImpl<ModifierSchema>(new ModifierSchemaEditFactory());
	        return modifierSchemasInternal;
		}

		public override ProductScaleCompletionModel CreateProductScales()
		{
			ProductScaleCompletionModel productScales = base.CreateProductScales();
			productScales.EditorFactory = new IEntityEditFactoryNoGenImpl<ProductScale>(new ProductScaleEditFactory());
			return productScales;
		}

		public override EgaisCompletionModel<EgaisOrganizationEntity> CreateEgaisOrganizationsModel(IEnumerable<EgaisOrganizationEntity> egaisOrganizations)
		{
			EgaisCompletionModel<EgaisOrganizationEntity> egaisCompletionModel = base.CreateEgaisOrganizationsModel(egaisOrganizations);
			// Here the factory is assigned directly, without the IEntityEditFactoryNoGenImpl
			// wrapper, so EgaisOrganizationEditFactory must fit the generic EGAIS model's
			// EditorFactory property as it is.
			egaisCompletionModel.EditorFactory = new EgaisOrganizationEditFactory();
			return egaisCompletionModel;
		}
	}
}
