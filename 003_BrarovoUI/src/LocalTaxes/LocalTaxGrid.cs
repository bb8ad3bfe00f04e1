/*
 * Shows every LocalTax entity in a DevExpress grid and lets the user open, create, mark deleted or
 * restore them. SetData refills the shared records list, which is the grid's data source and is
 * also read by index in the custom row filter, so both must stay the same list. Buttons, context
 * menu items, the Enter and Delete keys and double-click all lead into OpenTaxEditor or
 * SetSelectedRecordsDeleted. Each of these checks the Can* permissions and calls SetData after a
 * successful change. The show-deleted checkbox controls both the Deleted column's visibility and
 * which rows the filter hides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.LocalTaxes.Editor;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.LocalTaxes
{
    public partial class LocalTaxGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Bound as the grid's DataSource and indexed by ListSourceRow in gridView_CustomRowFilter;
        /// it is refilled in place, never replaced, so that binding stays valid.
        /// </summary>
        private readonly IList<LocalTaxGridRecord> records = new List<LocalTaxGridRecord>();

        public LocalTaxGrid()
        {
            InitializeComponent();

            // In the designer there is no data layer, so binding and settings restore are skipped.
            if (VsHelper.IsDesigntime) return;
            gridControl.DataSource = records;
            // Кэшируем нестандартные настройки видимости-ширины-сортировки-порядка-группировки колонок грида.
            gridControl.UpdateSettings(GetType().Name);

            // Runs after the saved column settings are applied, so the checkbox state decides
            // whether Deleted is shown, not the cached layout.
            SetColumnDeletedVisible();
        }

        private bool CanCreate
        {
            get { return CompanySetup.IsChainOrStandaloneRms; }
        }

        private bool CanEdit
        {
            get { return true; }
        }

        private bool CanDelete
        {
            get { return CompanySetup.IsChainOrStandaloneRms; }
        }

        private bool CanRestore
        {
            get { return CompanySetup.IsChainOrStandaloneRms; }
        }

        /// <summary>
        /// Reloads all taxes sorted by local name; call it after any change so rows reflect the
        /// server state.
        /// </summary>
        public void SetData()
        {
            buttonCreate.Enabled = CanCreate;
            buttonOpen.Enabled = CanEdit;
            buttonDelete.Enabled = CanDelete;

            // Batching the clear and refill means the grid redraws once; finally guarantees
            // EndDataUpdate even if GetAll throws, so the view is not left locked.
            gridView.BeginDataUpdate();
            try
            {
                records.Clear();
                foreach (var localTax in EntityManager.INSTANCE.GetAll<LocalTax>().OrderByNameLocal())
                {
                    records.Add(new LocalTaxGridRecord(localTax));
                }
            }
            finally
            {
                gridView.EndDataUpdate();
            }
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            var keyArg = KeyMessagesTrapper.ConvertMessageToKeyArg(m, ModifierKeys);
            // Only acts while the grid has focus, and the base call below still runs, so the key
            // is not swallowed.
            if (keyArg != null && gridControl.Focused)
            {
                switch (keyArg.KeyCode)
                {
                    case Keys.Return:
                        OpenFocusedLocalTax();
                        break;
                    case Keys.Delete:
                        SetSelectedRecordsDeleted(true);
                        break;
                }
            }

            return base.ProcessKeyPreview(ref m);
        }

        private void OpenFocusedLocalTax()
        {
            var focusedRow = gridView.GetFocusedRow<LocalTaxGridRecord>();
            if (focusedRow == null)
            {
                return;
            }

            OpenTaxEditor(focusedRow.LocalTax);
        }

        private void OpenTaxEditor(LocalTax localTax)
        {
            // A null tax means create a new one, so it is gated by CanCreate; an existing tax is
            // gated by CanEdit.
            if (localTax == null && !CanCreate)
            {
                return;
            }
            if (localTax != null && !CanEdit)
            {
                return;
            }

            // A true result from the dialog is taken as a saved change and triggers a full reload.
            if (LocalTaxEditor.ShowDialog(this, localTax))
            {
                SetData();
            }
        }

        private void SetColumnDeletedVisible()
        {
            // Columns.Count is past every existing index, so the Deleted column is placed last
            // when shown.
            var visibleIndex = gridView.Columns.Count;
            if (checkEditShowDeleted.Checked)
            {
                columnDeleted.VisibleIndex = visibleIndex;
            }
            else
            {
                columnDeleted.Visible = false;
            }
        }

        private void SetSelectedRecordsDeleted(bool deleted)
        {
            if (deleted && !CanDelete)
            {
                return;
            }
            if (!deleted && !CanRestore)
            {
                return;
            }

            // Only rows whose state actually changes are sent; e.g. deleting a selection of three
            // where one is already deleted sends two.
            var toDeleted = gridView.GetSelectedRecords<LocalTaxGridRecord>()
                .Where(record => record.Deleted != deleted)
                .Select(record => record.LocalTax)
                .ToList();

            if (toDeleted.IsEmpty())
            {
                return;
            }

            // Exactly one of these lists is non-null, depending on the direction; the first
            // argument to UpdateLocalTaxes is passed as null.
            List<LocalTax> deletedCollection = null,
                restoredCollection = null;

            if (deleted)
            {
                deletedCollection = toDeleted;
            }
            else
            {
                restoredCollection = toDeleted;
            }

            var call = ServiceClientFactory.LocalTaxService.UpdateLocalTaxes(
                null,
                deletedCollection,
                restoredCollection);

            var rpc = new AsyncCallHelper();
            // The grid is reloaded only when the call reports success; on failure the rows keep
            // their old state.
            if (rpc.Call(call))
            {
                SetData();
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            SetData();
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            OpenFocusedLocalTax();
        }

        private void barButtonItemOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFocusedLocalTax();
        }

        private void popupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            // по умолчанию всё запрещено
            barButtonItemOpen.Enabled = false;
            // Delete and Restore stay hidden, and Open disabled, when no row is focused, because
            // the method returns early below.
            barButtonItemDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemRestore.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            var focusedRow = gridView.GetFocusedRow<LocalTaxGridRecord>();
            if (focusedRow == null)
            {
                return;
            }

            barButtonItemOpen.Enabled = CanEdit;
            barButtonItemCreate.Enabled = CanCreate;
            barButtonItemDelete.Enabled = CanDelete;
            barButtonItemRestore.Enabled = CanRestore;

            var selectedRows = gridView.GetSelectedRecords<LocalTaxGridRecord>().ToArray();
            // A mixed selection shows both items: Delete when any row is live, Restore when any
            // row is deleted.
            barButtonItemDelete.Visibility = selectedRows.Any(rec => !rec.Deleted)
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItemRestore.Visibility = selectedRows.Any(rec => rec.Deleted)
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu opens only over data rows, not over headers, group rows or empty space.
            if (gridView.IsDataRow(e.HitInfo.RowHandle))
            {
                popupMenu.ShowPopup(MousePosition);
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Uses the row under the cursor instead of the focused row, and ignores double-clicks
            // outside row cells such as headers.
            var hitInfo = gridView.CalcHitInfo(((DevExpress.Utils.DXMouseEventArgs)e).Location);
            if (!hitInfo.InRowCell) return;

            var focusedRow = gridView.GetRow<LocalTaxGridRecord>(hitInfo.RowHandle);
            if (focusedRow == null)
            {
                return;
            }

            OpenTaxEditor(focusedRow.LocalTax);
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            OpenTaxEditor(null);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            SetSelectedRecordsDeleted(true);
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetSelectedRecordsDeleted(true);
        }

        private void barButtonItemRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetSelectedRecordsDeleted(false);
        }

        private void gridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var record = gridView.GetRow<LocalTaxGridRecord>(e.RowHandle);
            if (record == null)
            {
                return;
            }

            // The record is passed as IDeletable so the shared StrikeOutDeletable helper styles
            // the cell by its Deleted state.
            e.StrikeOutDeletable(record);
        }

        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            SetColumnDeletedVisible();
            // RefreshData re-runs gridView_CustomRowFilter so deleted rows appear or disappear at
            // once.
            gridView.RefreshData();
        }

        private void gridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            var record = records[e.ListSourceRow];
            if (record == null)
            {
                return;
            }

            // Deleted rows are hidden while the checkbox is off; Handled stops the grid applying
            // its own filter to them, and other rows fall through to default filtering.
            var filter = record.Deleted && !checkEditShowDeleted.Checked;
            if (filter)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// Adapter that exposes a LocalTax under the grid columns' field names; each property reads the
    /// wrapped entity on every access, so nothing is copied.
    /// </summary>
    public sealed class LocalTaxGridRecord : IDeletable
    {
        public LocalTax LocalTax { get; }

        public string Name
        {
            get { return LocalTax.NameLocal; }
        }

        public string Account
        {
            get { return LocalTax.Account.NameLocal; }
        }

        public bool Deleted
        {
            get { return LocalTax.Deleted; }
        }

        public DateTime DateCreated
        {
            get { return LocalTax.Created; }
        }

        public DateTime DateModified
        {
            get { return LocalTax.Modified; }
        }

        public LocalTaxGridRecord(LocalTax localTax)
        {
            LocalTax = localTax;
        }
    }
}
