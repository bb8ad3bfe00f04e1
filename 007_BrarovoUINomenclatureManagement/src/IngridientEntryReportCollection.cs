/*
 * Flattens a product's assembly chart tree into a list of ingredient rows for display and reports.
 * Add stores the report and then walks the tree depth-first from the root, reading the report's
 * price list and cost prices along the way. Each chart item becomes a row, its matching child node
 * is walked with the new row as parent, and the deepest level reached is kept in TreeDepth. A
 * product already listed under the same parent is merged into that row instead of adding another,
 * and its children are not walked again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
	public class IngridientEntryReportCollection
	{
		private readonly List<IngredientEntryRecord> source = new List<IngredientEntryRecord>();
		private readonly Dictionary<ProductType, int> productTypeImageIndex = new Dictionary<ProductType, int>();
		private int treeDepth = 1;
		private ProductEntryReport productEntryReport;

		private Dictionary<Product, PriceListItem> PriceListItems => productEntryReport?.PriceListItems;
		/// <summary>
		/// Before any report is added, each read returns a new empty dictionary, so lookups find
		/// nothing and Clear affects nothing.
		/// </summary>
		private Dictionary<Product, EvaluableDecimalValue> CostPrices => productEntryReport == null ? new Dictionary<Product, EvaluableDecimalValue>() : productEntryReport.CostPrices;

		public int TreeDepth => treeDepth;

		public IngredientEntryRecord this[int index]
		{
			// Out-of-range reads return null, and out-of-range writes are ignored.
			get { return index <= -1 || index >= source.Count ? null : source[index]; }
			set { if (index > -1 && index < source.Count) source[index] = value; }
		}

		public IngridientEntryReportCollection()
		{
			productTypeImageIndex.Add(ProductType.MODIFIER, 1);
			productTypeImageIndex.Add(ProductType.GOODS, 3);
			productTypeImageIndex.Add(ProductType.PREPARED, 5);
			productTypeImageIndex.Add(ProductType.DISH, 8);
		}

		public void Clear()
		{
			source.Clear();
			// After Add, this clears the report's own cost price dictionary; the tree depth and
			// the stored report are kept.
			CostPrices.Clear();
		}

		public List<IngredientEntryRecord> GetSource()
		{
			return source;
		}

		public void Add(ProductEntryReport report)
		{
			if (report == null) return;
			productEntryReport = report;
			AddRecordsRecursive(report.Tree.Root, null, 1);
		}

		/// <summary>
		/// Recursive adding records from the Tree to the source list
		/// </summary>
		/// <param name="node">Tree node</param>
		public void AddRecordsRecursive(AssemblyChartItemNode node, IngredientEntryRecord parentRecord, int treeLevel)
		{
			if (treeLevel > treeDepth) treeDepth = treeLevel;
			Guid parentId = node.Id;
			foreach (AssemblyChartItem chartItem in node.NodeItems)
			{
				Product chartProduct = chartItem.AssemblyChart.Product;

				int imageIndex = 0;
				if (productTypeImageIndex.ContainsKey(chartProduct.Type)) imageIndex = productTypeImageIndex[chartProduct.Type];

				// The row takes its Id from the matching child node, and that node's Id becomes
				// ParentId for the rows built while recursing into it, which links those rows to
				// this one.
				AssemblyChartItemNode childNode = node.Nodes.FirstOrDefault(curChildNode => Equals(curChildNode.NodeProduct, chartItem.AssemblyChart.Product));

				var id = childNode?.Id ?? Guid.NewGuid();

				decimal dishSalePrice;

				// A price list entry takes precedence over the product's sale price, and an entry
				// with no price gives 0.
				if (PriceListItems != null && PriceListItems.ContainsKey(chartProduct))
					dishSalePrice = PriceListItems[chartProduct].Price ?? 0;
				else
					dishSalePrice = chartProduct.SalePrice;

				var costPrice = CostPrices.ContainsKey(chartProduct) ? CostPrices[chartProduct].Value ?? decimal.Zero : decimal.Zero;
				var mainCostPrice = CostPrices.ContainsKey(productEntryReport.Product) ? (CostPrices[productEntryReport.Product].Value ?? decimal.Zero) : decimal.Zero;

				// The item's cost in the dish is the report product's cost price times the gross
				// amount per assembled unit: cost 50, amount 0.2 and assembled amount 2 give 5.
				// The cost norm below expresses that as a percent of the item product's cost
				// price, so 5 over 20 gives 25.
				var productInDishCost = chartItem.AssemblyChart.AssembledAmount != decimal.Zero ? mainCostPrice * chartItem.AmountIn / chartItem.AssemblyChart.AssembledAmount : decimal.Zero;

				var sourceProductCostNorm = costPrice == decimal.Zero ? decimal.Zero : productInDishCost / costPrice * 100;

				var existingRecord = source.Find(record => record.SourceProduct.Equals(chartProduct) && record.ParentId == parentId);

				if (existingRecord == null)
				{
					BrarovoDataViewElementVisible elementVisible;

					// Rows directly under the root are shown only in the tree view, and deeper
					// rows are shown everywhere.
					if (object.Equals(node, productEntryReport.Tree.Root))
						elementVisible = BrarovoDataViewElementVisible.TreeOnly;
					else
						elementVisible = BrarovoDataViewElementVisible.Everywhere;

					// By position, the percentage lands in CostNorm, costPrice in DishCostNorm and
					// mainCostPrice in SourceProductCostNorm.
					var newRecord = new IngredientEntryRecord(id,
						parentId,
						dishSalePrice,
						sourceProductCostNorm,
						productInDishCost,
						costPrice,
						mainCostPrice,
						elementVisible,
						imageIndex,
						chartItem,
						chartProduct,
						parentRecord,
						treeLevel);

					source.Add(newRecord);

					AssemblyChartItemNode curNode = node.Nodes.Find(curNode1 => curNode1.NodeProduct.Equals(chartItem.AssemblyChart.Product));
					if (curNode != null) AddRecordsRecursive(curNode, newRecord, treeLevel + 1);
				}
				else
				{
					existingRecord.Merge(chartItem);
				}
			}
		}
	}
}
