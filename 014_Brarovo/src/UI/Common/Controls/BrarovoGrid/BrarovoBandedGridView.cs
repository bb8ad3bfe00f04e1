using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;

namespace Brarovo.UI.Common.Controls.BrarovoGrid {
  /// <summary>
  /// The banded counterpart of <see cref="BrarovoGridView"/>: clipboard switches, a caption for
  /// the Excel export, and the focused row reported as its data record.
  /// </summary>
  public class BrarovoBandedGridView : BandedGridView {
    private bool allowCopy = true;
    private bool allowPaste = true;
    private bool allowCut = true;

    public BrarovoBandedGridView () {
      FocusedRowChanged += OnFocusedRowChanged;
    }

    [DefaultValue(true)]
    [Category("Brarovo properties")]
    public bool AllowCopy {
      get { return allowCopy; }
      set { allowCopy = value; }
    }

    [DefaultValue(true)]
    [Category("Brarovo properties")]
    public bool AllowPaste {
      get { return allowPaste; }
      set { allowPaste = value; }
    }

    [DefaultValue(true)]
    [Category("Brarovo properties")]
    public bool AllowCut {
      get { return allowCut; }
      set { allowCut = value; }
    }

    /// <summary>
    /// The caption written above the rows when the grid is exported to Excel.
    /// </summary>
    [Category("Brarovo properties")]
    public string ExcelExportGridHeader { get; set; }

    /// <summary>
    /// Raised with the data records behind the newly and previously focused rows.
    /// </summary>
    public event EventHandler<FocusedDataRecordChangedEventArgs> FocusedDataRecordChanged;

    protected override string ViewName {
      get { return "BrarovoBandedGridView"; }
    }

    /// <summary>
    /// The data record behind a row, or null for a group row or a record of another type.
    /// </summary>
    public T GetRow<T> (int rowHandle) where T : class {
      return GetRow(rowHandle) as T;
    }

    /// <summary>
    /// The data records of the selected rows; group rows have none and are skipped.
    /// </summary>
    public IEnumerable<T> GetSelectedRecords<T> () where T : class {
      return GetSelectedRows().Select(GetRow).OfType<T>();
    }

    private void OnFocusedRowChanged (object sender, FocusedRowChangedEventArgs e) {
      var handler = FocusedDataRecordChanged;
      if (handler != null)
        handler(this, new FocusedDataRecordChangedEventArgs(GetRow(e.FocusedRowHandle), GetRow(e.PrevFocusedRowHandle), e.FocusedRowHandle, e.PrevFocusedRowHandle));
    }

    /// <summary>
    /// Sorts by the first visible column of the band whose header is at <paramref name="point"/>
    /// (used where column headers are hidden): ascending first, a second click reverses it; the
    /// other columns lose their sort order.
    /// </summary>
    public void ChangeSortOrder (System.Drawing.Point point) {
      var hitInfo = CalcHitInfo(point);
      if (hitInfo == null || !hitInfo.InBandPanel || hitInfo.Band == null)
        return;
      var column = hitInfo.Band.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().FirstOrDefault(c => c.Visible);
      if (column == null)
        return;
      var order = column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending
        ? DevExpress.Data.ColumnSortOrder.Descending
        : DevExpress.Data.ColumnSortOrder.Ascending;
      foreach (DevExpress.XtraGrid.Columns.GridColumn other in Columns)
        if (other != column)
          other.SortOrder = DevExpress.Data.ColumnSortOrder.None;
      column.SortOrder = order;
    }
  }
}
