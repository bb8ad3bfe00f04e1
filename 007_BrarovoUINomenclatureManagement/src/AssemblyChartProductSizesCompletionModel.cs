/*
 * Supplies the product sizes offered by a completion control for an assembly chart, rebuilding the
 * list on every read of Data from four getter delegates given to the constructor. With no chart
 * the list is empty, and when the specific-size strategy is off it holds only NoSize. Otherwise it
 * holds the sizes of the product's scale. When non-scale sizes are shown, NoSize and sizes already
 * used by the chart's products are added. Display text comes from the string handler and one scale
 * column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Common;
using Brarovo.Data;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
	internal class AssemblyChartProductSizesCompletionModel : ICompletionDataModel
	{
		#region Fields & properties

		/// <summary>
		/// Shared sentinel for "no size": empty Guid, a scale with an empty Guid and priority -1;
		/// it also stands in wherever a size is null.
		/// </summary>
		public static ProductSize NoSize = new ProductSize(Guid.Empty, new LocalizableValue(Resources.AssemblyChartNoSize), new ProductScale(Guid.Empty, new LocalizableValue(), null), -1, null);
		private readonly Func<Product> productGetter;
		private readonly Func<AssemblyChartRecord> assemblyChartGetter;
		private readonly Func<bool> specificProductSizeStrategyGetter;
		private readonly Func<bool> showNonScaleSizesGetter;

		public IList Data
		{
			get
			{
				// A HashSet keeps NoSize and any size added again by a later step from appearing
				// twice.
				var result = new HashSet<ProductSize>();

				AssemblyChartRecord assemblyChart;
				if ((assemblyChart = this.assemblyChartGetter()) == null)
				{
					return result.ToList();
				}
				if (!this.specificProductSizeStrategyGetter())
				{
					result.Add(NoSize);
					return result.ToList();
				}
				var product = this.productGetter();
				var scale = product.ScaleOfProductOrModifierSchema;
				bool showNonScaleSizes = this.showNonScaleSizesGetter();
				if (showNonScaleSizes)
					result.Add(NoSize);
				// With no scale the base list is just NoSize; the product is passed to GetSizes
				// only when non-scale sizes are hidden.
				var productSizes = scale == null ? new[] { NoSize } : scale.GetSizes(showNonScaleSizes ? null : product).ToArray();
				result.AddRange(productSizes);
				if (showNonScaleSizes)
				{
					// Adds sizes used by chart products but absent from the scale list, mapping
					// null to NoSize and dropping deleted ones, ordered NoSize first, then by
					// scale name, then priority.
					var otherProductSizes = from productSize in assemblyChart.Products.Select(item => item.ProductSizeSpecification ?? NoSize).Distinct().Except(productSizes)
											where !productSize.Deleted
											orderby productSize.Equals(NoSize) ? -1 : 1, productSize.ProductScale.NameLocal, productSize.Priority
											select productSize;
					result.AddRange(otherProductSizes);
				}
				// Only reachable empty when GetSizes yields nothing, so the list never comes back
				// empty once a chart exists.
				if (result.IsEmpty())
				{
					result.Add(NoSize);
				}
				return result.ToList();
			}
		}
		/// <summary>
		/// Assignments are ignored; a value that is not a ProductSize is shown with NoSize's name.
		/// </summary>
		public ToStringHandler StringHandler { get { return this.ProductSizeAsString; } set { } }

		public List<CompletionDataFilter> HardFilters { get; private set; }
		public List<CompletionDataFilter> SoftFilters { get; private set; }

		public List<CompletionColumn> Columns { get; private set; }
		public IEntityEditFactoryNoGen EditorFactory { get; set; }
		#endregion

		public AssemblyChartProductSizesCompletionModel(Func<Product> productGetter, Func<AssemblyChartRecord> assemblyChartGetter, Func<bool> specificProductSizeStrategyGetter, Func<bool> showNonScaleSizesGetter)
		{
			this.productGetter = productGetter;
			this.assemblyChartGetter = assemblyChartGetter;
			this.specificProductSizeStrategyGetter = specificProductSizeStrategyGetter;
			this.showNonScaleSizesGetter = showNonScaleSizesGetter;
			this.HardFilters = new List<CompletionDataFilter>();
			this.SoftFilters = new List<CompletionDataFilter>();
			this.Columns = new List<CompletionColumn>
			{
				new CompletionColumn("ProductEditorScaleCaptionColumn", Resources.ProductEditorScaleCaption, this.ProductScaleAsString)
			};
		}

		private string ProductSizeAsString(object o)
		{
			ProductSize ps = o as ProductSize ?? NoSize;
			return ps.NameLocal;
		}

		private string ProductScaleAsString(object o)
		{
			var ps = o as ProductSize;
			if (ps != null)
				return ps.ProductScale.NameLocal;
			return string.Empty;
		}

		public event ModelDataChanged OnDataChanged;

		/// <summary>
		/// Because Data is recomputed on each read, listeners only need to read it again after this
		/// event.
		/// </summary>
		public void Update() { if (OnDataChanged != null) OnDataChanged(); }

		/// <summary>
		/// Filters passed here are discarded, so HardFilters and SoftFilters stay empty.
		/// </summary>
		public void AddSoftFilter(CompletionDataFilter.FilterFunction filter)
		{
		}

		public void AddHardFilter(CompletionDataFilter.FilterFunction filter)
		{
		}

		/// <summary>
		/// Each call rebuilds the whole Data list through all four getters.
		/// </summary>
		public bool Contains(object value)
		{
			return this.Data.Contains(value);
		}

		public bool CanSort()
		{
			return true;
		}

		public void SortData()
		{
		}

		public void Dispose()
		{
		}
	}
}
