/*
 * Shows source natures in a grid bound to a local list of SourceNatureItem, which is refilled from
 * EntityManager. The entity listener only raises a flag, and the reload waits until UpdateManager
 * reports a finished update, so a batch of changes causes one reload. Edit, delete and restore
 * work on the selected rows. Delete and restore send each item to the products service
 * asynchronously and do not rebuild the list themselves. Closed must be called to detach the two
 * listeners added in the constructor.
 */
namespace Brarovo.UI.NomenclatureManagement.SourceNature {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Columns;
    using Framework.Data;
    using Data;
    using Framework.UI.Common;
    using Common;

    /// <summary>
    /// Views source natures list.
    /// </summary>
    public partial class SourceNaturesListView : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Set by SourceNatureUpdated and cleared by OnUpdateFinished, so any number of entity
        /// events before one finish lead to a single reload.
        /// </summary>
        private bool sourceNatureUpdated;

        /// <summary>
        /// The grid is bound to this exact instance, so it is cleared and refilled in place rather
        /// than replaced.
        /// </summary>
        private readonly List<SourceNatureItem> list = new List<SourceNatureItem>();

        /// <summary>
        ///  Creates new control.
        /// </summary>
        public SourceNaturesListView() {
            InitializeComponent();
            gridSourceNatures.DataSource = list;
            EntityManager.INSTANCE.AddListener<Data.SourceNature>(SourceNatureUpdated);
            Brarovo.Data.UpdateManager.INSTANCE.UpdateFinished += OnUpdateFinished;
            viewSourceNatures.SelectionChanged += viewSourceNatures_SelectionChanged;
            // The first load hides deleted entries, which matches the unchecked show-deleted box.
            UpdateDataSource(false);
        }

        /// <summary>
        /// Corrects selected row if needed
        /// </summary>
        private void UpdateSelectedRow() {
            // Uses visible row 0, which follows the grid's ascending name sort rather than list
            // order.
            if (list.Count > 0 && viewSourceNatures.SelectedRowsCount == 0)
                viewSourceNatures.SelectRow(viewSourceNatures.GetVisibleRowHandle(0));
        }

