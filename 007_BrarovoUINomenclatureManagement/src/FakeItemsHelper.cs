/*
 * Manages "fake" rows in the flat assembly-chart item list shown by a grid, which are child
 * ingredients expanded inline under a complex ingredient. Expansion loads the product's assembly
 * charts through an async service call and picks the one valid at a cut date. It inserts scaled
 * copies of its items one level deeper and marks them Fake. Collapsing removes the deeper-level
 * rows that follow the ingredient, and RemoveFakeItems strips every fake row. SaveFocusedNodePath
 * and RestoreFocusByPath record the focused row as a chain of ids and re-expand along that chain
 * after the list is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement {
	class FakeItemsHelper {
		readonly ProductEditorAssemblyCharts control;
		/// <summary>
		/// Decides which child chart items may appear when an ingredient is expanded.
		/// </summary>
		readonly Func<AssemblyChartItem, bool> departmentPredicate;
		/// <summary>
		/// Called on each expansion, so the current product size is used at that moment.
		/// </summary>
		readonly Func<ProductSize> productSizeGetter;

		public FakeItemsHelper(
			ProductEditorAssemblyCharts control,
			Func<AssemblyChartItem, bool> departmentPredicate,
			Func<ProductSize> productSizeGetter) {
			this.control = control;
			this.departmentPredicate = departmentPredicate;
			this.productSizeGetter = productSizeGetter;
		}

		/// <summary>
		/// Indices are collected first and removed from highest to lowest, so earlier indices stay
		/// valid while removing.
		/// </summary>
		public void RemoveFakeItems(List<AssemblyChartItem> assemblyItems) {
			var delIdx = new List<int>();
			for(var i = 0; i < assemblyItems.Count;i++) {
				var ci = assemblyItems[i];
				if(ci.Fake) delIdx.Add(i);
			}
			delIdx.Reverse();
			foreach(var i in delIdx) {
				assemblyItems.RemoveAt(i);
			}
		}

		/// <summary>
		/// Children are the consecutive rows after the ingredient with a greater Level. Because the
		/// scan starts at curIdx + 1, lastIndex &gt; 0 exactly when at least one child follows. A
		/// false result means nothing was collapsed.
		/// </summary>
		public bool HideIngredientIntenalItems(AssemblyChartItem ingredient, List<AssemblyChartItem> assemblyItems, bool refreshGridView) {
			if(IsItemComplex(ingredient)) {
				var lastIndex = -1;
				var curIdx = assemblyItems.IndexOf(ingredient);
				// идём до того момента, когда level элемента станет не больше чем у родителя
				for(var i = curIdx + 1; i < assemblyItems.Count; i++) {
					if(assemblyItems[i].Level <= ingredient.Level)
						break;
					lastIndex = i;
				}
				if(lastIndex > 0) {
					// The grid update is closed in finally, so the view resumes even if a removal
					// throws.
					try {
						if(refreshGridView)
							control.gridViewDetails.BeginDataUpdate();
						for(var i = lastIndex; i > curIdx; i--) {
							assemblyItems.RemoveAt(i);
						}
					} finally {
						if(refreshGridView)
							control.gridViewDetails.EndDataUpdate();
					}
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns false when the item is not complex, when Call returns false, or when no chart
		/// covers the cut date.
		/// </summary>
		public bool ShowIngredientIntenalItems(AssemblyChartItem ingredient, AssemblyChartRecord currentAcRecord, List<AssemblyChartItem> assemblyItems, bool refreshGridView) {
			if(IsItemComplex(ingredient)) {
				var curIdx = assemblyItems.IndexOf(ingredient);
				var query =
					new AsyncCallHelper<IDictionary<AssemblyChart, AssemblyChartVersionWarning>>(control);
				if(query.Call(
						ServiceClientFactory.ProductsAssemblyChartService.GetAllAssemblyChartsForProduct(ingredient.Product)
					)) {
					AssemblyChart childAc = null;
					var now = DateTime.Now;
					// The cut date is the record's start clamped up and the earlier of now and its
					// end clamped down. A record that ended in the past uses its end, a record
					// starting in the future uses its start, and otherwise now is used.
					var cutDate = (new[] {currentAcRecord.From, (new[] {now, currentAcRecord.To}).Min()}).Max();
					foreach(var ac in query.Value.Keys) {
						// A missing DateFrom counts as DateTime.MinValue; a missing DateTo leaves
						// the range open. The first chart whose range holds the
						// cut date wins.
						if(cutDate < ac.DateFrom.GetValueOrDefault()) continue;
						if(ac.DateTo.HasValue && cutDate > ac.DateTo.Value) continue;
						childAc = ac;
						break;
					}
					if(childAc != null) {
						//соорудим правильную сортировку в актуальном АТК
						try {
							// The items are sorted by SortWeight before insertion, so the fake
							// rows appear in that order.
							childAc.Items.Sort(item => item.SortWeight);
							if(refreshGridView)
								control.gridViewDetails.BeginDataUpdate();
							var visibilityCondition = new AssemblyChartVisibilityCondition(productSizeGetter(), childAc);
							for(var i = 0; i < childAc.Items.Count; i++) {
								var chartItem = childAc.Items[i];
								if(departmentPredicate(chartItem)
									&& visibilityCondition.Satisfies(chartItem)) {
									assemblyItems.Insert(curIdx + 1 + i, GetNewFakeItem(chartItem, ingredient));
								} else {
									// A skipped item shifts the base down by one, so the next
									// shown item still lands directly after the last inserted one.
									// For example, if item 0 is skipped and item 1 is shown, item
									// 1 goes to the old curIdx + 1.
									curIdx--;
								}
							}							
						} finally {
							if(refreshGridView)
								control.gridViewDetails.EndDataUpdate();
						}
						return true;
					} //не судьба
				} //не судьба
			}
			return false;
		}

		/// <summary>
		/// Clicking the product cell toggles expansion: it first tries to collapse, and only if
		/// nothing was hidden does it expand.
		/// </summary>
		public void ShowHideIntenalItems(MouseEventArgs e, AssemblyChartRecord currentACRecord, List<AssemblyChartItem> assemblyItems) {
			var hitInfo = control.gridViewDetails.CalcHitInfo(e.Location);
			if(hitInfo.RowHandle >= 0 && control.gridViewDetails.GetDataSourceRowIndex(hitInfo.RowHandle) >= 0
				&& Equals(hitInfo.Column, control.gridColumnProduct))
			{
				var ingredient = assemblyItems[control.gridViewDetails.GetDataSourceRowIndex(hitInfo.RowHandle)];
				if(IsItemComplex(ingredient))
					if(!HideIngredientIntenalItems(ingredient, assemblyItems, true))
						ShowIngredientIntenalItems(ingredient, currentACRecord, assemblyItems, true);
			}
		}

		/// <summary>
		/// DISH, PREPARED and MODIFIER products count as expandable only while no chart record is
		/// being edited.
		/// </summary>
		public bool IsItemComplex(AbstractProductChartItem item) {
			if(item.Product != null &&
				(item.Product.Type == ProductType.DISH
				|| item.Product.Type == ProductType.PREPARED
				|| item.Product.Type == ProductType.MODIFIER)) {
				return control.EditingChartRecord == null;
			}
			return false;
		}

		/// <summary>
		/// Amounts are scaled by the parent's AmountIn. With BaseAmount 0.2 and a parent AmountIn
		/// of 3, a zero multiplier gives AmountIn 0.6, and a multiplier of 1000 gives AmountInMU
		/// 600. The middle and output amounts are also divided by the chart's AssembledAmount.
		/// </summary>
		static AssemblyChartItem GetNewFakeItem(AssemblyChartItem chartItem, AssemblyChartItem item) {
			var newItem = new AssemblyChartItem();
			newItem.Id = chartItem.Id;
			newItem.Product = chartItem.Product;
			newItem.ColdLossPercent = chartItem.ColdLossPercent;
			newItem.HotLossPercent = chartItem.HotLossPercent;
			if(chartItem.Product.UnitWeightMultiplier == 0) {
				newItem.AmountIn = chartItem.BaseAmount * item.AmountIn;
			} else {
				newItem.AmountInMU = chartItem.BaseAmount * chartItem.Product.UnitWeightMultiplier * item.AmountIn;
			}
			newItem.AmountMiddle = (chartItem.AmountMiddle * item.AmountIn) / chartItem.AssemblyChart.AssembledAmount;
			newItem.AmountOut = (chartItem.AmountOut * item.AmountIn) / chartItem.AssemblyChart.AssembledAmount;
			newItem.Fake = true;
			newItem.Level = item.Level + 1;
			newItem.ParentItem = item;
			return newItem;
		}

		/// <summary>
		/// Walks upward and keeps each earlier row with a smaller Level, stopping at level 0. For
		/// levels [0,1,2,1,2] with focus at index 4, the path is the ids at 0, 3 and 4, from root
		/// to the focused row.
		/// </summary>
		public List<Guid> SaveFocusedNodePath(int focusedNodeIndex, List<AssemblyChartItem> assemblyItems) {
			var result = new List<Guid>();
			var node = assemblyItems[focusedNodeIndex];
			var prevNodeLevel = node.Level;
			result.Add(node.Id);
			for(int i = focusedNodeIndex - 1; i >= 0 && prevNodeLevel > 0; i--) {
				node = assemblyItems[i];
				if(node.Level < prevNodeLevel) {
					prevNodeLevel = node.Level;
					result.Insert(0, node.Id);
				}
			}
			return result;
		}

		/// <summary>
		/// Path entry k must match a row with that id at Level k. Each matched ancestor is expanded
		/// without a grid refresh, which inserts its children right after it so the scan continues
		/// into them. The result is the full match index, or else the last partial match, or 0. A
		/// non-empty list needs a non-empty path.
		/// </summary>
		public int RestoreFocusByPath(List<Guid> path, AssemblyChartRecord currentACRecord, List<AssemblyChartItem> assemblyItems) {
			var i = 0;
			var currentPathIndex = 0;
			var prevFound = 0;
			for (; i<assemblyItems.Count; i++) {
				var item = assemblyItems[i];
				if (item.Id.Equals(path[currentPathIndex]) && item.Level == currentPathIndex) {
					prevFound = i;
					if (currentPathIndex == path.Count -1) {
						return i;
					}

					ShowIngredientIntenalItems(item, currentACRecord, assemblyItems, false);
					currentPathIndex++;
				}
			}
			return prevFound;
		}
	}
}
