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
			getProductsFromModifierAssemblyChartContainingThatSameModifierCaller.AddArg("product", typeof(Product));
			getProductsFromModifierAssemblyChartContainingThatSameModifierCaller.AddArg("candidateProducts", typeof(List<Product>));
			getProductsFromModifierAssemblyChartContainingThatSameModifierCaller.AddArg("chainOrRmsSingleDepartment", typeof(DepartmentEntity));
			getProductsWithDeprecatedProductScaleCaller = new RemoteMethodCaller("productsAssemblyInfo", "getProductsWithDeprecatedProductScale");
			getProductsWithDeprecatedProductScaleCaller.AddArg("from", typeof(DateTime));
			getProductsWithDeprecatedProductScaleCaller.AddArg("products", typeof(List<Product>));
			getAllergenGroupsCaller = new RemoteMethodCaller("productsAssemblyInfo", "getAllergenGroups");
			getAllergenGroupsCaller.AddArg("department", typeof(DepartmentEntity));
			getAllergenGroupsCaller.AddArg("products", typeof(List<Product>));
			getAllergenGroupsCaller.AddArg("date", typeof(DateTime));
			getModifiersContainingProductCaller = new RemoteMethodCaller("productsAssemblyInfo", "getModifiersContainingProduct");
			getModifiersContainingProductCaller.AddArg("modifiers", typeof(List<Product>));
			getModifiersContainingProductCaller.AddArg("product", typeof(Product));
			getModifiersContainingProductCaller.AddArg("chainOrRmsSingleDepartment", typeof(DepartmentEntity));
		}

		public IServiceMethodCall<Dictionary<Product, decimal>> GetProductOutcomes(DateTime dateTime)
		{
			return getProductOutcomesCaller.CreateCall<Dictionary<Product, decimal>>(new object[] { dateTime });
		}

		public IServiceMethodCall<List<string>> GetProductsFromModifierAssemblyChartContainingThatSameModifier(Product product, List<Product> candidateProducts, DepartmentEntity chainOrRmsSingleDepartment)
		{
			return getProductsFromModifierAssemblyChartContainingThatSameModifierCaller.CreateCall<List<string>>(new object[] { product, candidateProducts, chainOrRmsSingleDepartment });
		}

		public IServiceMethodCall<HashSet<string>> GetProductsWithDeprecatedProductScale(DateTime from, List<Product> products)
		{
			return getProductsWithDeprecatedProductScaleCaller.CreateCall<HashSet<string>>(new object[] { from, products });
		}

		public IServiceMethodCall<Dictionary<Product, HashSet<AllergenGroup>>> GetAllergenGroups(DepartmentEntity department, List<Product> products, DateTime date)
		{
			return getAllergenGroupsCaller.CreateCall<Dictionary<Product, HashSet<AllergenGroup>>>(new object[] { department, products, date });
		}

		public IServiceMethodCall<ICollection<string>> GetModifiersContainingProduct(List<Product> modifiers, Product product, DepartmentEntity chainOrRmsSingleDepartment)
		{
			return getModifiersContainingProductCaller.CreateCall<ICollection<string>>(new object[] { modifiers, product, chainOrRmsSingleDepartment });
		}
	}
}
