using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Common.Helpers
{
	/// <summary>
	/// Multicolumn sort helper for DevExpress.XtraGrid.Views.Grid.GridView
	/// </summary>
	public class MultiColumnSortHelper
	{
		private readonly GridView gridView;
		private readonly bool initialSortAllowed;

		private readonly Dictionary<GridColumn, GridColumnSortInfo> mapColumn2SortInfo = new Dictionary<GridColumn, GridColumnSortInfo>();

		// index of the column currently being sorted
		private int currentSortColumn = -1;
		/// <summary>
		/// Set when a left press lands on a column edge, so the following mouse up from a resize
		/// does not toggle sorting.
		/// </summary>
		private bool cancelMouseUp;
		/// <summary>
		/// True from BeforeLoadLayout until LayoutRestored is called; the caller must call
		/// LayoutRestored or clicks stay blocked by AllowSort being off.
		/// </summary>
		private bool loadingLayout;

		public MultiColumnSortHelper(GridControl gridControl)
		{
			// Only GridView exposes the SortInfo and hit info the helper relies on.
			if (!(gridControl.MainView is GridView))
			{
				throw new BrarovoException("MultiColumnSortHelper cannot be used with non GridView views.");
			}

			gridView = (GridView)gridControl.MainView;

			gridView.CustomDrawColumnHeader += gridView_CustomDrawColumnHeader;
			gridView.MouseDown += gridView_MouseDown;
			gridView.MouseUp += gridView_MouseUp;
			gridView.EndSorting += gridView_EndSorting;
			gridView.StartSorting += gridView_StartSorting;
			gridView.ColumnWidthChanged += gridView_ColumnWidthChanged;
			gridView.BeforeLoadLayout += gridView_BeforeLoadLayout;
			// Captured before the helper toggles AllowSort, so columns with AllowSort Default
			// follow the grid's original setting.
			initialSortAllowed = gridView.OptionsCustomization.AllowSort.Equals(DefaultBoolean.True);
		}

		private void gridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
		{
			// Grouped columns and non-column headers keep the grid's own drawing.
			if (e.Info.Type == GridColumnInfoType.Column && e.Column != null && e.Column.GroupIndex == -1)
			{
				// Hide all sort marks except the current column
				foreach (DrawElementInfo info in e.Info.InnerElements)
				{
					if (info.ElementPainter is SortedShapeObjectPainter && e.Column.AbsoluteIndex != currentSortColumn)
					{
						// An empty bounds stops the sort arrow from being painted for that column.
						info.ElementInfo.Bounds = Rectangle.Empty;
					}
				}

				// Draw the header using the managed code
				e.Painter.DrawObject(e.Info);

				// Prevent default native drawing
				e.Handled = true;
			}
			else
			{
				e.Handled = false;
			}
		}

		/// <summary>
		/// Sorts specified column keeping the current sorting
		/// </summary>
		public void SortByColumn(string boundFieldName)
		{
			SortByColumn(boundFieldName, ColumnSortOrder.Ascending);
		}

		/// <summary>
		/// Sorts specified column keeping the current sorting
		/// </summary>
		public void SortByColumn(string boundFieldName, ColumnSortOrder sortOrder)
		{
			GridColumn column = gridView.Columns[boundFieldName];
			if (column == null)
			{
				throw new BrarovoException("MultiColumnSortHelper.SortByColumn(), column '" + boundFieldName + "' was not found.");
			}
			SortByColumn(column, sortOrder);
		}

		/// <summary>
		/// Sorts specified column keeping the current sorting
		/// </summary>
		public void SortByColumn(int absoluteIndex)
		{
			SortByColumn(absoluteIndex, ColumnSortOrder.Ascending);
		}

		/// <summary>
		/// Sorts specified column keeping the current sorting
		/// </summary>
		public void SortByColumn(int absoluteIndex, ColumnSortOrder SortOrder)
		{
			if (absoluteIndex < 0 || absoluteIndex >= gridView.Columns.Count)
			{
				throw new BrarovoException("MultiColumnSortHelper.SortByColumn(), invalid absolute index: " + absoluteIndex.ToString());
			}
			SortByColumn(gridView.Columns[absoluteIndex], SortOrder);
		}


		/// <summary>
		/// Sorts specified column keeping the current sorting
		/// </summary>
		public void SortByColumn(GridColumn column)
		{
			SortByColumn(column, ColumnSortOrder.Ascending);
		}

		/// <summary>
		/// Sorts specified column keeping the current sorting
		/// </summary>
		public void SortByColumn(GridColumn column, ColumnSortOrder sortOrder)
		{
			// Grouped columns are sorted by the grid as part of grouping, so only their order is
			// set.
			if (column.GroupIndex != -1)
			{
				// This is a grouped column. It has been sorted by grid itself
				// Just tell him to show the appropriate image
				column.SortOrder = sortOrder;
				return;
			}

			// Batches the remove, insert and group count changes into one resort.
			gridView.SortInfo.BeginUpdate();
			try
			{
				// Remember the number of sort columns by grouping
				int groupCount = gridView.SortInfo.GroupCount;

				// Remove the column if the grid has it already sorted
				gridView.SortInfo.Remove(column);

				// Reuses the stored sort info so the column keeps a single entry in the map.
				if (mapColumn2SortInfo.ContainsKey(column))
				{
					mapColumn2SortInfo[column].SortOrder = sortOrder;
					// Insert the column info after all grouped columns
					gridView.SortInfo.Insert(groupCount, mapColumn2SortInfo[column]);
				}
				else
				{
					var info = new GridColumnSortInfo(column, sortOrder);
					// Insert the column info after all grouped columns
					gridView.SortInfo.Insert(groupCount, info);
					mapColumn2SortInfo.Add(column, info);
				}

				// Restore the number of group columns
				gridView.SortInfo.GroupCount = groupCount;
			}
			finally
			{
				gridView.SortInfo.EndUpdate();
				// Set in finally so the header mark follows the column even if the update throws.
				currentSortColumn = column.AbsoluteIndex;
			}
		}

		/// <summary>
		/// Clears the current sorting
		/// </summary>
		public void ClearSorting()
		{
			gridView.SortInfo.ClearSorting();
			// Clears the map too, so the next click on any column starts again from unsorted.
			mapColumn2SortInfo.Clear();
		}

		/// <summary>
		/// Represents the routed event handler diverted from MouseUp
		/// </summary>
		private void GridViewClick(EventArgs ea)
		{
			// Called only from MouseUp, but checked since the signature takes plain EventArgs.
			if (!(ea is MouseEventArgs))
			{
				return;
			}

			var mouseEventArgs = (MouseEventArgs)ea;

			// Respond only on left mouse clicks
			if (mouseEventArgs.Button != MouseButtons.Left)
			{
				return;
			}

			GridHitInfo hitInfo = gridView.CalcHitInfo(mouseEventArgs.Location);

			// Clicks on edges, empty panel space or outside the header row are ignored.
			if (hitInfo == null ||
				!hitInfo.IsValid ||
				!hitInfo.InColumnPanel ||
				hitInfo.Column == null ||
				hitInfo.HitTest != GridHitTest.Column)
			{
				return;
			}

			// A column-level setting wins; Default falls back to the grid-level setting captured
			// in the constructor.
			if (hitInfo.Column.OptionsColumn.AllowSort == DefaultBoolean.False ||
				(hitInfo.Column.OptionsColumn.AllowSort == DefaultBoolean.Default && initialSortAllowed == false))
			{
				return;
			}

			// Retrieve corresponding sort info if any
			if (!mapColumn2SortInfo.ContainsKey(hitInfo.Column))
			{
				// Performing first sorting on the column
				var info = new GridColumnSortInfo(hitInfo.Column, ColumnSortOrder.None);
				// Stored with None so the switch below moves it to Ascending.
				mapColumn2SortInfo.Add(hitInfo.Column, info);
			}

			// Sorting cycle: unsorted - ascending - descending - ascending ...
			switch (mapColumn2SortInfo[hitInfo.Column].SortOrder)
			{
				case ColumnSortOrder.None:
					SortByColumn(hitInfo.Column, ColumnSortOrder.Ascending);
					break;
				case ColumnSortOrder.Ascending:
					SortByColumn(hitInfo.Column, ColumnSortOrder.Descending);
					break;
				case ColumnSortOrder.Descending:
					// Descending goes back to Ascending, never to unsorted.
					SortByColumn(hitInfo.Column);
					break;
			}
		}

		private void gridView_ColumnWidthChanged(object sender, ColumnEventArgs e)
		{
			// Resize finished, so later clicks sort again; a press on an edge without resizing
			// keeps the flag until a width change.
			cancelMouseUp = false;
		}

		private void gridView_MouseUp(object sender, MouseEventArgs e)
		{
			if (!cancelMouseUp)
			{
				GridViewClick(e);
			}
		}

		private void gridView_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);

			if (hitInfo != null &&
			 hitInfo.IsValid &&
			 hitInfo.InColumnPanel &&
			 hitInfo.HitTest == GridHitTest.ColumnEdge)
			{
				cancelMouseUp = true;
			}
		}

		private void gridView_StartSorting(object sender, EventArgs e)
		{
			// Turns off the grid's own click sorting while a sort runs so it does not compete with
			// this helper.
			if (!loadingLayout)
				gridView.OptionsCustomization.AllowSort = false;
		}

		private void gridView_EndSorting(object sender, EventArgs e)
		{
			// During layout loading the grid restores sort itself; its entries are copied into the
			// map so clicks continue from the restored order.
			if (loadingLayout)
			{
				int groupCount = gridView.SortInfo.GroupCount;

				// Check if any Column has been added to the sort info by XtraGrid
				if (gridView.SortInfo.Count > groupCount)
				{
					// Repair information about the first sort column
					currentSortColumn = gridView.SortInfo[groupCount].Column.AbsoluteIndex;

					// Aggregate sort info into a Dictionary
					for (int i = groupCount; i < gridView.SortInfo.Count; i++)
					{
						mapColumn2SortInfo[gridView.SortInfo[i].Column] = gridView.SortInfo[i];
					}
				}
			}
			else
				gridView.OptionsCustomization.AllowSort = true;
		}

		private void gridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
		{
			loadingLayout = true;
		}

		public void LayoutRestored()
		{
			loadingLayout = false;
		}
	}
}
