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
		IServiceMethodCall<Dictionary<Product, ICollection<AssemblyChart>>> GetAssemblyChartsIntersection(DateTime documentDate, DateTime date, List<Product> products);

		IServiceMethodCall<Dictionary<Product, AssemblyChartsTree>> GetAssemblyChartsTree(DateTime now, List<Product> products, DepartmentEntity departmentEntity);

		IServiceMethodCall<Dictionary<Product, ICollection<AssemblyChart>>> GetAllAssemblyCharts(DateTime now, DepartmentEntity chainOrRmsSingleDepartment);

		IServiceMethodCall<IDictionary<AssemblyChart, AssemblyChartVersionWarning>> GetAllAssemblyChartsForProduct(Product product);

		IServiceMethodCall<AssemblyChartsTree> GetAllAssemblyChartsRecursive(AssemblyChart sourceChart);

		IServiceMethodCall<bool> IsAssemblyChartsEditable();

		IServiceMethodCall<Dictionary<Product, ICollection<AssemblyChart>>> GetAllAssemblyChartsForProducts(DateTime now, List<Product> products);

		IServiceMethodCall<AssemblyChartSaveResult> SaveAssemblyChart(AssemblyChart achart, bool overwrite);

		IServiceMethodCall<object> DeleteAssemblyChart(Guid chartId);

		IServiceMethodCall<Dictionary<Product, ICollection<AssemblyChart>>> GetLoadedAssemblyCharts(List<Product> dishes);

		IServiceMethodCall<object> SaveAssemblyChartList(ICollection<AssemblyChart> assemblyCharts);
	}
}