        private void viewSourceNatures_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
            PopulatePopupMenu();
        }

        private void popupMenuActions_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e) {
            // Cancels the popup when nothing is selected.
            e.Cancel = viewSourceNatures.SelectedRowsCount == 0;
        }

        private void PopulatePopupMenu() {
            // Edit needs exactly one row. A selection of one deleted and one live item shows
            // Restore and Delete but not Edit, and an empty selection disables the button.
            var singleSelection = viewSourceNatures.SelectedRowsCount == 1;
            this.barButtonItemEdit.Visibility = singleSelection ? BarItemVisibility.Always : BarItemVisibility.Never;
            var selected = GetSelectedSourceNatureItems();
            var deletedSelection = selected.Any(sn => sn.Deleted);
            this.barButtonItemRestore.Visibility = deletedSelection ? BarItemVisibility.Always : BarItemVisibility.Never;
            var notDeletedSelection = selected.Any(sn => !sn.Deleted);
            this.barButtonItemDelete.Visibility = notDeletedSelection ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.buttonActions.Enabled = singleSelection || deletedSelection || notDeletedSelection;
        }

        private void barButtonItemRestore_ItemClick(object sender, ItemClickEventArgs e) {
            MarkDeleted(GetSelectedSourceNatureItems(), false);
        }

        /// <summary>
        /// Gets selected source natures.
        /// </summary>
        private IEnumerable<SourceNatureItem> GetSelectedSourceNatureItems() {
            // Row handles are turned into data source indices because the sort makes the displayed
            // order differ from the list order. The query is lazy and reads the selection only
            // when it is enumerated.
            return this.viewSourceNatures
                .GetSelectedRows()
                .Select(i => this.list[viewSourceNatures.GetDataSourceRowIndex(i)]);
        }

        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e) {
            EditSourceNature();
        }

        private void EditSourceNature() {
            if (viewSourceNatures.SelectedRowsCount != 1)
                return;
            var editor = new SourceNatureEditor();
            // Uses the same handle-to-index mapping, and the editor receives the item converted
            // back to a Data.SourceNature.
            var selectedSourceNature = this.list[viewSourceNatures.GetDataSourceRowIndex(viewSourceNatures.GetSelectedRows()[0])];
            editor.LoadData(SourceNatureItem.ConvertBack(selectedSourceNature));
            editor.ShowDialog(this);
            // The editor is disposed by hand because it was shown modally.
            editor.Dispose();
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e) {
            MarkDeleted(GetSelectedSourceNatureItems(), true);
        }

        private void OnUpdateFinished() {
            if (!sourceNatureUpdated)
                return;
            // Cleared before the reload, so events raised during it are not lost until the next
            // finish.
            sourceNatureUpdated = false;
            UpdateDataSource(checkEditShowDeleted.Checked);
        }

        private void SourceNatureUpdated(Data.SourceNature entity, EntityEventType eventtype) {
            sourceNatureUpdated = true;
        }

        /// <summary>
        /// After refilling the list, the selection is restored and the menu is recomputed, since
        /// the refresh can leave no row selected.
        /// </summary>
        private void UpdateDataSource(bool showDeleted) {
            this.list.Clear();

            IEnumerable<Data.SourceNature> sourceNatures;
            if (showDeleted)
                sourceNatures = EntityManager.INSTANCE.GetAll<Data.SourceNature>();
            else
                sourceNatures = EntityManager.INSTANCE.GetAllNotDeleted<Data.SourceNature>();
            list.AddRange(sourceNatures.Select(SourceNatureItem.Convert));
            gridSourceNatures.RefreshDataSource();

            UpdateSelectedRow();
            PopulatePopupMenu();
        }
 
        private void buttonAdd_Click(object sender, EventArgs e) {
            CreateNewSourceNature();
        }

        private void CreateNewSourceNature() {
            var editor = new SourceNatureEditor();
            // A new entity gets a freshly generated Guid before it is edited.
            editor.LoadData(new Data.SourceNature(Framework.Common.GuidGenerator.Next()));
            editor.ShowDialog(this);
            editor.Dispose();
            UpdateSelectedRow();
        }

        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e) {
            UpdateDataSource(checkEditShowDeleted.Checked);
            // The Deleted column is visible only while deleted rows can appear.
            gridColumnDeleted.Visible = checkEditShowDeleted.Checked;
        }

        private void MarkDeleted(IEnumerable<SourceNatureItem> items, bool deleted) {
            // ToList takes a snapshot of the selection first. Each item's flag is set before it is
            // converted, so the service receives the new state, and each item gets its own service
            // call.
            foreach (var item in items.ToList()) {
                item.Deleted = deleted;
                var serviceMethodCall = Data.ServiceClientFactory.ProductsService
                    .AddOrUpdateSourceNature(new ByValue<Data.SourceNature>(SourceNatureItem.ConvertBack(item)));
                new AsyncCallHelper(this).Call(serviceMethodCall);
            }
        }

        private void viewSourceNatures_DoubleClick(object sender, EventArgs e) {
            EditSourceNature();
        }

        /// <summary>
        /// Call on form close.
        /// </summary>
        public void Closed() {
            // Detaches from the singleton managers, which would otherwise keep calling into this
            // control.
            Brarovo.Data.UpdateManager.INSTANCE.UpdateFinished -= OnUpdateFinished;
            EntityManager.INSTANCE.RemoveListener<Data.SourceNature>(SourceNatureUpdated);
        }

        private void gridSourceNatures_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) { 
                case Keys.Delete:
                    // Selected items that are already deleted are sent again with the same flag.
                    MarkDeleted(GetSelectedSourceNatureItems(), deleted: true);
                    break;
            }
        }
    }
}
