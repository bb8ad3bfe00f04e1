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
	/// The server's "productsAssemblyInfo" service as the client calls it.
	/// </summary>
	public interface IProductsAssemblyInfoService
	{
		IServiceMethodCall<Dictionary<Product, decimal>> GetProductOutcomes(object dateTime);

		IServiceMethodCall<List<string>> GetProductsFromModifierAssemblyChartContainingThatSameModifier(Product product, List<Product> candidateProducts, object chainOrRmsSingleDepartment);

		IServiceMethodCall<HashSet<string>> GetProductsWithDeprecatedProductScale(DateTime from, object products);

		IServiceMethodCall<Dictionary<Product, HashSet<AllergenGroup>>> GetAllergenGroups(DepartmentEntity department, List<Product> products, DateTime date);

		IServiceMethodCall<ICollection<string>> GetModifiersContainingProduct(object modifiers, Product product, object chainOrRmsSingleDepartment);
	}
}
