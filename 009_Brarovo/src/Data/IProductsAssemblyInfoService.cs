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
		IServiceMethodCall<object> GetProductOutcomes(DateTime dateTime);

		IServiceMethodCall<List<string>> GetProductsFromModifierAssemblyChartContainingThatSameModifier(object product, object candidateProducts, object chainOrRmsSingleDepartment);

		IServiceMethodCall<HashSet<string>> GetProductsWithDeprecatedProductScale(DateTime from, object products);

		IServiceMethodCall<object> GetAllergenGroups(object department, object products, DateTime date);

		IServiceMethodCall<ICollection<string>> GetModifiersContainingProduct(object modifiers, object product, object chainOrRmsSingleDepartment);
	}
}
