using System;
using Brarovo.Framework.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "products" service as the client calls it.
	/// </summary>
	public interface IProductsService
	{
		IServiceMethodCall<object> UpdateProductsAndGroups(object newCategories, List<ProductCategory> removedCategories, List<ProductCategory> updatedCategories, object newProducts, List<Product> removedProducts, List<Product> updatedProducts, object newGroups, List<ProductGroup> removedGroups, List<ProductGroup> updatedGroups);

		IServiceMethodCall<object> UpdateSupplierInfos(List<ByValue<SupplierInfo>> supplierInfos);

		IServiceMethodCall<Dictionary<DateTime, HashSet<PriceListItem>>> GetSalePricesByPeriod(DateTime dateFrom, DateTime dateTo, DateDetalization dateDetalization, DepartmentEntity firstCheckedDepartmentEntity);

		IServiceMethodCall<HashSet<Product>> GetTopIngredients(HashSet<Product> hashSet, DateTime dateFrom, DateTime dateTo);

		IServiceMethodCall<Dictionary<PriceListItemKey, List<PriceListItem>>> GetPriceListItems(DateTime minValue, DateTime date, List<DepartmentEntity> departments, bool flag);

		IServiceMethodCall<Dictionary<ProductSizeKey, PriceListItem>> GetPriceListItemsByDepartment(DateTime time, DepartmentEntity department);

		IServiceMethodCall<int?> GetNomenclatureUpdateInterval();

		IServiceMethodCall<object> UpdateProductsPositions(List<ProductTreeEntity> productsInGroup);

		IServiceMethodCall<object> SetChoicesForProducts(object productChoices);

		IServiceMethodCall<object> SetModifierSchemaRedefinitionsForProducts(Dictionary<Product, List<ChoiceBindingRedefinition>> choicesRedefined);

		IServiceMethodCall<object> SetProductsTags(HashSet<Product> products, object productChanges);

		IServiceMethodCall<object> UpdateFoodValueForProductCollection(List<Product> products);

		IServiceMethodCall<object> MoveProductsAndGroups(List<Product> productsToMove, List<ProductGroup> groupsToMove, ProductGroup productGroup);

		IServiceMethodCall<object> CreateOrUpdateAllergen(object allergenGroup);

		IServiceMethodCall<object> SetDeletedAllergen(AllergenGroup allergenGroup, bool deletedFlag);

		IServiceMethodCall<ProductGroup> CreateProductGroup(object byVal);

		IServiceMethodCall<ProductGroup> UpdateProductGroup(object byVal);

		IServiceMethodCall<object> SaveOrUpdateQuickLabels(object collection);

		IServiceMethodCall<object> DeleteProductScales(List<ProductScale> list, bool delete);

		IServiceMethodCall<object> CreateOrUpdateAccountingCategory(object accountingCategory, bool deleted);

		IServiceMethodCall<object> DeleteProducts(List<Product> createdProducts);

		IServiceMethodCall<List<NutritionValue>> MergeNutritionValues(List<NutritionValue> nutritionValues, NutritionValue nutritionalValue);

		IServiceMethodCall<object> UpdateFoodValueForProductByCookingType(Product product, CookingType cookingType, DepartmentEntity department, ProductSize productSize);

		IServiceMethodCall<object> CreateOrUpdateMeasureUnit(object measureUnit, bool deleted);

		IServiceMethodCall<ProductCategory> CreateProductCategory(string categoryName);

		IServiceMethodCall<object> CreateProduct(object product, bool generateNum, bool generateCode);

		IServiceMethodCall<Product> UpdateProduct(object product, bool generateNum, bool generateCode);

		IServiceMethodCall<object> UpdateProducts(object products);

		IServiceMethodCall<object> CreateOrUpdateOuterEconomicActivityNomenclatureCode(object outerEconomicActivityNomenclatureCode);

		IServiceMethodCall<object> SetDeletedOuterEconomicActivityNomenclatureCode(OuterEconomicActivityNomenclatureCode product, bool deletedFlag);

		IServiceMethodCall<object> UpdateOuterEconomicActivityNomenclatureCodes(object arg0);

		IServiceMethodCall<object> FillProductGroupChildrenRecursive(ProductGroup selectedGroup, HashSet<ProductGroupChildrenFillInfo> fieldsForFill, bool replace);

		IServiceMethodCall<object> CreateOrUpdateProductScale(object productScale, object arg1);

		IServiceMethodCall<object> UpdateProductCategoryList(List<string> newCategories, object updatedRecords, List<ProductCategory> removedRecords);

		IServiceMethodCall<object> UndeleteProductsAndGroups(List<Product> products, List<ProductGroup> groups, bool flag);

		IServiceMethodCall<object> DeleteProductsAndGroups(List<Product> products, List<ProductGroup> groups);

		IServiceMethodCall<object> AddOrUpdateSourceNature(object sourceNature);

		IServiceMethodCall<object> DeleteProductTagGroups(List<ProductTagGroup> groups, bool delete);

		IServiceMethodCall<object> CreateOrUpdateProductTagGroup(object productTagGroup, object arg1);

		IServiceMethodCall<object> CreateOrUpdateItemCategory(object productItemCategory);

		IServiceMethodCall<object> SetDeletedItemCategory(ProductItemCategory category, bool isCategoryDeleted);

		IServiceMethodCall<object> UpdateTaxCategoryList(object updated, ICollection<TaxCategory> deleted, ICollection<TaxCategory> restored);

		IServiceMethodCall<object> UpdateSupplierProduct(object product);

		IServiceMethodCall<object> SetModificatorsUnSaleableByChangeDocuments();
	}
}
