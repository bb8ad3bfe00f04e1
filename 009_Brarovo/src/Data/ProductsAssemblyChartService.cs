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
			getAssemblyChartsIntersectionCaller.AddArg("products", typeof(object));
			getAssemblyChartsTreeCaller = new RemoteMethodCaller("productsAssemblyChart", "getAssemblyChartsTree");
			getAssemblyChartsTreeCaller.AddArg("now", typeof(DateTime));
			getAssemblyChartsTreeCaller.AddArg("arg1", typeof(object));
			getAssemblyChartsTreeCaller.AddArg("departmentEntity", typeof(object));
			getAllAssemblyChartsCaller = new RemoteMethodCaller("productsAssemblyChart", "getAllAssemblyCharts");
			getAllAssemblyChartsCaller.AddArg("now", typeof(DateTime));
			getAllAssemblyChartsCaller.AddArg("chainOrRmsSingleDepartment", typeof(object));
			getAllAssemblyChartsForProductCaller = new RemoteMethodCaller("productsAssemblyChart", "getAllAssemblyChartsForProduct");
			getAllAssemblyChartsForProductCaller.AddArg("product", typeof(object));
			getAllAssemblyChartsRecursiveCaller = new RemoteMethodCaller("productsAssemblyChart", "getAllAssemblyChartsRecursive");
			getAllAssemblyChartsRecursiveCaller.AddArg("sourceChart", typeof(object));
			isAssemblyChartsEditableCaller = new RemoteMethodCaller("productsAssemblyChart", "isAssemblyChartsEditable");
			getAllAssemblyChartsForProductsCaller = new RemoteMethodCaller("productsAssemblyChart", "getAllAssemblyChartsForProducts");
			getAllAssemblyChartsForProductsCaller.AddArg("now", typeof(DateTime));
			getAllAssemblyChartsForProductsCaller.AddArg("products", typeof(object));
			saveAssemblyChartCaller = new RemoteMethodCaller("productsAssemblyChart", "saveAssemblyChart");
			saveAssemblyChartCaller.AddArg("achart", typeof(object));
			saveAssemblyChartCaller.AddArg("overwrite", typeof(bool));
			deleteAssemblyChartCaller = new RemoteMethodCaller("productsAssemblyChart", "deleteAssemblyChart");
			deleteAssemblyChartCaller.AddArg("chartId", typeof(Guid));
			getLoadedAssemblyChartsCaller = new RemoteMethodCaller("productsAssemblyChart", "getLoadedAssemblyCharts");
			getLoadedAssemblyChartsCaller.AddArg("dishes", typeof(object));
			saveAssemblyChartListCaller = new RemoteMethodCaller("productsAssemblyChart", "saveAssemblyChartList");
			saveAssemblyChartListCaller.AddArg("assemblyCharts", typeof(object));
		}

		public IServiceMethodCall<Dictionary<Product, ICollection<AssemblyChart>>> GetAssemblyChartsIntersection(DateTime documentDate, DateTime date, object products)
		{
			return getAssemblyChartsIntersectionCaller.CreateCall<Dictionary<Product, ICollection<AssemblyChart>>>(new object[] { documentDate, date, products });
		}

		public IServiceMethodCall<object> GetAssemblyChartsTree(DateTime now, object arg1, object departmentEntity)
		{
			return getAssemblyChartsTreeCaller.CreateCall<object>(new object[] { now, arg1, departmentEntity });
		}

		public IServiceMethodCall<object> GetAllAssemblyCharts(DateTime now, object chainOrRmsSingleDepartment)
		{
			return getAllAssemblyChartsCaller.CreateCall<object>(new object[] { now, chainOrRmsSingleDepartment });
		}

		public IServiceMethodCall<object> GetAllAssemblyChartsForProduct(object product)
		{
			return getAllAssemblyChartsForProductCaller.CreateCall<object>(new object[] { product });
		}

		public IServiceMethodCall<object> GetAllAssemblyChartsRecursive(object sourceChart)
		{
			return getAllAssemblyChartsRecursiveCaller.CreateCall<object>(new object[] { sourceChart });
		}

		public IServiceMethodCall<bool> IsAssemblyChartsEditable()
		{
			return isAssemblyChartsEditableCaller.CreateCall<bool>(new object[0]);
		}

		public IServiceMethodCall<object> GetAllAssemblyChartsForProducts(DateTime now, object products)
		{
			return getAllAssemblyChartsForProductsCaller.CreateCall<object>(new object[] { now, products });
		}

		public IServiceMethodCall<object> SaveAssemblyChart(object achart, bool overwrite)
		{
			return saveAssemblyChartCaller.CreateCall<object>(new object[] { achart, overwrite });
		}

		public IServiceMethodCall<object> DeleteAssemblyChart(Guid chartId)
		{
			return deleteAssemblyChartCaller.CreateCall<object>(new object[] { chartId });
		}

		public IServiceMethodCall<object> GetLoadedAssemblyCharts(object dishes)
		{
			return getLoadedAssemblyChartsCaller.CreateCall<object>(new object[] { dishes });
		}

		public IServiceMethodCall<object> SaveAssemblyChartList(object assemblyCharts)
		{
			return saveAssemblyChartListCaller.CreateCall<object>(new object[] { assemblyCharts });
		}
	}
}
