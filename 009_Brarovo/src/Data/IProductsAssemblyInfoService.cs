using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "productsAssemblyInfo" service as the client calls it.
	/// </summary>
	public interface IProductsAssemblyInfoService
	{
		IServiceMethodCall<Dictionary<Product, decimal>> GetProductOutcomes(DateTime dateTime);

		IServiceMethodCall<List<string>> GetProductsFromModifierAssemblyChartContainingThatSameModifier(Product product, List<Product> candidateProducts, DepartmentEntity chainOrRmsSingleDepartment);

		IServiceMethodCall<HashSet<string>> GetProductsWithDeprecatedProductScale(DateTime from, List<Product> products);

		IServiceMethodCall<Dictionary<Product, HashSet<AllergenGroup>>> GetAllergenGroups(DepartmentEntity department, List<Product> products, DateTime date);

		IServiceMethodCall<ICollection<string>> GetModifiersContainingProduct(List<Product> modifiers, Product product, DepartmentEntity chainOrRmsSingleDepartment);
	}
}
