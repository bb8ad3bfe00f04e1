using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brarovo.Framework.Common.XmlSerialization.DeserializationContexts;

namespace Brarovo.Data
{
	/// <summary>
	/// Calls the server's "productsAssemblyChart" service; one RemoteMethodCaller per method and argument count.
	/// </summary>
	internal class ProductsAssemblyChartService : IProductsAssemblyChartService
	{
		private readonly RemoteMethodCaller getAssemblyChartsIntersectionCaller;

		private readonly RemoteMethodCaller getAssemblyChartsTreeCaller;

		private readonly RemoteMethodCaller getAllAssemblyChartsCaller;

		private readonly RemoteMethodCaller getAllAssemblyChartsForProductCaller;

		private readonly RemoteMethodCaller getAllAssemblyChartsRecursiveCaller;

		private readonly RemoteMethodCaller isAssemblyChartsEditableCaller;

		private readonly RemoteMethodCaller getAllAssemblyChartsForProductsCaller;

		private readonly RemoteMethodCaller saveAssemblyChartCaller;

		private readonly RemoteMethodCaller deleteAssemblyChartCaller;

		private readonly RemoteMethodCaller getLoadedAssemblyChartsCaller;

		private readonly RemoteMethodCaller saveAssemblyChartListCaller;

		internal ProductsAssemblyChartService()
		{
			getAssemblyChartsIntersectionCaller = new RemoteMethodCaller("productsAssemblyChart", "getAssemblyChartsIntersection");
			getAssemblyChartsIntersectionCaller.AddArg("documentDate", typeof(DateTime));
			getAssemblyChartsIntersectionCaller.AddArg("date", typeof(DateTime));
			getAssemblyChartsIntersectionCaller.AddArg("products", typeof(List<Product>));
			getAssemblyChartsTreeCaller = new RemoteMethodCaller("productsAssemblyChart", "getAssemblyChartsTree");
			getAssemblyChartsTreeCaller.AddArg("now", typeof(DateTime));
			getAssemblyChartsTreeCaller.AddArg("products", typeof(List<Product>));
			getAssemblyChartsTreeCaller.AddArg("departmentEntity", typeof(DepartmentEntity));
			getAllAssemblyChartsCaller = new RemoteMethodCaller("productsAssemblyChart", "getAllAssemblyCharts");
			getAllAssemblyChartsCaller.AddArg("now", typeof(DateTime));
			getAllAssemblyChartsCaller.AddArg("chainOrRmsSingleDepartment", typeof(DepartmentEntity));
			getAllAssemblyChartsForProductCaller = new RemoteMethodCaller("productsAssemblyChart", "getAllAssemblyChartsForProduct");
			getAllAssemblyChartsForProductCaller.AddArg("product", typeof(Product));
			getAllAssemblyChartsRecursiveCaller = new RemoteMethodCaller("productsAssemblyChart", "getAllAssemblyChartsRecursive");
			getAllAssemblyChartsRecursiveCaller.AddArg("sourceChart", typeof(AssemblyChart));
			isAssemblyChartsEditableCaller = new RemoteMethodCaller("productsAssemblyChart", "isAssemblyChartsEditable");
			getAllAssemblyChartsForProductsCaller = new RemoteMethodCaller("productsAssemblyChart", "getAllAssemblyChartsForProducts");
			getAllAssemblyChartsForProductsCaller.AddArg("now", typeof(DateTime));
			getAllAssemblyChartsForProductsCaller.AddArg("products", typeof(List<Product>));
			saveAssemblyChartCaller = new RemoteMethodCaller("productsAssemblyChart", "saveAssemblyChart");
			saveAssemblyChartCaller.AddArg("achart", typeof(AssemblyChart));
			saveAssemblyChartCaller.AddArg("overwrite", typeof(bool));
			deleteAssemblyChartCaller = new RemoteMethodCaller("productsAssemblyChart", "deleteAssemblyChart");
			deleteAssemblyChartCaller.AddArg("chartId", typeof(Guid));
			getLoadedAssemblyChartsCaller = new RemoteMethodCaller("productsAssemblyChart", "getLoadedAssemblyCharts");
			getLoadedAssemblyChartsCaller.AddArg("dishes", typeof(List<Product>));
			saveAssemblyChartListCaller = new RemoteMethodCaller("productsAssemblyChart", "saveAssemblyChartList");
			saveAssemblyChartListCaller.AddArg("assemblyCharts", typeof(ICollection<AssemblyChart>));
		}

