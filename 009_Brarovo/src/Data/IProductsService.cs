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
		IServiceMethodCall<object> UpdateProductsAndGroups(object newCategories, object removedCategories, object updatedCategories, object newProducts, object removedProducts, object updatedProducts, object newGroups, object removedGroups, object updatedGroups);

		IServiceMethodCall<object> UpdateSupplierInfos(object supplierInfos);

		IServiceMethodCall<object> GetSalePricesByPeriod(DateTime dateFrom, DateTime dateTo, object arg2, object firstCheckedDepartmentEntity);

		IServiceMethodCall<object> GetTopIngredients(object hashSet, object dateFrom, object dateTo);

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

		IServiceMethodCall<object> SetDeletedAllergen(object allergenGroup, bool deletedFlag);

		IServiceMethodCall<object> CreateProductGroup(object byVal);

		IServiceMethodCall<object> UpdateProductGroup(object byVal);

		IServiceMethodCall<object> SaveOrUpdateQuickLabels(object collection);

		IServiceMethodCall<object> DeleteProductScales(object list, bool delete);

		IServiceMethodCall<object> CreateOrUpdateAccountingCategory(object accountingCategory, bool deleted);

		IServiceMethodCall<object> DeleteProducts(object createdProducts);

		IServiceMethodCall<object> MergeNutritionValues(object nutritionValues, object nutritionalValue);

		IServiceMethodCall<object> UpdateFoodValueForProductByCookingType(object product, object cookingType, object department, object productSize);

		IServiceMethodCall<object> CreateOrUpdateMeasureUnit(object measureUnit, bool deleted);

		IServiceMethodCall<object> CreateProductCategory(string categoryName);

		IServiceMethodCall<object> CreateProduct(object product, bool generateNum, bool generateCode);

		IServiceMethodCall<object> UpdateProduct(object product, bool generateNum, bool generateCode);

		IServiceMethodCall<object> UpdateProducts(object products);

		IServiceMethodCall<object> CreateOrUpdateOuterEconomicActivityNomenclatureCode(object outerEconomicActivityNomenclatureCode);

		IServiceMethodCall<object> SetDeletedOuterEconomicActivityNomenclatureCode(object product, bool deletedFlag);

		IServiceMethodCall<object> UpdateOuterEconomicActivityNomenclatureCodes(object arg0);

		IServiceMethodCall<object> FillProductGroupChildrenRecursive(object selectedGroup, object fieldsForFill, object arg2);

		IServiceMethodCall<object> CreateOrUpdateProductScale(object productScale, object arg1);

		IServiceMethodCall<object> UpdateProductCategoryList(List<string> newCategories, object updatedRecords, object removedRecords);

		IServiceMethodCall<object> UndeleteProductsAndGroups(object products, object groups, bool flag);

		IServiceMethodCall<object> DeleteProductsAndGroups(object products, object groups);

		IServiceMethodCall<object> AddOrUpdateSourceNature(object sourceNature);

		IServiceMethodCall<object> DeleteProductTagGroups(object groups, bool delete);

		IServiceMethodCall<object> CreateOrUpdateProductTagGroup(object productTagGroup, object arg1);

		IServiceMethodCall<object> CreateOrUpdateItemCategory(object productItemCategory);

		IServiceMethodCall<object> SetDeletedItemCategory(object category, bool isCategoryDeleted);

		IServiceMethodCall<object> UpdateTaxCategoryList(object updated, object deleted, object restored);

		IServiceMethodCall<object> UpdateSupplierProduct(object product);

		IServiceMethodCall<object> SetModificatorsUnSaleableByChangeDocuments();
	}
}
