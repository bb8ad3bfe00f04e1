/*
 * A user control that edits the tables of one restaurant section through a grid bound directly to
 * the Tables list of a RestaurantSectionPropertyPageModel. ApplySectionProperties has to run
 * first, because the add, delete and validation handlers use sectionModel with no null check. No
 * handler removes an item from Tables: adding appends TableItem objects flagged Changed, deleting
 * only sets Deleted and Changed, and a context menu item can undo that. Deleted rows are hidden by
 * the custom row filter unless checkDeleted is on, and edits end in FireChanged so the host can
 * react.
 */
using System;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using DevExpress.XtraGrid.Columns;
using Brarovo.Configuration.Properties;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace Brarovo.Configuration
{
    public partial class TableServiceTablesEditor : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        /// <summary>
        /// Assigned only in ApplySectionProperties; until then it is null.
        /// </summary>
        private RestaurantSectionPropertyPageModel sectionModel;

        #endregion

        #region Constructor

        public TableServiceTablesEditor()
        {
            InitializeComponent();
            // In the designer the run-time setup below is skipped: the caption suffix, grid
            // settings and the product data model.
            if (VsHelper.IsDesigntime)
            {
                return;
            }
            // The 30 written here is separate from MaxValue 30 on repositoryItemSpinEdit in
            // InitializeComponent, so the caption and the limit must be changed together.
            gridColumnPlacesNum.Caption += string.Format(Resources.TableServiceTablesEditorMaxNumberOfPlace,
                                                         30);
            gridTables.UpdateSettings();
            // The predicate rejects products of type RATE, OUTER, PREPARED and MODIFIER, so only
            // products of other types are offered as a table's default product.
            completionProduct.DataModel =
                BrarovoCompletionModels.INSTANCE.CreateProduct().AddSoftFilter(string.Empty,
                             (Predicate<Product>) (p => p.Type != ProductType.RATE && p.Type != ProductType.OUTER &&
                                                        p.Type != ProductType.PREPARED &&
                                                        p.Type != ProductType.MODIFIER));
            // This Delete button is the one completionProduct_ButtonClick looks for to clear the
            // value.
            completionProduct.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(
                DevExpress.XtraEditors.Controls.ButtonPredefines.Delete));

        }

        #endregion

        #region Public Properties

        public bool WaiterCanOpenOthersOrders
        {
            get { return checkWaiterCanOpenOthersOrders.Checked; }
            set { checkWaiterCanOpenOthersOrders.Checked = value; }
        }

        public bool RoundTablesInSectionSchema
        {
            get { return checkRoundTablesInSectionSchema.Checked; }
            set { checkRoundTablesInSectionSchema.Checked = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The grid is bound to the model's own Tables list, so edits in the grid change those
        /// TableItem objects in place.
        /// </summary>
        public void ApplySectionProperties(RestaurantSectionPropertyPageModel newSectionModel)
        {
            sectionModel = newSectionModel;
            gridTables.DataSource = sectionModel.Tables;
            gridTables.RefreshDataSource();
            WaiterCanOpenOthersOrders = sectionModel.Section.WaiterCanOpenOthersOrders;
            RoundTablesInSectionSchema = sectionModel.Section.RoundTablesInSectionSchema;
        }

        #endregion

        #region Public Events

        public event EventHandler Changed;

        #endregion

        #region Controls Events

        private void checkWaiterCanOpenOthersOrders_CheckedChanged(object sender, System.EventArgs e)
        {
            FireChanged();
        }

        private void checkRoundTablesInSectionSchema_CheckedChanged(object sender, EventArgs e)
        {
            FireChanged();
        }

        private void gridTablesView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // For any row handle other than int.MinValue the edited TableItem is marked Changed;
            // Changed is raised either way.
            if (e.RowHandle != int.MinValue)
            {
                TableItem tableItem = (TableItem) gridTablesView.GetRow(e.RowHandle);
                tableItem.Changed = true;
            }
            FireChanged();
        }

        private void FireChanged()
        {
            if (Changed != null)
            {
                Changed(this, System.EventArgs.Empty);
            }
        }

        private void buttonAdd1_Click(object sender, System.EventArgs e)
        {
            // The number returned by GetNextTableNum becomes the number of the new table.
            int maxTableNum = sectionModel.GetNextTableNum();
            // A fresh id, an empty localizable name, the number and 0 as the last argument.
            Table table = new Table(
                GuidGenerator.Next(), new LocalizableValue(string.Empty), maxTableNum, 0);
            sectionModel.Tables.Add(new TableItem(table) { Changed = true });
            gridTables.RefreshDataSource();

            // The new item was appended, so it is at index Count - 1; focusing column 0 (Number)
            // and opening the editor lets the user type its number at once.
            gridTablesView.FocusedRowHandle = gridTablesView.GetRowHandle(sectionModel.Tables.Count - 1);
            gridTablesView.FocusedColumn = gridTablesView.Columns[0];
            gridTablesView.Focus();
            gridTablesView.ShowEditor();
            FireChanged();
        }

        private void buttonAdd10_Click(object sender, System.EventArgs e)
        {
            int maxTableNum = sectionModel.GetNextTableNum();

            // Offers ten numbers by default: a next number of 15 gives From 15 and To 24; the user
            // may change both before pressing OK.
            AddTables dialog = new AddTables {From = maxTableNum, To = maxTableNum + 9};

            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            

            // The count before adding is the index of the first item appended below.
            int firstNewIndex = sectionModel.Tables.Count;

            // The range is inclusive, and any number already held by an item in Tables, deleted
            // ones included, is skipped: with tables 3 and 5 present, From 1 To 6 adds 1, 2, 4 and
            // 6. If From is greater than To, nothing is added.
            for (int i = dialog.From; i <= dialog.To; i++)
            {
                bool found = false;
                foreach (var table in sectionModel.Tables)
                {
                    if (table.Number == i)
                    {
                        found = true;
                    }
                }
                if (found) continue;
                
                Table newTable = new Table(
                    GuidGenerator.Next(),new LocalizableValue(string.Empty), i, 0);
                sectionModel.Tables.Add(new TableItem(newTable) { Changed = true });
            }

            gridTables.RefreshDataSource();

            // This lands on the first new row, whatever numbers were skipped.
            gridTablesView.FocusedRowHandle = gridTablesView.GetRowHandle(firstNewIndex);

            gridTablesView.FocusedColumn = gridTablesView.Columns[0];
            gridTablesView.Focus();
            gridTablesView.ShowEditor();
            FireChanged();
        }

        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            // Only the focused row is deleted, even though the view allows multi-select.
            TableItem tableItem = gridTablesView.GetFocusedRow<TableItem>();
            
            if (tableItem == null)
            {
                return;
            }
            // The group's default table cannot be deleted; the error names the table number and
            // the group.
            if (sectionModel.Group.DefaultTable != null &&
                tableItem.Table.Id == sectionModel.Group.DefaultTable.Id)
            {
                GuiUtil.ShowErrorMessage(this,
                                         string.Format(Resources.ForbidDeletingTableText,
                                                       tableItem.Number,
                                                       sectionModel.Group.NameLocal),
                                         GuiCommon.Properties.Resources.NotCorrectActionMessageCaption);
            }
            else
            {
                // The item stays in Tables with Deleted and Changed set, so it can be restored;
                // CustomRowFilter hides it after the refresh unless checkDeleted is checked.
                gridTablesView.BeginDataUpdate();
                tableItem.Deleted = true;
                tableItem.Changed = true;
                gridTablesView.EndDataUpdate();

                gridTables.RefreshDataSource();
                // Selection is reduced to whichever row holds the focus after the refresh.
                gridTablesView.ClearSelection();
                gridTablesView.SelectRow(gridTablesView.FocusedRowHandle);
                FireChanged();
            }
        }

        /// <summary>
        /// Validates the Number cell: the edit is cancelled when the text is not an integer, is
        /// negative, there is no focused TableItem, or any other item in Tables, deleted ones
        /// included, has the same number. For example 0 passes, -1 fails, and 12 fails if another
        /// row already has 12.
        /// </summary>
        private void repositoryItemTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int number;
            if (!Int32.TryParse(((DevExpress.XtraEditors.TextEdit)sender).Text, out number))
            {
                e.Cancel = true;
                return;
            }
            if (number < 0)
            {
                e.Cancel = true;
                return;
            }

            TableItem currentTableItem = gridTablesView.GetRow(gridTablesView.FocusedRowHandle) as TableItem;
            if (currentTableItem == null)
            {
                e.Cancel = true;
                return;
            }
            foreach (TableItem tableItem in sectionModel.Tables)
            {
                if (tableItem.Number == number && !Equals(currentTableItem, tableItem))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void rcProduct_EditValueChanged(object sender, System.EventArgs e)
        {
            FireChanged();
        }

        private void completionProduct_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Delete button clears the value; the designer sets AllowNullInput to True
            // for this editor.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ((BrarovoCompletion)sender).EditValue = null;
            }
        }
        #endregion

        #region Private Methods

        private void checkDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // The refresh makes CustomRowFilter run again, so deleted rows appear or disappear
            // together with the Deleted column.
            gridColumnDeleted.Visible = checkDeleted.Checked;
            gridTables.RefreshDataSource();
        }

        private void gridTablesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only data rows (handle 0 or more) that are marked deleted get a restore item.
            if (e.Menu == null || e.HitInfo.RowHandle < 0) return;

            TableItem record = gridTablesView.GetRow<TableItem>(e.HitInfo.RowHandle);
            if (record == null || !record.Deleted) return;

            var cancelDeletionItem = new DevExpress.Utils.Menu.DXMenuItem(
                Resources.DeletionCancel,
                (obj, args) => RestoreTable(record));

            e.Menu.Items.Add(cancelDeletionItem);
        }

        private void RestoreTable(TableItem record)
        {
            // Calling it for a row that is not deleted does nothing, so a stale menu item cannot
            // raise Changed again.
            if (!record.Deleted)
            {
                return;
            }
            record.Deleted = false;
            record.Changed = true;
            gridTables.RefreshDataSource();
            FireChanged();
        }

        private void gridTablesView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // The filter event gives a data source index rather than a row handle, so the item is
            // read from the list; if the data source is not an IList, row is null and the view's
            // normal filtering applies.
            TableItem row = (gridTablesView.DataSource as System.Collections.IList)?[e.ListSourceRow] as TableItem;
            if (row == null || checkDeleted.Checked || !row.Deleted)
            {
                return;
            }

            // Handled makes this hide decision override the view's own filtering for deleted rows.
            e.Visible = false;
            e.Handled = true;
        }

        private void gridTablesView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            TableItem tableItem = gridTablesView.GetRow<TableItem>(e.RowHandle);
            // Every cell first gets the row's own TableItem; for rows not deleted, the product
            // column is then styled from DefaultProduct as well.
            e.Appearance.StrikeOutDeletable(tableItem);

            if (tableItem == null || tableItem.Deleted) return;

            if (e.Column == gridColumnProduct) e.Appearance.StrikeOutDeletable(tableItem.DefaultProduct);
        }
        #endregion
    }
}
