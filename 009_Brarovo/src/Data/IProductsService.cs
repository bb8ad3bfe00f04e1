using System;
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
		IServiceMethodCall<object> UpdateProductsAndGroups(object newCategories, List<ProductCategory> removedCategories, List<ProductCategory> updatedCategories, object newProducts, object removedProducts, object updatedProducts, object newGroups, object removedGroups, object updatedGroups);

		IServiceMethodCall<object> UpdateSupplierInfos(object supplierInfos);

		IServiceMethodCall<object> GetSalePricesByPeriod(DateTime dateFrom, DateTime dateTo, DateDetalization dateDetalization, object firstCheckedDepartmentEntity);

		IServiceMethodCall<object> GetTopIngredients(object hashSet, DateTime dateFrom, DateTime dateTo);

		IServiceMethodCall<object> GetPriceListItems(DateTime minValue, DateTime date, object departments, bool flag);

		IServiceMethodCall<object> GetPriceListItemsByDepartment(DateTime time, object department);

		IServiceMethodCall<int?> GetNomenclatureUpdateInterval();

		IServiceMethodCall<object> UpdateProductsPositions(object productsInGroup);

		IServiceMethodCall<object> SetChoicesForProducts(object productChoices);

		IServiceMethodCall<object> SetModifierSchemaRedefinitionsForProducts(object choicesRedefined);

		IServiceMethodCall<object> SetProductsTags(object arg0, object productChanges);

		IServiceMethodCall<object> UpdateFoodValueForProductCollection(object products);

		IServiceMethodCall<object> MoveProductsAndGroups(object productsToMove, object groupsToMove, object arg2);

		IServiceMethodCall<object> CreateOrUpdateAllergen(object allergenGroup);

		IServiceMethodCall<object> SetDeletedAllergen(AllergenGroup allergenGroup, bool deletedFlag);

		IServiceMethodCall<object> CreateProductGroup(object byVal);

		IServiceMethodCall<object> UpdateProductGroup(object byVal);

		IServiceMethodCall<object> SaveOrUpdateQuickLabels(object collection);

		IServiceMethodCall<object> DeleteProductScales(object list, bool delete);

		IServiceMethodCall<object> CreateOrUpdateAccountingCategory(object accountingCategory, bool deleted);

		IServiceMethodCall<object> DeleteProducts(object createdProducts);

		IServiceMethodCall<object> MergeNutritionValues(object nutritionValues, object nutritionalValue);

		IServiceMethodCall<object> UpdateFoodValueForProductByCookingType(object product, CookingType cookingType, object department, object productSize);

		IServiceMethodCall<object> CreateOrUpdateMeasureUnit(object measureUnit, bool deleted);

		IServiceMethodCall<ProductCategory> CreateProductCategory(string categoryName);

		IServiceMethodCall<object> CreateProduct(object product, bool generateNum, bool generateCode);

		IServiceMethodCall<object> UpdateProduct(object product, bool generateNum, bool generateCode);

		IServiceMethodCall<object> UpdateProducts(object products);

		IServiceMethodCall<object> CreateOrUpdateOuterEconomicActivityNomenclatureCode(object outerEconomicActivityNomenclatureCode);

		IServiceMethodCall<object> SetDeletedOuterEconomicActivityNomenclatureCode(OuterEconomicActivityNomenclatureCode product, bool deletedFlag);

		IServiceMethodCall<object> UpdateOuterEconomicActivityNomenclatureCodes(object arg0);

		IServiceMethodCall<object> FillProductGroupChildrenRecursive(object selectedGroup, object fieldsForFill, object arg2);

		IServiceMethodCall<object> CreateOrUpdateProductScale(object productScale, object arg1);

		IServiceMethodCall<object> UpdateProductCategoryList(List<string> newCategories, object updatedRecords, List<ProductCategory> removedRecords);

		IServiceMethodCall<object> UndeleteProductsAndGroups(object products, object groups, bool flag);

		IServiceMethodCall<object> DeleteProductsAndGroups(object products, object groups);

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
