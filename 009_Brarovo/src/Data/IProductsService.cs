using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "products" service as the client calls it.
	/// </summary>
	public interface IProductsService
	{
		IServiceMethodCall<object> UpdateProductsAndGroups(List<ByValue<ProductCategory>> newCategories, List<ProductCategory> removedCategories, List<ProductCategory> updatedCategories, List<ByValue<Product>> newProducts, List<Product> removedProducts, List<Product> updatedProducts, List<ByValue<ProductGroup>> newGroups, List<ProductGroup> removedGroups, List<ProductGroup> updatedGroups);

		IServiceMethodCall<object> UpdateSupplierInfos(object supplierInfos);

		IServiceMethodCall<Dictionary<DateTime, HashSet<PriceListItem>>> GetSalePricesByPeriod(DateTime dateFrom, DateTime dateTo, DateDetalization dateDetalization, DepartmentEntity firstCheckedDepartmentEntity);

		IServiceMethodCall<HashSet<Product>> GetTopIngredients(HashSet<Product> hashSet, object dateFrom, object dateTo);

		IServiceMethodCall<Dictionary<PriceListItemKey, List<PriceListItem>>> GetPriceListItems(DateTime minValue, DateTime date, List<DepartmentEntity> departments, bool flag);

		IServiceMethodCall<Dictionary<ProductSizeKey, PriceListItem>> GetPriceListItemsByDepartment(DateTime time, DepartmentEntity department);

		IServiceMethodCall<int?> GetNomenclatureUpdateInterval();

		IServiceMethodCall<object> UpdateProductsPositions(List<ProductTreeEntity> productsInGroup);

		IServiceMethodCall<object> SetChoicesForProducts(Dictionary<Product, List<ChoiceBinding>> productChoices);

		IServiceMethodCall<object> SetModifierSchemaRedefinitionsForProducts(Dictionary<Product, List<ChoiceBindingRedefinition>> choicesRedefined);

		IServiceMethodCall<object> SetProductsTags(HashSet<Product> products, object productChanges);

		IServiceMethodCall<object> UpdateFoodValueForProductCollection(List<Product> products);

		IServiceMethodCall<object> MoveProductsAndGroups(List<Product> productsToMove, List<ProductGroup> groupsToMove, ProductGroup productGroup);

		IServiceMethodCall<object> CreateOrUpdateAllergen(ByValue<AllergenGroup> allergenGroup);

		IServiceMethodCall<object> SetDeletedAllergen(AllergenGroup allergenGroup, bool deletedFlag);

		IServiceMethodCall<ProductGroup> CreateProductGroup(ByValue<ProductGroup> byVal);

		IServiceMethodCall<ProductGroup> UpdateProductGroup(ByValue<ProductGroup> byVal);

		IServiceMethodCall<object> SaveOrUpdateQuickLabels(List<ByValue<QuickLabels>> collection);

		IServiceMethodCall<object> DeleteProductScales(List<ProductScale> list, bool delete);

		IServiceMethodCall<object> CreateOrUpdateAccountingCategory(ByValue<AccountingCategory> accountingCategory, bool deleted);

		IServiceMethodCall<object> DeleteProducts(List<Product> createdProducts);

		IServiceMethodCall<List<NutritionValue>> MergeNutritionValues(object nutritionValues, NutritionValue nutritionalValue);

		IServiceMethodCall<object> UpdateFoodValueForProductByCookingType(Product product, object cookingType, DepartmentEntity department, ProductSize productSize);

		IServiceMethodCall<object> CreateOrUpdateMeasureUnit(ByValue<MeasureUnit> measureUnit, bool deleted);

		IServiceMethodCall<ProductCategory> CreateProductCategory(string categoryName);

		IServiceMethodCall<object> CreateProduct(ByValue<Product> product, bool generateNum, bool generateCode);

		IServiceMethodCall<Product> UpdateProduct(ByValue<Product> product, bool generateNum, bool generateCode);

		IServiceMethodCall<object> UpdateProducts(List<ByValue<Product>> products);

		IServiceMethodCall<object> CreateOrUpdateOuterEconomicActivityNomenclatureCode(ByValue<OuterEconomicActivityNomenclatureCode> outerEconomicActivityNomenclatureCode);

		IServiceMethodCall<object> SetDeletedOuterEconomicActivityNomenclatureCode(OuterEconomicActivityNomenclatureCode product, bool deletedFlag);

		IServiceMethodCall<object> UpdateOuterEconomicActivityNomenclatureCodes(object arg0);

		IServiceMethodCall<object> FillProductGroupChildrenRecursive(ProductGroup selectedGroup, HashSet<ProductGroupChildrenFillInfo> fieldsForFill, object arg2);

		IServiceMethodCall<object> CreateOrUpdateProductScale(ByValue<ProductScale> productScale, object arg1);

		IServiceMethodCall<object> UpdateProductCategoryList(List<string> newCategories, List<ByValue<ProductCategory>> updatedRecords, List<ProductCategory> removedRecords);

		IServiceMethodCall<object> UndeleteProductsAndGroups(object products, List<ProductGroup> groups, bool flag);

		IServiceMethodCall<object> DeleteProductsAndGroups(object products, List<ProductGroup> groups);

		IServiceMethodCall<object> AddOrUpdateSourceNature(ByValue<SourceNature> sourceNature);

		IServiceMethodCall<object> DeleteProductTagGroups(List<ProductTagGroup> groups, bool delete);

		IServiceMethodCall<object> CreateOrUpdateProductTagGroup(ByValue<ProductTagGroup> productTagGroup, object arg1);

		IServiceMethodCall<object> CreateOrUpdateItemCategory(ByValue<ProductItemCategory> productItemCategory);

		IServiceMethodCall<object> SetDeletedItemCategory(ProductItemCategory category, bool isCategoryDeleted);

		IServiceMethodCall<object> UpdateTaxCategoryList(List<ByValue<TaxCategory>> updated, ICollection<TaxCategory> deleted, ICollection<TaxCategory> restored);

		IServiceMethodCall<object> UpdateSupplierProduct(ByValue<Product> product);

		IServiceMethodCall<object> SetModificatorsUnSaleableByChangeDocuments();
	}
}
