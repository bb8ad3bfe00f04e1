/*
 * Supplies a base user control for pages that show PayInOutHelper records in a DevExpress banded
 * grid and let the user mark each record with a session status. Derived classes pass their grid
 * view and a column name into these protected helpers from their own event handlers. Left clicks
 * on that column change one row's status or all rows' statuses, and custom drawing paints the
 * matching icon in the cell. Other helpers clear fields on the focused record, move keyboard focus
 * across cells, shade read-only cells and cancel edits for accounts with no counteragent type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.UI.Properties;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Brarovo.UI
{
    public class AcceptPage : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Index into gridView.Columns, not a visible index, of the column where FocusNextElement
        /// resumes on the next row; it is 0 unless assigned.
        /// </summary>
        protected int FirstEditableColumnIndex;

        /// <summary>
        /// Private copies of the resource icons with white made transparent; OnDrawCell draws them
        /// and Dispose releases them.
        /// </summary>
        protected Bitmap cellImageOk;
        protected Bitmap cellImageWarning;

        protected CafeSessionProperties session;

        /// <summary>
        /// Leaves session and both icon bitmaps null and skips InitializeComponent.
        /// </summary>
        public AcceptPage()
        {
        }

        protected AcceptPage(CafeSessionProperties session)
        {
            Dock = DockStyle.Fill;
            this.session = session;
            InitializeComponent();

            // Cloning gives this control its own bitmap to modify with MakeTransparent and to
            // dispose later.
            cellImageOk = (Bitmap)Resources.GridOk.Clone();
            cellImageOk.MakeTransparent(Color.White);
            cellImageWarning = (Bitmap)Resources.Exclamation.Clone();
            cellImageWarning.MakeTransparent(Color.White);
        }

        /// <summary>
        /// Ignores any click that is not with the left button or not on the named column. A click
        /// on that column's header changes every row, and a click on one of its data cells changes
        /// only that row.
        /// </summary>
        protected void OnMouseDown(AdvBandedGridView gridView, MouseEventArgs e, string columnName)
        {
            if (e.Button != MouseButtons.Left)
                return;

            GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);

            if (hitInfo == null || !hitInfo.IsValid || hitInfo.Column == null)
                return;

            if (hitInfo.Column.Name == columnName)
            {
                if (hitInfo.InColumn && hitInfo.HitTest == GridHitTest.Column)
                {
                    UpdateStatusForAll(gridView);
                    return;
                }

                if (hitInfo.InRowCell && hitInfo.HitTest == GridHitTest.RowCell)
                    UpdateRowStatus(gridView, hitInfo.RowHandle, hitInfo.Column);
            }
        }

        /// <summary>
        /// Casts DataSource straight to a List&lt;PayInOutHelper&gt;, so any other data source
        /// throws here. If every record is O_K, all become NONE; otherwise all become O_K. For
        /// example, O_K and WARN turn into O_K and O_K, and the next header click turns them into
        /// NONE and NONE.
        /// </summary>
        protected static void UpdateStatusForAll(AdvBandedGridView gridView)
        {
            var list = (System.Collections.Generic.List<PayInOutHelper>)gridView.DataSource;

            if (list.All(record => record.SessionStatus == ClosedSessionStatus.O_K))
            {
                list.ForEach(record => record.SessionStatus = ClosedSessionStatus.NONE);
            }
            else
            {
                list.ForEach(record => record.SessionStatus = ClosedSessionStatus.O_K);
            }

            gridView.RefreshData();
        }

        /// <summary>
        /// Cycles NONE to O_K to WARN and back to NONE. Any other status also goes to NONE. Only
        /// the clicked cell is repainted instead of the whole view.
        /// </summary>
        protected static void UpdateRowStatus(AdvBandedGridView gridView, int rowHandle, GridColumn column)
        {
            PayInOutHelper record = gridView.GetRow(rowHandle) as PayInOutHelper;

            if (record == null)
                return;

            if (record.SessionStatus == ClosedSessionStatus.NONE)
                record.SessionStatus = ClosedSessionStatus.O_K;
            else if (record.SessionStatus == ClosedSessionStatus.O_K)
                record.SessionStatus = ClosedSessionStatus.WARN;
            else
                record.SessionStatus = ClosedSessionStatus.NONE;

            ((GridView)gridView).InvalidateRowCell(rowHandle, column);
        }

        protected void OnDrawCell(AdvBandedGridView gridView, RowCellCustomDrawEventArgs e, string columnName)
        {
            // Starts unhandled so the grid paints other columns, and rows without a record,
            // itself.
            e.Handled = false;
            if (e.Column.Name != columnName)
            {
                return;
            }

            PayInOutHelper record = gridView.GetRow(e.RowHandle) as PayInOutHelper;

            if (record == null)
            {
                return;
            }

            // The icon is a 10 pixel square centred in the cell. With bounds at X 100, Y 50, width
            // 40 and height 20, it lands at (115, 55).
            int imageHeight = 10;

            Rectangle rect =
                new Rectangle(e.Bounds.X + (e.Bounds.Width - imageHeight) / 2,
                    e.Bounds.Y + (e.Bounds.Height - imageHeight) / 2, imageHeight, imageHeight);

            // Because Handled is set to true at the end, the grid skips its own painting of this
            // cell. The background and focus rectangle are therefore drawn here, and a NONE status
            // shows only these.
            e.Appearance.DrawBackground(e.Cache, e.Bounds);

            if (Equals(e.Column, gridView.FocusedColumn) && e.RowHandle == gridView.FocusedRowHandle)
                e.Cache.Paint.DrawFocusRectangle(e.Graphics, e.Bounds, SystemColors.WindowText, e.Appearance.BackColor);

            switch (record.SessionStatus)
            {
                case ClosedSessionStatus.O_K:
                    e.Graphics.DrawImageUnscaled(cellImageOk, rect);
                    break;
                case ClosedSessionStatus.WARN:
                    e.Graphics.DrawImageUnscaled(cellImageWarning, rect);
                    break;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Does nothing if the focused record has no conception. A focused row that is not a
        /// PayInOutHelper makes the cast throw. The open editor is hidden before the refresh so the
        /// cleared value is what the cell shows.
        /// </summary>
        protected void RemoveFocusedConception(AdvBandedGridView gridView)
        {
            var record = (PayInOutHelper)gridView.GetRow(gridView.FocusedRowHandle);

            if (record == null || record.Conception == null)
            {
                return;
            }

            record.Conception = null;
            gridView.HideEditor();
            gridView.RefreshData();
        }

        /// <summary>
        /// Follows the same steps as RemoveFocusedConception, but for the cash flow category.
        /// </summary>
        protected void RemoveFocusedCashFlowCategory(AdvBandedGridView gridView)
        {
            var record = (PayInOutHelper)gridView.GetRow(gridView.FocusedRowHandle);

            if (record == null || record.CashFlowCategory == null)
            {
                return;
            }

            record.CashFlowCategory = null;
            gridView.HideEditor();
            gridView.RefreshData();
        }

        /// <summary>
        /// Follows the same steps as RemoveFocusedConception, but for the pay agent.
        /// </summary>
        protected void RemoveFocusedAgent(AdvBandedGridView gridView)
        {
            var record = (PayInOutHelper)gridView.GetRow(gridView.FocusedRowHandle);
            if (record == null || record.PayAgent == null)
            {
                return;
            }

            record.PayAgent = null;
            gridView.HideEditor();
            gridView.RefreshData();
        }

        protected void FocusNextElement(GridView gridView, bool openEditor)
        {
            // Int32.MinValue is the grid's invalid row handle, meaning no row is focused.
            if (gridView.FocusedRowHandle == Int32.MinValue)
            {
                return;
            }
            
            // Moves one visible column to the right; past the last column it wraps to
            // FirstEditableColumnIndex on the next row, so a keyboard user cycles only through the
            // editable cells. The bound check and the lookup both use the visible columns;
            // FirstEditableColumnIndex counts in the column collection.
            int focusedColumnIndex = gridView.FocusedColumn.VisibleIndex + 1;
            if (focusedColumnIndex >= gridView.VisibleColumns.Count)
            {
                // Converted to a visible index so the VisibleColumns lookup below uses the same
                // numbering.
                focusedColumnIndex = gridView.Columns[FirstEditableColumnIndex].VisibleIndex;

                //  Переходим на следующую строку
                int nextRowHandle = gridView.FocusedRowHandle + 1;

                //  Проверяем, не группирующая ли строка. Если да, то к ней тоже не переходим
                if (gridView.IsGroupRow(nextRowHandle))
                    nextRowHandle++;

                // Past the last row, the editor is closed and focus stays on the current cell
                // without reopening an editor.
                if (!gridView.IsValidRowHandle(nextRowHandle))
                {
                    gridView.HideEditor();
                    gridView.RefreshData();
                    return;
                }

                gridView.FocusedRowHandle = nextRowHandle;
            }
            gridView.FocusedColumn = gridView.VisibleColumns[focusedColumnIndex];

            if (openEditor)
            {
                gridView.ShowEditor();
            }
        }

        /// <summary>
        /// Records flagged Changed get blue text. On every row except the focused one, cells in
        /// columns not listed in writableColumns get a light gray background. The focused row keeps
        /// its normal background in every cell.
        /// </summary>
        protected void RowCellStyle(AdvBandedGridView gridView, string[] writableColumns, RowCellStyleEventArgs e)
        {
            PayInOutHelper record = gridView.GetRow(e.RowHandle) as PayInOutHelper;
            if (record != null && record.Changed)
            {
                e.Appearance.ForeColor = Color.Blue;
            }

            if (e.RowHandle != gridView.FocusedRowHandle)
            {
                foreach (string column in writableColumns)
                {
                    if (e.Column.Name == column)
                    {
                        return;
                    }
                }

                e.Appearance.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Clears the agent only on a changed record whose account has counteragent type NONE.
        /// Records that are unchanged or null are left alone.
        /// </summary>
        protected void RemoveSelectedAgent(AdvBandedGridView gridView)
        {
            var record = (PayInOutHelper)gridView.GetRow(gridView.FocusedRowHandle);
            if (record == null || !record.Changed)
            {
                return;
            }

            if (record.PayAccount.CounteragentType == CounteragentType.NONE)
            {
                record.PayAgent = null;
                gridView.RefreshData();
            }
        }

        /// <summary>
        /// Sets Cancel on the passed event when the focused record's account has counteragent type
        /// NONE. A missing record leaves the event untouched.
        /// </summary>
        protected void CheckCancelEdit(AdvBandedGridView gridView, CancelEventArgs e)
        {
            var record = (PayInOutHelper)gridView.GetRow(gridView.FocusedRowHandle);
            if (record == null)
            {
                return;
            }

            if (record.PayAccount.CounteragentType == CounteragentType.NONE)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Disposes the two cloned icon bitmaps along with the components container, then hands off
        /// to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                if (cellImageOk != null)
                    cellImageOk.Dispose();
                if (cellImageWarning != null)
                    cellImageWarning.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "AcceptPage";
            this.ResumeLayout(false);
        }
    }
}
