/*
 * Builds one display row of an ingredient tree from an assembly chart item. The item's gross, net
 * and output amounts are turned into amounts per one assembled unit and, through the parent row,
 * per unit of the enclosing product. Losses are derived as percentages between those stages. Merge
 * folds a further chart item for the same product into an existing row, adding its scaled amounts
 * and recomputing losses and cost from the new totals. The parent row must be built before its
 * children, since its per-unit amounts are read whenever a child is constructed or merged.
 */
using System;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.PrintTemplates.Documents.ProductDevelopmentAct;
using Brarovo.UI.PrintTemplates.Reports.IngredientReport;

namespace Brarovo.UI.NomenclatureManagement
{
	public class IngredientEntryRecord : IngredientEntryReportRecord, IDataViewData
	{
		/// <summary>
		/// Each argument is stored as received, while the name, code, number and cooking place are
		/// copied from sourceProduct.
		/// </summary>
		public IngredientEntryRecord(System.Guid id, System.Guid parentId, decimal dishSalePrice, decimal costNorm,
			decimal productInDishCost, decimal dishCostNorm, decimal sourceProductCostNorm,
			BrarovoDataViewElementVisible elementVisible, int imageIndex, AssemblyChartItem chartItem, Product sourceProduct, IngredientEntryRecord parentRecord, int treeLevel)
		{
			Id = id;
			ParentId = parentId;
			Name = sourceProduct.NameLocal;
			TreeLevel = treeLevel;
			DishSalePrice = dishSalePrice;
			DishCostNorm = dishCostNorm;
			CostNorm = costNorm;
			ProductInDishCost = productInDishCost;
			this.imageIndex = imageIndex;
			this.parentRecord = parentRecord;
			SourceProduct = sourceProduct;
			SourceProductCostNorm = sourceProductCostNorm;
			ProductCode = sourceProduct.Code;
			Num = sourceProduct.Num;
			ElementVisible = elementVisible;
			CookingPlaceType = sourceProduct.PlaceType;

			// This reads chartItem before the null check below, so a null chart item throws here.
			// When the assembled amount is zero, one is used instead.
			var assembledAmount = chartItem.AssemblyChart.AssembledAmount != decimal.Zero ? chartItem.AssemblyChart.AssembledAmount : decimal.One;

			if (chartItem != null)
			{
				AssemmlyChartItem = chartItem;

				// Cold loss is the percent lost from gross to net: gross 1.0 and net 0.8 give 100
				// × (1 − 0.8) = 20, and a zero gross gives 0 instead of a division by zero.
				if (chartItem.AmountInMU != decimal.Zero)
				{
					ColdLoss = 100 * (decimal.One - chartItem.AmountMiddleMU / chartItem.AmountInMU);
				}
				else
				{
					ColdLoss = decimal.Zero;
				}

				// Hot loss is the percent lost from net to output: net 0.8 and output 0.6 give 25.
				if (chartItem.AmountMiddleMU != decimal.Zero)
				{
					HotLoss = 100 * (decimal.One - chartItem.AmountOutMU / chartItem.AmountMiddleMU);
				}
				else
				{
					HotLoss = decimal.Zero;
				}

				// Dividing by the assembled amount gives quantities per one unit of the assembled
				// product, so 0.4 in a chart that assembles 2 units becomes 0.2.
				AmountInMainUnit = chartItem.AmountInMU / assembledAmount;
				AmountMiddleMainUnit = chartItem.AmountMiddleMU / assembledAmount;
				AmountOutMainUnit = chartItem.AmountOutMU / assembledAmount;
				AmountMiddleMeasureUnit = chartItem.AmountMiddle / assembledAmount;
				AmountOutMeasureUnit = chartItem.AmountOut / assembledAmount;

				// An empty-container package type means the amount is counted in the product's
				// main unit; otherwise the row shows the package count and the package type's
				// name.
				if (chartItem.PackageTypeAC.IsEmptyContainer)
				{
					AmountInMeasureUnit = chartItem.AmountIn / assembledAmount;
					Unit = chartItem.Product.MainUnit.NameLocal;
				}
				else
				{
					AmountInMeasureUnit = chartItem.PackageCountAC.Value / assembledAmount;
					Unit = chartItem.PackageTypeAC.Name;
				}
			}

			// Nested ingredients are multiplied by the parent row's per-unit amounts, so they
			// express the quantity per unit of the top product: a child at 0.2 under a parent at
			// 0.5 becomes 0.1. Gross amounts and cost use the parent's gross amount, while net and
			// output use the parent's matching stage.
			if (parentRecord != null)
			{
				AmountInMeasureUnit *= parentRecord.AmountInMeasureUnit;
				AmountInMainUnit *= parentRecord.AmountInMeasureUnit;
				AmountMiddleMainUnit *= parentRecord.AmountMiddleMeasureUnit;
				AmountMiddleMeasureUnit *= parentRecord.AmountMiddleMeasureUnit;
				AmountOutMainUnit *= parentRecord.AmountOutMeasureUnit;
				AmountOutMeasureUnit *= parentRecord.AmountOutMeasureUnit;
				ProductInDishCost *= parentRecord.AmountInMeasureUnit;
			}

		}

