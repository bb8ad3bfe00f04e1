/*
 * Shows every product whose IsOuter flag is set as a grid row, with supplier price data, and lets
 * the user create, edit, soft-delete and restore them. LoadData fetches today's supplier prices
 * first, then rebuilds the rows from all products through OuterProductGridItem.Build, inside one
 * grid data update. Product and User change events do not reload anything; they only flag the
 * refresh button, and the user's refresh click calls LoadData. Create, edit, delete and restore
 * all check NomenclatureHelper.CanEditNomenclature before acting and call LoadData after a
 * confirmed change. The show-deleted checkbox drives both the visibility of the Deleted column and
 * a filter on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement.OuterProductsManager
{
    public partial class OuterProductsGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The field is readonly, so this same list stays bound as the grid's data source from the
        /// constructor on; LoadData refills it through Set instead of assigning a new list.
        /// </summary>
        private readonly IList<OuterProductGridItem> records = new List<OuterProductGridItem>();

        /// <summary>
        /// Filled in LoadData before the rows are built, because Build reads it for each product.
        /// </summary>
        private readonly IList<SupplierPriceList> prices = new List<SupplierPriceList>();

        public OuterProductsGrid()
        {
            InitializeComponent();

            // Returns before the data binding, entity subscriptions and feature checks, so none of
            // them run in the designer.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            gridControl.DataSource = records;
            gridControl.UpdateSettings(GetType().Name);

            // Both handlers only mark the refresh button as changed; the owner of this control
            // must call LoadData for the first fill, since the constructor does not.
            this.SubscribeEntityListener<Product>(OnProductsUpdate);
            this.SubscribeEntityListener<User>(OnSupplierUpdate);

            columnEgaisCode.Visible = RegionalFeatureId.EGAIS.IsFeatureAllowed();

            excelExportControl.DataSource = gridControl;
            // Sets create and edit availability from permissions before any data is loaded.
            UpdateButtons();
        }

        public void LoadData()
        {
            // The try/finally ends the data update even if a repository call throws, so the grid
            // is not left frozen.
            gridView.BeginDataUpdate();
            try
            {
                // Clears the changed mark that OnProductsUpdate and OnSupplierUpdate set, since
                // the data is about to be current.
                buttonRefresh.NoChanged();
                prices.Set(SupplierPriceRepository.Instance.GetAllPrices(this, DateTime.Today));
                records.Set(EntityManager.INSTANCE.GetAll<Product>()
                    .Where(product => product.IsOuter)
                    .Select(product => OuterProductGridItem.Build(product, prices)));
            }
            finally
            {
                gridView.EndDataUpdate();
            }
        }

        private void OnProductsUpdate(Product sender, EntityEventType e)
        {
            if (sender == null || !sender.IsOuter)
            {
                return;
            }

            // Если сбрасывать кэш, то при большом его размере будет слишком большая задержка для пользователя
            buttonRefresh.Changed();
        }

        private void OnSupplierUpdate(User sender, EntityEventType e)
        {
            // A change to the signed-in user can change edit permissions, so the buttons are
            // re-evaluated before the supplier check below.
            if (Equals(sender, ServerSession.CurrentSession.GetCurrentUser()))
            {
                UpdateButtons();
            }

            // Only users flagged as suppliers can affect the supplier or price data, so other
            // users are ignored.
            if (sender == null || !sender.Supplier)
            {
                return;
            }

            // Если сбрасывать кэш, то при большом его размере будет слишком большая задержка для пользователя
            buttonRefresh.Changed();
        }

        private void SetColumnsFilter()
        {
            columnDeleted.Visible = checkEditShowDeleted.Checked;
            // The filter is always reset first; when the box is unchecked it is replaced by a
            // filter that keeps only rows whose Deleted value is false, hiding deleted products.
            columnDeleted.FilterInfo = new ColumnFilterInfo();
            if (checkEditShowDeleted.Checked == false)
            {
                columnDeleted.FilterInfo = new ColumnFilterInfo(columnDeleted, false);
            }
        }

        /// <summary>
        /// Редактировать выделенный внешний продукт.
        /// </summary>
        private void EditFocusedOuterProduct()
        {
            if (!NomenclatureHelper.CanEditNomenclature(ProductType.OUTER))
            {
                return;
            }

            // Collapses the selection to the focused row so the one highlighted row is the one
            // being edited.
            gridView.ClearSelection();
            gridView.SelectRow(gridView.FocusedRowHandle);
            OuterProductGridItem row = gridView.GetFocusedRow<OuterProductGridItem>();

            if (row == null)
            {
                return;
            }

            using (var form = new OuterProductEditor(row.Product, null))
            {
                // The grid is reloaded only when the editor closes with OK; any other result
                // leaves the rows as they are.
                if (form.ShowDialog(MainFormInstance.MainForm) != DialogResult.OK)
                {
                    return;
                }

                LoadData();
            }
        }

        private void CreateOuterProduct()
        {
            if (!NomenclatureHelper.CanEditNomenclature(ProductType.OUTER))
            {
                return;
            }

            using (var form = new OuterProductEditor(null))
            {
                if (form.ShowDialog(MainFormInstance.MainForm) != DialogResult.OK)
                {
                    return;
                }

                LoadData();
            }
        }

        /// <summary>
        /// Удалить или восстановить выделенные внешние продукты.
        /// </summary>
        private void DeleteOrRestoreSelectedOuterProducts(bool restore = false)
        {
            if (!NomenclatureHelper.CanEditNomenclature(ProductType.OUTER))
            {
                return;
            }

            // Keeps only rows whose Deleted value equals restore. For example, with three selected
            // rows of which one is deleted, delete acts on the two live rows and restore on the
            // one deleted row; an empty result returns silently.
            var records = gridView.GetSelectedRecords<OuterProductGridItem>().Where(product => product.Deleted == restore).ToList();
            if (records.IsEmpty())
            {
                return;
            }

            var products = records.Select(record => record.Product).ToList();
            // Only products change here, so an empty group list is passed to the service.
            var groups = new List<ProductGroup>(0);
            if (restore)
            {
                // Restoring runs without a confirmation prompt, unlike deletion below.
                new AsyncCallHelper().Call(ServiceClientFactory.ProductsService.UndeleteProductsAndGroups(products, groups, false));
            }
            else
            {
                var result = GuiUtil.ShowYesCancelMessageBox(this, Resources.DeleteOuterProductMessageText);
                // Cancel leaves everything untouched and skips the reload.
                if (result == DialogResult.Cancel)
                {
                    return;
                }

                new AsyncCallHelper().Call(ServiceClientFactory.ProductsService.DeleteProductsAndGroups(products, groups));
            }

            LoadData();
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            KeyEventArgs keyArgs = KeyMessagesTrapper.ConvertMessageToKeyArg(m, ModifierKeys);
            if ((keyArgs != null) && gridControl.Focused)
            {
                // Only while the grid has focus: Enter edits the focused row and Delete deletes;
                // there is no key for restore. The base call below still runs, so the keys keep
                // their normal handling.
                switch (keyArgs.KeyCode)
                {
                    case Keys.Return:
                        EditFocusedOuterProduct();
                        break;
                    case Keys.Delete:
                        DeleteOrRestoreSelectedOuterProducts();
                        break;
                }
            }
            return base.ProcessKeyPreview(ref m);
        }

        private void UpdateButtons()
        {
            // Delete and restore buttons are not set here; gridView_SelectionChanged enables them
            // from both permission and the selected rows.
            var doingOuterProductModifications = NomenclatureHelper.CanEditNomenclature(ProductType.OUTER);

            buttonCreate.Enabled = doingOuterProductModifications;
            buttonEdit.Enabled = doingOuterProductModifications;
            barButtonItemEdit.Enabled = doingOuterProductModifications;
            barButtonItemDelete.Enabled = barButtonItemRestore.Enabled = doingOuterProductModifications;
        }

        private void SupplierProductsGrid_Load(object sender, EventArgs e)
        {
            // Column visibility can differ from the checkbox's default once a grid layout is
            // restored. When they already match, setting Checked would not raise CheckedChanged,
            // so the filter is applied directly; otherwise setting Checked raises CheckedChanged,
            // which applies it.
            if (checkEditShowDeleted.Checked == columnDeleted.Visible)
            {
                SetColumnsFilter();
            }
            else
            {
                checkEditShowDeleted.Checked = columnDeleted.Visible;
            }
        }

        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            SetColumnsFilter();
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var records = gridView.GetSelectedRecords<OuterProductGridItem>().ToArray();

            // With nothing selected, as on a right-click over an unselected row, the focused row
            // is selected so the menu reflects it.
            if (records.IsEmpty())
            {
                gridView.SelectRow(gridView.FocusedRowHandle);
                records = gridView.GetSelectedRecords<OuterProductGridItem>().ToArray();
            }

            // Each item is shown only when at least one selected row can take that action; a mixed
            // selection shows both.
            barButtonItemDelete.Visibility = (records.Any(record => !record.Deleted) ? BarItemVisibility.Always : BarItemVisibility.Never);
            barButtonItemRestore.Visibility = (records.Any(record => record.Deleted) ? BarItemVisibility.Always : BarItemVisibility.Never);

            popupMenu.ShowPopup(Control.MousePosition);
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            CreateOuterProduct();
        }

        private void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateOuterProduct();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            EditFocusedOuterProduct();
        }

        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditFocusedOuterProduct();
        }

        private void gridControl_RowDoubleClicked(object sender, int rowIndex)
        {
            EditFocusedOuterProduct();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteOrRestoreSelectedOuterProducts();
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteOrRestoreSelectedOuterProducts();
        }

        private void buttonRestore_Click(object sender, EventArgs e)
        {
            DeleteOrRestoreSelectedOuterProducts(true);
        }

        private void barButtonItemRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteOrRestoreSelectedOuterProducts(true);
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var records = gridView.GetSelectedRecords<OuterProductGridItem>().ToArray();
            var showDelete = NomenclatureHelper.CanEditNomenclature(ProductType.OUTER);
            // Each button needs edit permission and at least one selected row in the matching
            // state; with no selection both are disabled.
            buttonDelete.Enabled = showDelete && records.Any(record => !record.Deleted);
            buttonRestore.Enabled = showDelete && records.Any(record => record.Deleted);
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = gridView.GetRow<OuterProductGridItem>(e.RowHandle);

            // Only the number, name and EGAIS code columns get the StrikeOutDeletable styling; the
            // HTML supplier and native-product columns and the Deleted column are left as they
            // are.
            if (e.Column.In(columnNum, columnName, columnEgaisCode))
            {
                e.StrikeOutDeletable(row);
            }
        }
    }
}
