using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Brarovo.UI.Common.Controls.EditorRow;

namespace Brarovo.UI.Common.Controls.BrarovoGrid {
  /// <summary>
  /// Gets the menu items collection so handlers can add or remove items before it shows.
  /// </summary>
  public delegate void ContexMenuShowedDelegate (object sender, EventArgs e, System.Windows.Forms.ToolStripItemCollection toolStrip);

  /// <summary>
  /// Moves the grid to the next cell.
  /// </summary>
  public delegate void GoToNextCell (object sender, GoToNextCellArgs arg);

  /// <summary>
  /// rowIndex is the clicked row.
  /// </summary>
  public delegate void RowDoubleClicked (object sender, int rowIndex);

  /// <summary>
  /// The grid's own view: clipboard switches, a caption for the Excel export, and the focused
  /// row reported as its data record.
  /// </summary>
  public class BrarovoGridView : GridView {
    private bool allowCopy = true;
    private bool allowPaste = true;
    private bool allowCut = true;

    public BrarovoGridView () {
      FocusedRowChanged += OnFocusedRowChanged;
      base.RowCellStyle += OnBaseRowCellStyle;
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

    /// <summary>
    /// Raised after the cell styling of the <see cref="BrarovoGrid"/> that shows this view, so a
    /// handler has the last word.
    /// </summary>
    public new event RowCellStyleEventHandler RowCellStyle;

    protected override string ViewName {
      get { return "BrarovoGridView"; }
    }

    protected override GridColumnCollection CreateColumnCollection () {
      return new BrarovoGridColumnCollection(this);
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

    internal void RaiseAfterRowCellStyle (RowCellStyleEventArgs e) {
      var handler = RowCellStyle;
      if (handler != null) handler(this, e);
    }

    private void OnBaseRowCellStyle (object sender, RowCellStyleEventArgs e) {
      // A BrarovoGrid styles the cell first and then calls RaiseAfterRowCellStyle.
      if (!(GridControl is BrarovoGrid)) RaiseAfterRowCellStyle(e);
    }

    private void OnFocusedRowChanged (object sender, FocusedRowChangedEventArgs e) {
      var handler = FocusedDataRecordChanged;
      if (handler != null)
        handler(this, new FocusedDataRecordChangedEventArgs(GetRow(e.FocusedRowHandle), GetRow(e.PrevFocusedRowHandle), e.FocusedRowHandle, e.PrevFocusedRowHandle));
    }
  
    private List<GridColumnSortInfo> idColumns = new List<GridColumnSortInfo>();

    /// <summary>
    /// Asked, with a record shown before the rows were replaced, for the record of the new rows
    /// that stands for it.
    /// </summary>
    public event GetActualObjectDelegate OnGetActualObject;

    /// <summary>
    /// The columns whose values identify a row when the rows are replaced.
    /// </summary>
    public IList<GridColumnSortInfo> IdColumns {
      get { return idColumns; }
      set { idColumns = value.ToList(); }
    }

    public void SetIdColumns (IEnumerable<GridColumnSortInfo> columns) {
      idColumns = columns.ToList();
    }

    /// <summary>The focused record (first), then the selected ones, with their IdColumns values, noted while the rows are refilled.</summary>
    private List<KeyValuePair<object, object[]>> keptRows;

    /// <summary>
    /// Begins a refill of the rows; the focused and selected records are noted, to be found again
    /// among the new rows when it ends.
    /// </summary>
    public new void BeginDataUpdate () {
      if (!IsDataUpdating && (OnGetActualObject != null || idColumns.Count > 0))
        keptRows = new[] { FocusedRowHandle }.Concat(GetSelectedRows()).Where(IsValidRowHandle)
          .Select(row => new KeyValuePair<object, object[]>(GetRow(row), idColumns.Select(c => GetRowCellValue(row, c.Column)).ToArray())).ToList();
      base.BeginDataUpdate();
    }

    /// <summary>
    /// Ends the refill: the noted records are focused and selected again as the rows that stand for
    /// them, the ones OnGetActualObject gives or else the ones with the same IdColumns values.
    /// </summary>
    public new void EndDataUpdate () {
      base.EndDataUpdate();
      if (IsDataUpdating || keptRows == null) return;
      var rows = keptRows.Select(FindActualRow).ToList();
      keptRows = null;
      if (rows.Count == 0) return;
      ClearSelection();
      if (IsValidRowHandle(rows[0])) FocusedRowHandle = rows[0];
      foreach (var row in rows.Skip(1).Where(IsValidRowHandle)) SelectRow(row);
    }

    private int FindActualRow (KeyValuePair<object, object[]> kept) {
      var actual = OnGetActualObject != null ? OnGetActualObject(kept.Key) : null;
      for (var row = 0; row < RowCount; row++)
        if (OnGetActualObject != null ? actual != null && ReferenceEquals(GetRow(row), actual)
            : idColumns.Select(c => GetRowCellValue(row, c.Column)).SequenceEqual(kept.Value))
          return row;
      return DevExpress.XtraGrid.GridControl.InvalidRowHandle;
    }
    /// <summary>True for the handle of a row of data (not a group row, not the new-item row).</summary>
    public bool IsValidDataRow (int rowHandle) {
      return IsDataRow(rowHandle);
    }
  

    /// <summary>
    /// The default comparison of the two values of a custom column sort: text by the current
    /// culture, other comparable values by their own order; empty values come first.
    /// </summary>
    public int CustomCompareValues (CustomColumnSortEventArgs e) {
      var a = e.Value1;
      var b = e.Value2;
      if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
      if (b == null || b is DBNull) return 1;
      if (a is string || b is string)
        return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
      var comparable = a as IComparable;
      if (comparable != null && a.GetType() == b.GetType()) return comparable.CompareTo(b);
      return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
    }
  }
}