		public IServiceMethodCall<Dictionary<Product, ICollection<AssemblyChart>>> GetAssemblyChartsIntersection(DateTime documentDate, DateTime date, List<Product> products)
		{
			return getAssemblyChartsIntersectionCaller.CreateCall<Dictionary<Product, ICollection<AssemblyChart>>>(new object[] { documentDate, date, products });
		}

		public IServiceMethodCall<Dictionary<Product, AssemblyChartsTree>> GetAssemblyChartsTree(DateTime now, List<Product> products, DepartmentEntity departmentEntity)
		{
			return getAssemblyChartsTreeCaller.CreateCall<Dictionary<Product, AssemblyChartsTree>>(new object[] { now, products, departmentEntity });
		}

		public IServiceMethodCall<Dictionary<Product, ICollection<AssemblyChart>>> GetAllAssemblyCharts(DateTime now, DepartmentEntity chainOrRmsSingleDepartment)
		{
			return getAllAssemblyChartsCaller.CreateCall<Dictionary<Product, ICollection<AssemblyChart>>>(new object[] { now, chainOrRmsSingleDepartment });
		}

		public IServiceMethodCall<IDictionary<AssemblyChart, AssemblyChartVersionWarning>> GetAllAssemblyChartsForProduct(Product product)
		{
			return getAllAssemblyChartsForProductCaller.CreateCall<IDictionary<AssemblyChart, AssemblyChartVersionWarning>>(new object[] { product });
		}

		public IServiceMethodCall<AssemblyChartsTree> GetAllAssemblyChartsRecursive(AssemblyChart sourceChart)
		{
			return getAllAssemblyChartsRecursiveCaller.CreateCall<AssemblyChartsTree>(new object[] { sourceChart });
		}

		public IServiceMethodCall<bool> IsAssemblyChartsEditable()
		{
			return isAssemblyChartsEditableCaller.CreateCall<bool>(new object[0]);
		}

		public IServiceMethodCall<Dictionary<Product, ICollection<AssemblyChart>>> GetAllAssemblyChartsForProducts(DateTime now, List<Product> products)
		{
			return getAllAssemblyChartsForProductsCaller.CreateCall<Dictionary<Product, ICollection<AssemblyChart>>>(new object[] { now, products });
		}

		public IServiceMethodCall<AssemblyChartSaveResult> SaveAssemblyChart(AssemblyChart achart, bool overwrite)
		{
			return saveAssemblyChartCaller.CreateCall<AssemblyChartSaveResult>(new object[] { achart, overwrite });
		}

		public IServiceMethodCall<object> DeleteAssemblyChart(Guid chartId)
		{
			return deleteAssemblyChartCaller.CreateCall<object>(new object[] { chartId });
		}

		public IServiceMethodCall<Dictionary<Product, ICollection<AssemblyChart>>> GetLoadedAssemblyCharts(List<Product> dishes)
		{
			return getLoadedAssemblyChartsCaller.CreateCall<Dictionary<Product, ICollection<AssemblyChart>>>(new object[] { dishes });
		}

		public IServiceMethodCall<object> SaveAssemblyChartList(ICollection<AssemblyChart> assemblyCharts)
		{
			return saveAssemblyChartListCaller.CreateCall<object>(new object[] { assemblyCharts });
		}
	}
}
