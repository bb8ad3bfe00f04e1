/*
 * Shows product item categories in a read-only grid and lets the user add, edit, delete and
 * restore them. The grid is bound once to categoryList, and UpdateData refills that list from
 * EntityManager and refreshes the grid. New and edited records go through a modal
 * ProductItemCategoryEditor, and delete or restore goes through a products service call. Both
 * paths reload the data only when they succeed. The show-deleted check box decides both which
 * records are loaded and whether the Deleted column is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using StringNumbersComparer = Brarovo.Data.StringNumbersComparer;

namespace Brarovo.UI
{
    public partial class ProductItemCategoryManager : XtraUserControl
    {
        /// <summary>
        /// The grid stays bound to this one list instance, so UpdateData changes its contents in
        /// place instead of assigning a new list.
        /// </summary>
        private readonly IList<ProductItemCategory> categoryList = new List<ProductItemCategory>();
        public ProductItemCategoryManager()
        {
            InitializeComponent();
            // In the designer, binding and data loading are skipped, so no entity or service
            // access happens there.
            if (Brarovo.Common.VsHelper.IsDesigntime)
            {
                return;
            }
            gridMain.DataSource = categoryList;
            UpdateData();
        }

        private bool ShowDeletedRecords
        {
            get { return checkEditShowDeleted.Checked; }
        }

        /// <summary>
        /// With no argument the editor is opened without a category, which is how the New button
        /// and Ctrl+N work. The grid is reloaded only when the dialog ends with OK, so Cancel
        /// leaves it untouched.
        /// </summary>
        private void AddOrEditRecord(ProductItemCategory category=null)
        {
            using (var productItemCategoryEditor = new ProductItemCategoryEditor(category))
            {
                productItemCategoryEditor.ShowDialog();
                if (productItemCategoryEditor.DialogResult == DialogResult.OK)
                {
                    UpdateData();
                }
            }
        }

        /// <summary>
        /// Passing true marks the category deleted and false restores it. The grid is reloaded only
        /// when AsyncCallHelper.Call reports success.
        /// </summary>
        private void DeleteRestoreRecord(ProductItemCategory productItemCategory, bool delete)
        {
            var serviceCall = ServiceClientFactory.ProductsService.SetDeletedItemCategory(productItemCategory, delete);

            var asyncCallHelper = new Common.AsyncCallHelper();
            if(asyncCallHelper.Call(serviceCall))
            {
                UpdateData();
            }
        }

        private void UpdateData()
        {
            // The same StringNumbersComparer also drives the custom sort of the Code column, so
            // the loaded order matches the order you get by sorting on that header.
            var categories = (ShowDeletedRecords ? EntityManager.INSTANCE.GetAll<ProductItemCategory>() : EntityManager.INSTANCE.GetAllNotDeleted<ProductItemCategory>()).OrderBy(category => category.Code, new StringNumbersComparer());

            categoryList.Set(categories);
            // The refresh is needed because a plain List raises no change notifications for the
            // grid to react to.
            gridMain.RefreshDataSource();
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            var args = KeyMessagesTrapper.ConvertMessageToKeyArg(m, ModifierKeys);
            if (args != null && args.Control)
            {
                switch (args.KeyCode)
                {
                    case Keys.I:
                        checkEditShowDeleted.Checked = !checkEditShowDeleted.Checked;
                        break;
                    case Keys.N:
                        AddOrEditRecord();
                        break;
                }
            }
            return base.ProcessKeyPreview(ref m);
        }

        private void SimpleButtonNew_Click(object sender, EventArgs e)
        {
            AddOrEditRecord();
        }

        private void UpdateButton_Click(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void GridViewMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var category = gridViewMain.GetRow<ProductItemCategory>(e.RowHandle);
            e.StrikeOutDeletable(category);
        }

        /// <summary>
        /// Only the Code column has custom SortMode. The list source indices point straight into
        /// categoryList. Other columns keep the default sort because Handled stays false.
        /// </summary>
        private void GridViewMain_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (Equals(e.Column, columnCode))
            {
                e.Result = new StringNumbersComparer().Compare(categoryList[e.ListSourceRowIndex1].Code, categoryList[e.ListSourceRowIndex2].Code);
                e.Handled = true;
            }
        }

        private void GridMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var hit = gridViewMain.CalcHitInfo(e.Location);
            if (hit == null)
            {
                return;
            }
            if (hit.InRowCell)
            {
                var category = gridViewMain.GetRow<ProductItemCategory>(hit.RowHandle);
                if (category == null)
                {
                    return;
                }
                AddOrEditRecord(category);
            }
        }

        /// <summary>
        /// The popup opens only for a right click on a row cell. The click point is converted to
        /// screen coordinates because ShowPopup expects them.
        /// </summary>
        private void GridMain_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            var hitInfo = gridViewMain.CalcHitInfo(e.Location);
            if ((hitInfo == null) || (!hitInfo.InRowCell))
                return;

            var pnt = gridMain.PointToScreen(e.Location);
            popupActions.ShowPopup(pnt);
        }

        /// <summary>
        /// Cancels the menu when no row is focused. System categories get neither Delete nor
        /// Restore, and otherwise exactly one of the two is shown, depending on Deleted.
        /// </summary>
        private void PopupActions_BeforePopup(object sender, CancelEventArgs e)
        {
            var category = gridViewMain.GetFocusedRow<ProductItemCategory>();
            if (category == null)
            {
                e.Cancel = true;
                return;
            }

            barButtonDelete.Visibility = ControlExtensions.ToBarItemVisibility(!category.System && (!category.Deleted));
            barButtonRestore.Visibility = ControlExtensions.ToBarItemVisibility(!category.System && category.Deleted);
        }

        /// <summary>
        /// Delete toggles the state of a non-system category. A row that is already deleted, which
        /// is visible only while deleted records are shown, is restored.
        /// </summary>
        private void GridMain_KeyDown(object sender, KeyEventArgs e)
        {
            var category = gridViewMain.GetFocusedRow() as ProductItemCategory;
            if (category != null)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        AddOrEditRecord(category);
                        break;
                    case Keys.Delete:
                        if (!category.System)
                        {
                            DeleteRestoreRecord(category, !category.Deleted);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The Deleted column is shown only while deleted records are loaded.
        /// </summary>
        private void CheckEditShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            columnIsDeleted.Visible = checkEditShowDeleted.Checked;
            UpdateData();
        }

        private void BarButtonEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var category = gridViewMain.GetFocusedRow() as ProductItemCategory;
            if (category != null)
            {
                AddOrEditRecord(category);
            }
        }

        private void BarButtonDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var category = gridViewMain.GetFocusedRow() as ProductItemCategory;
            if (category != null)
            {
                DeleteRestoreRecord(category, true);
            }
        }

        private void BarButtonRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var category = gridViewMain.GetFocusedRow() as ProductItemCategory;
            if (category != null)
            {
                DeleteRestoreRecord(category, false);
            }
        }
    }
}
