/*
 * Adds check-all and uncheck-all to a BrarovoGrid whose records carry a checked flag, reading and
 * writing that flag through caller-supplied delegates. The constructor only subscribes to the
 * grid's Load event. The view handlers are attached in that handler, so cell tracking and the
 * context menu start working only after Load fires, and only when MainView is a GridView. Bulk
 * changes and edits in the checked column both raise RecordsCheckedChanged. TypedDataSource casts
 * the grid's DataSource to an enumerable of TRecord, so a data source of another type makes that
 * cast throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Brarovo.UI.Common
{
	public class CheckedGridAssistant<TRecord> where TRecord : class
	{
		public event EventHandler RecordsCheckedChanged;

		private readonly BrarovoGrid grid;
		private GridView gridView;
		private readonly string columnCheckedFieldName;
		private readonly Func<TRecord, bool> isCheckedGetter;
		private readonly Action<TRecord, bool> isCheckedSetter;
		private readonly DXMenuItem menuItemCheckAll;
		private readonly DXMenuItem menuItemUncheckAll;

		public CheckedGridAssistant(BrarovoGrid grid, string columnCheckedFieldName, Func<TRecord, bool> isCheckedGetter, Action<TRecord, bool> isCheckedSetter)
		{
			if (string.IsNullOrEmpty(columnCheckedFieldName))
				throw new ArgumentNullException("columnCheckedFieldName");

			this.grid = grid;
			this.columnCheckedFieldName = columnCheckedFieldName;
			this.isCheckedGetter = isCheckedGetter;
			this.isCheckedSetter = isCheckedSetter;

			menuItemCheckAll = new DXMenuItem(Resources.SelectAllAction, menuItemCheckAll_Click);
			menuItemUncheckAll = new DXMenuItem(Resources.ClearAllAction, menuItemUncheckAll_Click);

			grid.Load += grid_Load;
		}

		public IEnumerable<TRecord> TypedDataSource => (IEnumerable<TRecord>)grid.DataSource;

		private GridView GridView => gridView;

		/// <summary>
		/// Every record is set through the setter first, and the event is then raised once for the
		/// whole batch rather than once per record.
		/// </summary>
		private void SetAllChecked(bool value)
		{
			foreach (var entry in TypedDataSource)
				isCheckedSetter(entry, value);

			RaiseRecordsCheckedChanged();
		}

		public void CheckAll()
		{
			SetAllChecked(true);
		}

		public void UncheckAll()
		{
			SetAllChecked(false);
		}

		private void RaiseRecordsCheckedChanged()
		{
			RecordsCheckedChanged?.Invoke(this, EventArgs.Empty);
		}

		public ICollection<TRecord> GetCheckedRecords()
		{
			return TypedDataSource.Where(rec => isCheckedGetter(rec)).ToArray();
		}

		private void grid_Load(object sender, EventArgs e)
		{
			var gridView = grid.MainView as GridView;
			if (gridView == null) return;

			this.gridView = gridView;
			GridView.CellValueChanging += gridView_CellValueChanging;
			GridView.CellValueChanged += gridView_CellValueChanged;
			gridView.PopupMenuShowing += gridView_PopupMenuShowing;
		}

		private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column.FieldName == columnCheckedFieldName)
			{
				RaiseRecordsCheckedChanged();
			}
		}

		private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			// Menu items are added only when the right-click lands on a data row. If the view
			// supplies no menu, a new GridViewMenu is created for it.
			if (!e.HitInfo.InDataRow) return;

			if (e.Menu == null)
				e.Menu = new GridViewMenu(GridView);

			var items = e.Menu.Items;
			items.Add(menuItemCheckAll);
			items.Add(menuItemUncheckAll);
		}

		/// <summary>
		/// Writes the edited value into the row while the checked cell is still changing, so the
		/// record takes it without waiting for the editor to post. Rows that GetRow does not return
		/// as TRecord are skipped.
		/// </summary>
		private void gridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			var rec = GridView.GetRow<TRecord>(e.RowHandle);
			if (rec != null && e.Column.FieldName == columnCheckedFieldName)
			{
				GridView.SetRowCellValue(e.RowHandle, e.Column, e.Value);
			}
		}

		private void menuItemUncheckAll_Click(object sender, EventArgs e)
		{
			UncheckAll();
			// The setters change the records directly, so the view is refreshed to show the new
			// check states.
			gridView.RefreshData();
		}

		private void menuItemCheckAll_Click(object sender, EventArgs e)
		{
			CheckAll();
			gridView.RefreshData();
		}
	}
}
