using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// The server's "productsAssemblyChart" service as the client calls it.
	/// </summary>
	public interface IProductsAssemblyChartService
	{
		IServiceMethodCall<Dictionary<Product, ICollection<AssemblyChart>>> GetAssemblyChartsIntersection(DateTime documentDate, DateTime date, object products);

		IServiceMethodCall<object> GetAssemblyChartsTree(DateTime now, object arg1, object departmentEntity);

		IServiceMethodCall<object> GetAllAssemblyCharts(DateTime now, object chainOrRmsSingleDepartment);

		IServiceMethodCall<object> GetAllAssemblyChartsForProduct(object product);

		IServiceMethodCall<object> GetAllAssemblyChartsRecursive(object sourceChart);

		IServiceMethodCall<bool> IsAssemblyChartsEditable();

		IServiceMethodCall<object> GetAllAssemblyChartsForProducts(DateTime now, object products);

		IServiceMethodCall<object> SaveAssemblyChart(object achart, bool overwrite);

		IServiceMethodCall<object> DeleteAssemblyChart(Guid chartId);

		IServiceMethodCall<object> GetLoadedAssemblyCharts(object dishes);

		IServiceMethodCall<object> SaveAssemblyChartList(object assemblyCharts);
	}
}
