using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "productsAssemblyInfo" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ProductsAssemblyInfoService : IProductsAssemblyInfoService
	{
		private readonly RemoteMethodCaller getProductOutcomesCaller;

		private readonly RemoteMethodCaller getProductsFromModifierAssemblyChartContainingThatSameModifierCaller;

		private readonly RemoteMethodCaller getProductsWithDeprecatedProductScaleCaller;

		private readonly RemoteMethodCaller getAllergenGroupsCaller;

		private readonly RemoteMethodCaller getModifiersContainingProductCaller;

		internal ProductsAssemblyInfoService()
		{
			getProductOutcomesCaller = new RemoteMethodCaller("productsAssemblyInfo", "getProductOutcomes");
			getProductOutcomesCaller.AddArg("dateTime", typeof(DateTime));
			getProductsFromModifierAssemblyChartContainingThatSameModifierCaller = new RemoteMethodCaller("productsAssemblyInfo", "getProductsFromModifierAssemblyChartContainingThatSameModifier");
			getProductsFromModifierAssemblyChartContainingThatSameModifierCaller.AddArg("product", typeof(object));
			getProductsFromModifierAssemblyChartContainingThatSameModifierCaller.AddArg("candidateProducts", typeof(object));
			getProductsFromModifierAssemblyChartContainingThatSameModifierCaller.AddArg("chainOrRmsSingleDepartment", typeof(object));
			getProductsWithDeprecatedProductScaleCaller = new RemoteMethodCaller("productsAssemblyInfo", "getProductsWithDeprecatedProductScale");
			getProductsWithDeprecatedProductScaleCaller.AddArg("from", typeof(DateTime));
			getProductsWithDeprecatedProductScaleCaller.AddArg("products", typeof(object));
			getAllergenGroupsCaller = new RemoteMethodCaller("productsAssemblyInfo", "getAllergenGroups");
			getAllergenGroupsCaller.AddArg("department", typeof(object));
			getAllergenGroupsCaller.AddArg("products", typeof(object));
			getAllergenGroupsCaller.AddArg("date", typeof(DateTime));
			getModifiersContainingProductCaller = new RemoteMethodCaller("productsAssemblyInfo", "getModifiersContainingProduct");
			getModifiersContainingProductCaller.AddArg("modifiers", typeof(object));
			getModifiersContainingProductCaller.AddArg("product", typeof(object));
			getModifiersContainingProductCaller.AddArg("chainOrRmsSingleDepartment", typeof(object));
		}

		public IServiceMethodCall<object> GetProductOutcomes(DateTime dateTime)
		{
			return getProductOutcomesCaller.CreateCall<object>(new object[] { dateTime });
		}

		public IServiceMethodCall<List<string>> GetProductsFromModifierAssemblyChartContainingThatSameModifier(object product, object candidateProducts, object chainOrRmsSingleDepartment)
		{
			return getProductsFromModifierAssemblyChartContainingThatSameModifierCaller.CreateCall<List<string>>(new object[] { product, candidateProducts, chainOrRmsSingleDepartment });
		}

		public IServiceMethodCall<HashSet<string>> GetProductsWithDeprecatedProductScale(DateTime from, object products)
		{
			return getProductsWithDeprecatedProductScaleCaller.CreateCall<HashSet<string>>(new object[] { from, products });
		}

		public IServiceMethodCall<object> GetAllergenGroups(object department, object products, DateTime date)
		{
			return getAllergenGroupsCaller.CreateCall<object>(new object[] { department, products, date });
		}

		public IServiceMethodCall<ICollection<string>> GetModifiersContainingProduct(object modifiers, object product, object chainOrRmsSingleDepartment)
		{
			return getModifiersContainingProductCaller.CreateCall<ICollection<string>>(new object[] { modifiers, product, chainOrRmsSingleDepartment });
		}
	}
}