		public void Merge(AssemblyChartItem item)
		{
			var assembledAmount = item.AssemblyChart.AssembledAmount != decimal.Zero ? item.AssemblyChart.AssembledAmount : decimal.One;
			var previousAmountIn = AmountInMainUnit;
			// The added item gets the same parent scaling as in the constructor, with a factor of
			// 1 for a row that has no parent.
			var inScale = parentRecord != null ? parentRecord.AmountInMeasureUnit : decimal.One;
			var middleScale = parentRecord != null ? parentRecord.AmountMiddleMeasureUnit : decimal.One;
			var outScale = parentRecord != null ? parentRecord.AmountOutMeasureUnit : decimal.One;

			AmountInMainUnit += item.AmountInMU / assembledAmount * inScale;
			AmountMiddleMainUnit += item.AmountMiddleMU / assembledAmount * middleScale;
			AmountMiddleMeasureUnit += item.AmountMiddle / assembledAmount * middleScale;
			AmountOutMainUnit += item.AmountOutMU / assembledAmount * outScale;
			AmountOutMeasureUnit += item.AmountOut / assembledAmount * outScale;

			// Losses are recomputed from the summed totals rather than averaged, so a heavier item
			// weighs more.
			if (AmountInMainUnit != decimal.Zero)
			{
				ColdLoss = 100 * (decimal.One - AmountMiddleMainUnit / AmountInMainUnit);
			}
			else
			{
				ColdLoss = decimal.Zero;
			}

			if (AmountMiddleMainUnit != decimal.Zero)
			{
				HotLoss = 100 * (decimal.One - AmountOutMainUnit / AmountMiddleMainUnit);
			}
			else
			{
				HotLoss = decimal.Zero;
			}

			// For example, gross growing from 0.1 to 0.3 triples the cost, from 5 to 15.
			if (previousAmountIn != decimal.Zero)
			{
				// This rescales the cost by the new gross total over the previous gross total; it is
				// skipped when that total is zero.
				ProductInDishCost = ProductInDishCost * AmountInMainUnit / previousAmountIn;
			}
		}

		private readonly IngredientEntryRecord parentRecord;

		public AssemblyChartItem AssemmlyChartItem { get; set; }
		public Product SourceProduct { get; set; }

		
		private BrarovoDataViewElementVisible elementVisible;
		public BrarovoDataViewElementVisible ElementVisible
		{
			get { return elementVisible; }
			set { elementVisible = value; }
		}

		private int imageIndex = -1;
		public int ImageIndex
		{
			get { return imageIndex; }
		}

		private bool isRowChecked;
		/// <summary>
		/// Only first-level rows can be checked; setting true on a deeper row stores false.
		/// </summary>
		public bool IsRowChecked
		{
			get { return isRowChecked; }
			set { isRowChecked = TreeLevel == 1 & value; }
		}
	}
}
