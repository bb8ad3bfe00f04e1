using System;
using Brarovo.Framework.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "products" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ProductsService : IProductsService
	{
		private readonly RemoteMethodCaller updateProductsAndGroupsCaller;

		private readonly RemoteMethodCaller updateSupplierInfosCaller;

		private readonly RemoteMethodCaller getSalePricesByPeriodCaller;

		private readonly RemoteMethodCaller getTopIngredientsCaller;

		private readonly RemoteMethodCaller getPriceListItemsCaller;

		private readonly RemoteMethodCaller getPriceListItemsByDepartmentCaller;

		private readonly RemoteMethodCaller getNomenclatureUpdateIntervalCaller;

		private readonly RemoteMethodCaller updateProductsPositionsCaller;

		private readonly RemoteMethodCaller setChoicesForProductsCaller;

		private readonly RemoteMethodCaller setModifierSchemaRedefinitionsForProductsCaller;

		private readonly RemoteMethodCaller setProductsTagsCaller;

		private readonly RemoteMethodCaller updateFoodValueForProductCollectionCaller;

		private readonly RemoteMethodCaller moveProductsAndGroupsCaller;

		private readonly RemoteMethodCaller createOrUpdateAllergenCaller;

		private readonly RemoteMethodCaller setDeletedAllergenCaller;

		private readonly RemoteMethodCaller createProductGroupCaller;

		private readonly RemoteMethodCaller updateProductGroupCaller;

		private readonly RemoteMethodCaller saveOrUpdateQuickLabelsCaller;

		private readonly RemoteMethodCaller deleteProductScalesCaller;

		private readonly RemoteMethodCaller createOrUpdateAccountingCategoryCaller;

		private readonly RemoteMethodCaller deleteProductsCaller;

		private readonly RemoteMethodCaller mergeNutritionValuesCaller;

		private readonly RemoteMethodCaller updateFoodValueForProductByCookingTypeCaller;

		private readonly RemoteMethodCaller createOrUpdateMeasureUnitCaller;

		private readonly RemoteMethodCaller createProductCategoryCaller;

		private readonly RemoteMethodCaller createProductCaller;

		private readonly RemoteMethodCaller updateProductCaller;

		private readonly RemoteMethodCaller updateProductsCaller;

		private readonly RemoteMethodCaller createOrUpdateOuterEconomicActivityNomenclatureCodeCaller;

		private readonly RemoteMethodCaller setDeletedOuterEconomicActivityNomenclatureCodeCaller;

		private readonly RemoteMethodCaller updateOuterEconomicActivityNomenclatureCodesCaller;

		private readonly RemoteMethodCaller fillProductGroupChildrenRecursiveCaller;

		private readonly RemoteMethodCaller createOrUpdateProductScaleCaller;

		private readonly RemoteMethodCaller updateProductCategoryListCaller;

		private readonly RemoteMethodCaller undeleteProductsAndGroupsCaller;

		private readonly RemoteMethodCaller deleteProductsAndGroupsCaller;

		private readonly RemoteMethodCaller addOrUpdateSourceNatureCaller;

		private readonly RemoteMethodCaller deleteProductTagGroupsCaller;

		private readonly RemoteMethodCaller createOrUpdateProductTagGroupCaller;

		private readonly RemoteMethodCaller createOrUpdateItemCategoryCaller;

		private readonly RemoteMethodCaller setDeletedItemCategoryCaller;

		private readonly RemoteMethodCaller updateTaxCategoryListCaller;

		private readonly RemoteMethodCaller updateSupplierProductCaller;

		private readonly RemoteMethodCaller setModificatorsUnSaleableByChangeDocumentsCaller;

		internal ProductsService()
		{
			updateProductsAndGroupsCaller = new RemoteMethodCaller("products", "updateProductsAndGroups");
			updateProductsAndGroupsCaller.AddArg("newCategories", typeof(object));
			updateProductsAndGroupsCaller.AddArg("removedCategories", typeof(List<ProductCategory>));
			updateProductsAndGroupsCaller.AddArg("updatedCategories", typeof(List<ProductCategory>));
			updateProductsAndGroupsCaller.AddArg("newProducts", typeof(object));
			updateProductsAndGroupsCaller.AddArg("removedProducts", typeof(List<Product>));
			updateProductsAndGroupsCaller.AddArg("updatedProducts", typeof(List<Product>));
			updateProductsAndGroupsCaller.AddArg("newGroups", typeof(object));
			updateProductsAndGroupsCaller.AddArg("removedGroups", typeof(List<ProductGroup>));
			updateProductsAndGroupsCaller.AddArg("updatedGroups", typeof(List<ProductGroup>));
			updateSupplierInfosCaller = new RemoteMethodCaller("products", "updateSupplierInfos");
			updateSupplierInfosCaller.AddArg("supplierInfos", typeof(object));
			getSalePricesByPeriodCaller = new RemoteMethodCaller("products", "getSalePricesByPeriod");
			getSalePricesByPeriodCaller.AddArg("dateFrom", typeof(DateTime));
			getSalePricesByPeriodCaller.AddArg("dateTo", typeof(DateTime));
			getSalePricesByPeriodCaller.AddArg("dateDetalization", typeof(DateDetalization));
			getSalePricesByPeriodCaller.AddArg("firstCheckedDepartmentEntity", typeof(DepartmentEntity));
			getTopIngredientsCaller = new RemoteMethodCaller("products", "getTopIngredients");
			getTopIngredientsCaller.AddArg("hashSet", typeof(HashSet<Product>));
			getTopIngredientsCaller.AddArg("dateFrom", typeof(DateTime));
			getTopIngredientsCaller.AddArg("dateTo", typeof(DateTime));
			getPriceListItemsCaller = new RemoteMethodCaller("products", "getPriceListItems");
			getPriceListItemsCaller.AddArg("minValue", typeof(DateTime));
			getPriceListItemsCaller.AddArg("date", typeof(DateTime));
			getPriceListItemsCaller.AddArg("departments", typeof(List<DepartmentEntity>));
			getPriceListItemsCaller.AddArg("flag", typeof(bool));
			getPriceListItemsByDepartmentCaller = new RemoteMethodCaller("products", "getPriceListItemsByDepartment");
			getPriceListItemsByDepartmentCaller.AddArg("time", typeof(DateTime));
			getPriceListItemsByDepartmentCaller.AddArg("department", typeof(DepartmentEntity));
			getNomenclatureUpdateIntervalCaller = new RemoteMethodCaller("products", "getNomenclatureUpdateInterval");
			updateProductsPositionsCaller = new RemoteMethodCaller("products", "updateProductsPositions");
			updateProductsPositionsCaller.AddArg("productsInGroup", typeof(List<ProductTreeEntity>));
			setChoicesForProductsCaller = new RemoteMethodCaller("products", "setChoicesForProducts");
			setChoicesForProductsCaller.AddArg("productChoices", typeof(object));
			setModifierSchemaRedefinitionsForProductsCaller = new RemoteMethodCaller("products", "setModifierSchemaRedefinitionsForProducts");
			setModifierSchemaRedefinitionsForProductsCaller.AddArg("choicesRedefined", typeof(Dictionary<Product, List<ChoiceBindingRedefinition>>));
			setProductsTagsCaller = new RemoteMethodCaller("products", "setProductsTags");
			setProductsTagsCaller.AddArg("products", typeof(HashSet<Product>));
			setProductsTagsCaller.AddArg("productChanges", typeof(object));
			updateFoodValueForProductCollectionCaller = new RemoteMethodCaller("products", "updateFoodValueForProductCollection");
			updateFoodValueForProductCollectionCaller.AddArg("products", typeof(List<Product>));
			moveProductsAndGroupsCaller = new RemoteMethodCaller("products", "moveProductsAndGroups");
			moveProductsAndGroupsCaller.AddArg("productsToMove", typeof(List<Product>));
			moveProductsAndGroupsCaller.AddArg("groupsToMove", typeof(List<ProductGroup>));
			moveProductsAndGroupsCaller.AddArg("productGroup", typeof(ProductGroup));
			createOrUpdateAllergenCaller = new RemoteMethodCaller("products", "createOrUpdateAllergen");
			createOrUpdateAllergenCaller.AddArg("allergenGroup", typeof(object));
			setDeletedAllergenCaller = new RemoteMethodCaller("products", "setDeletedAllergen");
			setDeletedAllergenCaller.AddArg("allergenGroup", typeof(AllergenGroup));
			setDeletedAllergenCaller.AddArg("deletedFlag", typeof(bool));
			createProductGroupCaller = new RemoteMethodCaller("products", "createProductGroup");
			createProductGroupCaller.AddArg("byVal", typeof(object));
			updateProductGroupCaller = new RemoteMethodCaller("products", "updateProductGroup");
			updateProductGroupCaller.AddArg("byVal", typeof(object));
			saveOrUpdateQuickLabelsCaller = new RemoteMethodCaller("products", "saveOrUpdateQuickLabels");
			saveOrUpdateQuickLabelsCaller.AddArg("collection", typeof(object));
			deleteProductScalesCaller = new RemoteMethodCaller("products", "deleteProductScales");
			deleteProductScalesCaller.AddArg("list", typeof(List<ProductScale>));
			deleteProductScalesCaller.AddArg("delete", typeof(bool));
			createOrUpdateAccountingCategoryCaller = new RemoteMethodCaller("products", "createOrUpdateAccountingCategory");
			createOrUpdateAccountingCategoryCaller.AddArg("accountingCategory", typeof(object));
			createOrUpdateAccountingCategoryCaller.AddArg("deleted", typeof(bool));
			deleteProductsCaller = new RemoteMethodCaller("products", "deleteProducts");
			deleteProductsCaller.AddArg("createdProducts", typeof(List<Product>));
			mergeNutritionValuesCaller = new RemoteMethodCaller("products", "mergeNutritionValues");
			mergeNutritionValuesCaller.AddArg("nutritionValues", typeof(List<NutritionValue>));
			mergeNutritionValuesCaller.AddArg("nutritionalValue", typeof(NutritionValue));
			updateFoodValueForProductByCookingTypeCaller = new RemoteMethodCaller("products", "updateFoodValueForProductByCookingType");
			updateFoodValueForProductByCookingTypeCaller.AddArg("product", typeof(Product));
			updateFoodValueForProductByCookingTypeCaller.AddArg("cookingType", typeof(CookingType));
			updateFoodValueForProductByCookingTypeCaller.AddArg("department", typeof(DepartmentEntity));
			updateFoodValueForProductByCookingTypeCaller.AddArg("productSize", typeof(ProductSize));
			createOrUpdateMeasureUnitCaller = new RemoteMethodCaller("products", "createOrUpdateMeasureUnit");
			createOrUpdateMeasureUnitCaller.AddArg("measureUnit", typeof(object));
			createOrUpdateMeasureUnitCaller.AddArg("deleted", typeof(bool));
			createProductCategoryCaller = new RemoteMethodCaller("products", "createProductCategory");
			createProductCategoryCaller.AddArg("categoryName", typeof(string));
			createProductCaller = new RemoteMethodCaller("products", "createProduct");
			createProductCaller.AddArg("product", typeof(object));
			createProductCaller.AddArg("generateNum", typeof(bool));
			createProductCaller.AddArg("generateCode", typeof(bool));
			updateProductCaller = new RemoteMethodCaller("products", "updateProduct");
			updateProductCaller.AddArg("product", typeof(object));
			updateProductCaller.AddArg("generateNum", typeof(bool));
			updateProductCaller.AddArg("generateCode", typeof(bool));
			updateProductsCaller = new RemoteMethodCaller("products", "updateProducts");
			updateProductsCaller.AddArg("products", typeof(object));
			createOrUpdateOuterEconomicActivityNomenclatureCodeCaller = new RemoteMethodCaller("products", "createOrUpdateOuterEconomicActivityNomenclatureCode");
			createOrUpdateOuterEconomicActivityNomenclatureCodeCaller.AddArg("outerEconomicActivityNomenclatureCode", typeof(object));
			setDeletedOuterEconomicActivityNomenclatureCodeCaller = new RemoteMethodCaller("products", "setDeletedOuterEconomicActivityNomenclatureCode");
			setDeletedOuterEconomicActivityNomenclatureCodeCaller.AddArg("product", typeof(OuterEconomicActivityNomenclatureCode));
			setDeletedOuterEconomicActivityNomenclatureCodeCaller.AddArg("deletedFlag", typeof(bool));
			updateOuterEconomicActivityNomenclatureCodesCaller = new RemoteMethodCaller("products", "updateOuterEconomicActivityNomenclatureCodes");
			updateOuterEconomicActivityNomenclatureCodesCaller.AddArg("arg0", typeof(object));
			fillProductGroupChildrenRecursiveCaller = new RemoteMethodCaller("products", "fillProductGroupChildrenRecursive");
			fillProductGroupChildrenRecursiveCaller.AddArg("selectedGroup", typeof(ProductGroup));
			fillProductGroupChildrenRecursiveCaller.AddArg("fieldsForFill", typeof(HashSet<ProductGroupChildrenFillInfo>));
			fillProductGroupChildrenRecursiveCaller.AddArg("replace", typeof(bool));
			createOrUpdateProductScaleCaller = new RemoteMethodCaller("products", "createOrUpdateProductScale");
			createOrUpdateProductScaleCaller.AddArg("productScale", typeof(object));
			createOrUpdateProductScaleCaller.AddArg("arg1", typeof(object));
			updateProductCategoryListCaller = new RemoteMethodCaller("products", "updateProductCategoryList");
			updateProductCategoryListCaller.AddArg("newCategories", typeof(List<string>));
			updateProductCategoryListCaller.AddArg("updatedRecords", typeof(object));
			updateProductCategoryListCaller.AddArg("removedRecords", typeof(List<ProductCategory>));
			undeleteProductsAndGroupsCaller = new RemoteMethodCaller("products", "undeleteProductsAndGroups");
			undeleteProductsAndGroupsCaller.AddArg("products", typeof(List<Product>));
			undeleteProductsAndGroupsCaller.AddArg("groups", typeof(List<ProductGroup>));
			undeleteProductsAndGroupsCaller.AddArg("flag", typeof(bool));
			deleteProductsAndGroupsCaller = new RemoteMethodCaller("products", "deleteProductsAndGroups");
			deleteProductsAndGroupsCaller.AddArg("products", typeof(List<Product>));
			deleteProductsAndGroupsCaller.AddArg("groups", typeof(List<ProductGroup>));
			addOrUpdateSourceNatureCaller = new RemoteMethodCaller("products", "addOrUpdateSourceNature");
			addOrUpdateSourceNatureCaller.AddArg("sourceNature", typeof(object));
			deleteProductTagGroupsCaller = new RemoteMethodCaller("products", "deleteProductTagGroups");
			deleteProductTagGroupsCaller.AddArg("groups", typeof(List<ProductTagGroup>));
			deleteProductTagGroupsCaller.AddArg("delete", typeof(bool));
			createOrUpdateProductTagGroupCaller = new RemoteMethodCaller("products", "createOrUpdateProductTagGroup");
			createOrUpdateProductTagGroupCaller.AddArg("productTagGroup", typeof(object));
			createOrUpdateProductTagGroupCaller.AddArg("arg1", typeof(object));
			createOrUpdateItemCategoryCaller = new RemoteMethodCaller("products", "createOrUpdateItemCategory");
			createOrUpdateItemCategoryCaller.AddArg("productItemCategory", typeof(object));
			setDeletedItemCategoryCaller = new RemoteMethodCaller("products", "setDeletedItemCategory");
			setDeletedItemCategoryCaller.AddArg("category", typeof(ProductItemCategory));
			setDeletedItemCategoryCaller.AddArg("isCategoryDeleted", typeof(bool));
			updateTaxCategoryListCaller = new RemoteMethodCaller("products", "updateTaxCategoryList");
			updateTaxCategoryListCaller.AddArg("updated", typeof(object));
			updateTaxCategoryListCaller.AddArg("deleted", typeof(ICollection<TaxCategory>));
			updateTaxCategoryListCaller.AddArg("restored", typeof(ICollection<TaxCategory>));
			updateSupplierProductCaller = new RemoteMethodCaller("products", "updateSupplierProduct");
			updateSupplierProductCaller.AddArg("product", typeof(object));
			setModificatorsUnSaleableByChangeDocumentsCaller = new RemoteMethodCaller("products", "setModificatorsUnSaleableByChangeDocuments");
		}

		public IServiceMethodCall<object> UpdateProductsAndGroups(object newCategories, List<ProductCategory> removedCategories, List<ProductCategory> updatedCategories, object newProducts, List<Product> removedProducts, List<Product> updatedProducts, object newGroups, List<ProductGroup> removedGroups, List<ProductGroup> updatedGroups)
		{
			return updateProductsAndGroupsCaller.CreateCall<object>(new object[] { newCategories, removedCategories, updatedCategories, newProducts, removedProducts, updatedProducts, newGroups, removedGroups, updatedGroups });
		}

		public IServiceMethodCall<object> UpdateSupplierInfos(List<ByValue<SupplierInfo>> supplierInfos)
		{
			return updateSupplierInfosCaller.CreateCall<object>(new object[] { supplierInfos });
		}

		public IServiceMethodCall<Dictionary<DateTime, HashSet<PriceListItem>>> GetSalePricesByPeriod(DateTime dateFrom, DateTime dateTo, DateDetalization dateDetalization, DepartmentEntity firstCheckedDepartmentEntity)
		{
			return getSalePricesByPeriodCaller.CreateCall<Dictionary<DateTime, HashSet<PriceListItem>>>(new object[] { dateFrom, dateTo, dateDetalization, firstCheckedDepartmentEntity });
		}

		public IServiceMethodCall<HashSet<Product>> GetTopIngredients(HashSet<Product> hashSet, DateTime dateFrom, DateTime dateTo)
		{
			return getTopIngredientsCaller.CreateCall<HashSet<Product>>(new object[] { hashSet, dateFrom, dateTo });
		}

		public IServiceMethodCall<Dictionary<PriceListItemKey, List<PriceListItem>>> GetPriceListItems(DateTime minValue, DateTime date, List<DepartmentEntity> departments, bool flag)
		{
			return getPriceListItemsCaller.CreateCall<Dictionary<PriceListItemKey, List<PriceListItem>>>(new object[] { minValue, date, departments, flag });
		}

		public IServiceMethodCall<Dictionary<ProductSizeKey, PriceListItem>> GetPriceListItemsByDepartment(DateTime time, DepartmentEntity department)
		{
			return getPriceListItemsByDepartmentCaller.CreateCall<Dictionary<ProductSizeKey, PriceListItem>>(new object[] { time, department });
		}

		public IServiceMethodCall<int?> GetNomenclatureUpdateInterval()
		{
			return getNomenclatureUpdateIntervalCaller.CreateCall<int?>(new object[0]);
		}

		public IServiceMethodCall<object> UpdateProductsPositions(List<ProductTreeEntity> productsInGroup)
		{
			return updateProductsPositionsCaller.CreateCall<object>(new object[] { productsInGroup });
		}

		public IServiceMethodCall<object> SetChoicesForProducts(object productChoices)
		{
			return setChoicesForProductsCaller.CreateCall<object>(new object[] { productChoices });
		}

		public IServiceMethodCall<object> SetModifierSchemaRedefinitionsForProducts(Dictionary<Product, List<ChoiceBindingRedefinition>> choicesRedefined)
		{
			return setModifierSchemaRedefinitionsForProductsCaller.CreateCall<object>(new object[] { choicesRedefined });
		}

		public IServiceMethodCall<object> SetProductsTags(HashSet<Product> products, object productChanges)
		{
			return setProductsTagsCaller.CreateCall<object>(new object[] { products, productChanges });
		}

		public IServiceMethodCall<object> UpdateFoodValueForProductCollection(List<Product> products)
		{
			return updateFoodValueForProductCollectionCaller.CreateCall<object>(new object[] { products });
		}

		public IServiceMethodCall<object> MoveProductsAndGroups(List<Product> productsToMove, List<ProductGroup> groupsToMove, ProductGroup productGroup)
		{
			return moveProductsAndGroupsCaller.CreateCall<object>(new object[] { productsToMove, groupsToMove, productGroup });
		}

		public IServiceMethodCall<object> CreateOrUpdateAllergen(object allergenGroup)
		{
			return createOrUpdateAllergenCaller.CreateCall<object>(new object[] { allergenGroup });
		}

		public IServiceMethodCall<object> SetDeletedAllergen(AllergenGroup allergenGroup, bool deletedFlag)
		{
			return setDeletedAllergenCaller.CreateCall<object>(new object[] { allergenGroup, deletedFlag });
		}

		public IServiceMethodCall<ProductGroup> CreateProductGroup(object byVal)
		{
			return createProductGroupCaller.CreateCall<ProductGroup>(new object[] { byVal });
		}

		public IServiceMethodCall<ProductGroup> UpdateProductGroup(object byVal)
		{
			return updateProductGroupCaller.CreateCall<ProductGroup>(new object[] { byVal });
		}

		public IServiceMethodCall<object> SaveOrUpdateQuickLabels(object collection)
		{
			return saveOrUpdateQuickLabelsCaller.CreateCall<object>(new object[] { collection });
		}

		public IServiceMethodCall<object> DeleteProductScales(List<ProductScale> list, bool delete)
		{
			return deleteProductScalesCaller.CreateCall<object>(new object[] { list, delete });
		}

		public IServiceMethodCall<object> CreateOrUpdateAccountingCategory(object accountingCategory, bool deleted)
		{
			return createOrUpdateAccountingCategoryCaller.CreateCall<object>(new object[] { accountingCategory, deleted });
		}

		public IServiceMethodCall<object> DeleteProducts(List<Product> createdProducts)
		{
			return deleteProductsCaller.CreateCall<object>(new object[] { createdProducts });
		}

		public IServiceMethodCall<List<NutritionValue>> MergeNutritionValues(List<NutritionValue> nutritionValues, NutritionValue nutritionalValue)
		{
			return mergeNutritionValuesCaller.CreateCall<List<NutritionValue>>(new object[] { nutritionValues, nutritionalValue });
		}

		public IServiceMethodCall<object> UpdateFoodValueForProductByCookingType(Product product, CookingType cookingType, DepartmentEntity department, ProductSize productSize)
		{
			return updateFoodValueForProductByCookingTypeCaller.CreateCall<object>(new object[] { product, cookingType, department, productSize });
		}

		public IServiceMethodCall<object> CreateOrUpdateMeasureUnit(object measureUnit, bool deleted)
		{
			return createOrUpdateMeasureUnitCaller.CreateCall<object>(new object[] { measureUnit, deleted });
		}

		public IServiceMethodCall<ProductCategory> CreateProductCategory(string categoryName)
		{
			return createProductCategoryCaller.CreateCall<ProductCategory>(new object[] { categoryName });
		}

		public IServiceMethodCall<object> CreateProduct(object product, bool generateNum, bool generateCode)
		{
			return createProductCaller.CreateCall<object>(new object[] { product, generateNum, generateCode });
		}

		public IServiceMethodCall<Product> UpdateProduct(object product, bool generateNum, bool generateCode)
		{
			return updateProductCaller.CreateCall<Product>(new object[] { product, generateNum, generateCode });
		}

		public IServiceMethodCall<object> UpdateProducts(object products)
		{
			return updateProductsCaller.CreateCall<object>(new object[] { products });
		}

		public IServiceMethodCall<object> CreateOrUpdateOuterEconomicActivityNomenclatureCode(object outerEconomicActivityNomenclatureCode)
		{
			return createOrUpdateOuterEconomicActivityNomenclatureCodeCaller.CreateCall<object>(new object[] { outerEconomicActivityNomenclatureCode });
		}

		public IServiceMethodCall<object> SetDeletedOuterEconomicActivityNomenclatureCode(OuterEconomicActivityNomenclatureCode product, bool deletedFlag)
		{
			return setDeletedOuterEconomicActivityNomenclatureCodeCaller.CreateCall<object>(new object[] { product, deletedFlag });
		}

		public IServiceMethodCall<object> UpdateOuterEconomicActivityNomenclatureCodes(object arg0)
		{
			return updateOuterEconomicActivityNomenclatureCodesCaller.CreateCall<object>(new object[] { arg0 });
		}

		public IServiceMethodCall<object> FillProductGroupChildrenRecursive(ProductGroup selectedGroup, HashSet<ProductGroupChildrenFillInfo> fieldsForFill, bool replace)
		{
			return fillProductGroupChildrenRecursiveCaller.CreateCall<object>(new object[] { selectedGroup, fieldsForFill, replace });
		}

		public IServiceMethodCall<object> CreateOrUpdateProductScale(object productScale, object arg1)
		{
			return createOrUpdateProductScaleCaller.CreateCall<object>(new object[] { productScale, arg1 });
		}

		public IServiceMethodCall<object> UpdateProductCategoryList(List<string> newCategories, object updatedRecords, List<ProductCategory> removedRecords)
		{
			return updateProductCategoryListCaller.CreateCall<object>(new object[] { newCategories, updatedRecords, removedRecords });
		}

		public IServiceMethodCall<object> UndeleteProductsAndGroups(List<Product> products, List<ProductGroup> groups, bool flag)
		{
			return undeleteProductsAndGroupsCaller.CreateCall<object>(new object[] { products, groups, flag });
		}

		public IServiceMethodCall<object> DeleteProductsAndGroups(List<Product> products, List<ProductGroup> groups)
		{
			return deleteProductsAndGroupsCaller.CreateCall<object>(new object[] { products, groups });
		}

		public IServiceMethodCall<object> AddOrUpdateSourceNature(object sourceNature)
		{
			return addOrUpdateSourceNatureCaller.CreateCall<object>(new object[] { sourceNature });
		}

		public IServiceMethodCall<object> DeleteProductTagGroups(List<ProductTagGroup> groups, bool delete)
		{
			return deleteProductTagGroupsCaller.CreateCall<object>(new object[] { groups, delete });
		}

		public IServiceMethodCall<object> CreateOrUpdateProductTagGroup(object productTagGroup, object arg1)
		{
			return createOrUpdateProductTagGroupCaller.CreateCall<object>(new object[] { productTagGroup, arg1 });
		}

		public IServiceMethodCall<object> CreateOrUpdateItemCategory(object productItemCategory)
		{
			return createOrUpdateItemCategoryCaller.CreateCall<object>(new object[] { productItemCategory });
		}

		public IServiceMethodCall<object> SetDeletedItemCategory(ProductItemCategory category, bool isCategoryDeleted)
		{
			return setDeletedItemCategoryCaller.CreateCall<object>(new object[] { category, isCategoryDeleted });
		}

		public IServiceMethodCall<object> UpdateTaxCategoryList(object updated, ICollection<TaxCategory> deleted, ICollection<TaxCategory> restored)
		{
			return updateTaxCategoryListCaller.CreateCall<object>(new object[] { updated, deleted, restored });
		}

		public IServiceMethodCall<object> UpdateSupplierProduct(object product)
		{
			return updateSupplierProductCaller.CreateCall<object>(new object[] { product });
		}

		public IServiceMethodCall<object> SetModificatorsUnSaleableByChangeDocuments()
		{
			return setModificatorsUnSaleableByChangeDocumentsCaller.CreateCall<object>(new object[0]);
		}
	}
}
