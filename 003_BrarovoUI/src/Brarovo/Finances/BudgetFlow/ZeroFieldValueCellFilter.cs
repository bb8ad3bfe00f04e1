/*
 * Hides pivot-grid row cells whose plan and fact totals are both zero, along with the custom total
 * cells of groups that have nothing left to show. For each layout, Prepare resets the state and
 * finds the columns that hold the plan and fact totals. GetUnnecessaryCell is then called for each
 * row cell. It reads the totals at those columns, opens a group for each custom total, adds
 * non-zero cells to their ancestors' groups, and decides about hiding when a group's own value
 * cell arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using log4net;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoPivotGrid;

namespace Brarovo.Finances.BudgetFlow
{
	class ZeroFieldValueCellFilter : IPivotGridFilter
	{
		protected static readonly ILog log = LogFactory.Instance.GetLogger<ZeroFieldValueCellFilter>();

		/// <summary>
		/// Open groups, keyed by value text plus start level, each starting with its custom total
		/// cell and gaining any non-zero descendants.
		/// </summary>
		private readonly Dictionary<string, List<FieldValueCell>> showGroups = new Dictionary<string, List<FieldValueCell>>();

		private readonly BrarovoPivotGrid pivotGrid;

		private readonly PivotGridField planField;

		private readonly PivotGridField factField;

		private bool enable;

		/// <summary>
		/// Column index of the plan total, or -1 if none was found; this is set by Prepare.
		/// </summary>
		private int planTotalMaxIndex = -1;

		private int factTotalMaxIndex = -1;

		public ZeroFieldValueCellFilter(BrarovoPivotGrid pivotGrid, PivotGridField planField, PivotGridField factField)
		{
			this.pivotGrid = pivotGrid;
			this.planField = planField;
			this.factField = factField;
		}

		public bool Enable
		{
			set
			{
				enable = value;
				// Refreshing the grid makes it run the filter again with the new setting.
				pivotGrid.RefreshData();
			}
		}

		public List<FieldValueCell> GetUnnecessaryCell(FieldValueCell cell)
		{
			var unnecessaryCell = new List<FieldValueCell>();
			try
			{
				// Returns null here, not an empty list, when filtering is off or the cell has no
				// value.
				if(!enable || cell.Value == null)
				{
					return null;
				}

				// With no total column found this is -1, which is neither zero nor positive, so
				// such a cell is neither hidden nor added to a group.
				var totalValue = GetTotalValue(cell, planTotalMaxIndex, factTotalMaxIndex);

				var cellKey = CreateCellKey(cell);
				var cellParentKey = cell.Parent != null ? CreateCellKey(cell.Parent) : string.Empty;

				if(cell.ValueType == PivotGridValueType.CustomTotal)
				{
					var l = new List<FieldValueCell> { cell };
					// A second custom total with the same key makes Add throw; the exception is
					// logged and rethrown below.
					showGroups.Add(cellKey, l);
				}
				else if(cell.ValueType == PivotGridValueType.Value)
				{
					if(totalValue.IsZero())
					{
						if(showGroups.ContainsKey(cellKey))
						{
							// The group holds no value cells only if no non-zero descendant was
							// added, so both the row and its custom total are hidden.
							if(showGroups[cellKey].All(v => v.ValueType != PivotGridValueType.Value))
							{
								unnecessaryCell.Add(cell);
								unnecessaryCell.Add(showGroups[cellKey].First());
							}
						}

						if(!showGroups.ContainsKey(cellKey))
						{
							unnecessaryCell.Add(cell);
						}
					}
					else if(totalValue > 0 && cell.Parent != null && showGroups.ContainsKey(cellParentKey))
					{
						// A group only counts children that arrive after its custom total has
						// opened the group, so the visiting order matters.
						showGroups[cellParentKey].Add(cell);
						ShowGroupTotalsForParent(cell.Parent);
					}

					if(showGroups.ContainsKey(cellKey))
					{
						// The group closes once its own value cell has been handled.
						showGroups.Remove(cellKey);
					}
				}
			}
			catch(Exception ex)
			{
				log.Error(ex.Message, ex);
				throw;
			}
			
			return unnecessaryCell;
		}

		public void Prepare(PivotCustomFieldValueCellsEventArgs e)
		{
			planTotalMaxIndex = -1;
			factTotalMaxIndex = -1;
			showGroups.Clear();

			if(enable)
			{
				// Scanning from the last column, a grand total always sets the index, while a
				// value column sets it only if nothing was found yet, so grand totals win over the
				// last value column.
				for(var i = e.GetCellCount(true) - 1; i >= 0; i--)
				{
					var cell = e.GetCell(true, i);
					if(cell != null && cell.ValueType == PivotGridValueType.GrandTotal)
					{
						if(Equals(cell.DataField, planField))
						{
							planTotalMaxIndex = cell.MaxIndex;
						}
						else if(Equals(cell.DataField, factField))
						{
							factTotalMaxIndex = cell.MaxIndex;
						}
					}
					else if(cell != null && cell.ValueType == PivotGridValueType.Value)
					{
						if(Equals(cell.DataField, planField) && planTotalMaxIndex == -1)
						{
							planTotalMaxIndex = cell.MaxIndex;
						}
						else if(Equals(cell.DataField, factField) && factTotalMaxIndex == -1)
						{
							factTotalMaxIndex = cell.MaxIndex;
						}
					}
				}
			}
		}

		private void ShowGroupTotalsForParent(FieldValueCell cell)
		{
			while(cell != null && cell.Parent != null)
			{
				var parentKey = CreateCellKey(cell.Parent);
				if(showGroups.ContainsKey(parentKey))
				{
					showGroups[parentKey].Add(cell);
				}

				cell = cell.Parent;
			}
		}

		private string CreateCellKey(FieldValueCell cell)
		{
			// For example, a cell with value "Sales" at start level 1 gives the key "Sales1";
			// different cells can share a key.
			return cell.Value.ToString() + cell.StartLevel.ToString();
		}

		private double GetTotalValue(FieldValueCell cell, int planTotalMaxIndex, int factTotalMaxIndex)
		{
			var totalValue = -1.0;

			var planValue = 0.0;
			var factValue = 0.0;
			if(planTotalMaxIndex != -1 && cell.Value != null)
			{
				// The cell at the total column in this row's first index is read and converted to
				// float.
				planValue = Convert.ToSingle(pivotGrid.GetCellValue(planTotalMaxIndex, cell.MinIndex));
			}

			if(factTotalMaxIndex != -1 && cell.Value != null)
			{
				factValue = Convert.ToSingle(pivotGrid.GetCellValue(factTotalMaxIndex, cell.MinIndex));
			}

			if(cell.Value != null)
			{
				if(planTotalMaxIndex != -1 || factTotalMaxIndex != -1)
				{
					// Absolute values are summed so that a positive amount and a negative amount
					// do not cancel to zero.
					totalValue = Math.Abs(planValue) + Math.Abs(factValue);
				}
			}

			return totalValue;
		}
	}
}
