/*
 * Edits a product scale's name and its ordered list of sizes in a modal dialog. The static entry
 * points wrap the scale in a ProductScaleDialogModel and show the form. On OK they convert the
 * model back to an entity and send it to the products service. The form reads the grid selection,
 * passes each command to the model, and refreshes the grid and the enabled state of the commands
 * whenever the model raises SizesChanged. The side buttons and the row context menu items share
 * the same handlers, so both paths go through the same Can* checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class ProductScaleDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds all editing state. It stays null when the form is built at design time.
        /// </summary>
        private readonly ProductScaleDialogModel model;
        /// <summary>
        /// Created once and reused for every row popup. UpdateCommands sets their enabled state,
        /// and for this item its caption.
        /// </summary>
        private readonly DXMenuItem menuItemDeleteOrRestore = new DXMenuItem();
        private readonly DXMenuItem menuItemMoveUp = new DXMenuItem(Resources.ProductScaleDialogMoveUp) { BeginGroup = true };
        private readonly DXMenuItem menuItemMoveDown = new DXMenuItem(Resources.ProductScaleDialogMoveDown);

        internal ProductScaleDialog(ProductScaleDialogModel model)
            : this()
        {
            // At design time only InitializeComponent runs, so no model is bound and no handlers
            // are wired.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            this.model = model;
            this.model.SizesChanged += model_SizesChanged;
            menuItemMoveUp.Click += MoveSelectionUp;
            menuItemMoveDown.Click += MoveSelectionDown;
            menuItemDeleteOrRestore.Click += DeleteOrRestoreSelection;

            textEditScaleName.Text = model.Name;
            checkEditShowDeleted.Checked = model.ShowDeletedSizes;
            gridSizes.DataSource = model.Sizes;
            // Runs after the grid is bound to the sizes. gridViewSizes_CellValueChanged repeats
            // this call after each edit.
            model.AddEmptyRow();
        }

        private ProductScaleDialog()
        {
            InitializeComponent();
        }

        public static ProductScaleWithSizes AddProductScale()
        {
            return ShowDialog(new ProductScaleWithSizes(), Resources.ProductScaleDialogAddCaption);
        }

        public static ProductScaleWithSizes EditProductScale(ProductScaleWithSizes dto)
        {
            return ShowDialog(dto, string.Format(Resources.ProductScaleDialogEditCaption, dto.Scale.NameLocal));
        }

        /// <summary>
        /// Returns null when the user cancels or when the service call fails. The entity is built
        /// only after OK, which buttonOk_Click sets only once validation passes.
        /// </summary>
        private static ProductScaleWithSizes ShowDialog(ProductScaleWithSizes scaleWithSizes, string dialogText)
        {
            var model = new ProductScaleDialogModel(scaleWithSizes);
            using (var dialog = new ProductScaleDialog(model) {Text = dialogText})
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                var result = model.ToEntity();
                var call = ServiceClientFactory.ProductsService.CreateOrUpdateProductScale(
                    new ByValue<ProductScale>(result.Scale),
                    result.Sizes.Select(size => new ByValue<ProductSize>(size)).ToList());

                return (new AsyncCallHelper().Call(call)) ? result : null;
            }
        }

        /// <summary>
        /// Drops rows that resolve to null and rows flagged IsFake, so they never count toward the
        /// Can* checks or the commands.
        /// </summary>
        private ICollection<ProductScaleDialogSizeModel> GetSelectedSizes()
        {
            return gridViewSizes.GetSelectedRows()
                .Select(rowHandle => gridViewSizes.GetRow<ProductScaleDialogSizeModel>(rowHandle))
                .Where(size => size != null && !size.IsFake)
                .ToList();
        }

        private string DeleteOrRestoreText
        {
            get
            {
                var selectedSizes = GetSelectedSizes();
                // Restore is offered only when the selection is non-empty and every size is
                // deleted. With two deleted sizes and one live size the caption reads Delete, but
                // CanDeleteOrRestoreSelection is false.
                if (!selectedSizes.Any() || !selectedSizes.All(size => size.IsDeleted))
                {
                    return Brarovo.GuiCommon.Properties.Resources.Delete;
                }

                return Brarovo.GuiCommon.Properties.Resources.Restore;
            }
        }

        private bool CanDeleteOrRestoreSelection
        {
            get
            {
                var selectedSizes = GetSelectedSizes();
                // An empty selection gives 0 distinct values and a mixed selection gives 2. Both
                // yield false, so only a non-empty selection of a single deleted state qualifies.
                return selectedSizes.Select(size => size.IsDeleted).Distinct().Count() == 1;
            }
        }

        private bool CanMoveSelectionUp
        {
            get
            {
                var selectedSizes = GetSelectedSizes();
                // Moving needs exactly one real row selected, and the model decides whether its
                // position allows the move.
                return (selectedSizes.Count == 1) && model.CanMoveUp(selectedSizes.Single());
            }
        }

        private bool CanMoveSelectionDown
        {
            get
            {
                var selectedSizes = GetSelectedSizes();
                return (selectedSizes.Count == 1) && model.CanMoveDown(selectedSizes.Single());
            }
        }

        private void UpdateCommands()
        {
            // Each button and its menu item get the same value, so the two paths always agree.
            menuItemMoveUp.Enabled = buttonMoveUp.Enabled = CanMoveSelectionUp;
            menuItemMoveDown.Enabled = buttonMoveDown.Enabled = CanMoveSelectionDown;
            menuItemDeleteOrRestore.Caption = buttonDelete.Text = DeleteOrRestoreText;
            buttonDelete.Enabled = menuItemDeleteOrRestore.Enabled = CanDeleteOrRestoreSelection;
        }

        private void DeleteOrRestoreSelection(object sender, EventArgs e)
        {
            // The handlers re-check the condition, so a click on a stale enabled control does
            // nothing.
            if (!CanDeleteOrRestoreSelection)
            {
                return;
            }

            var selectedSizes = GetSelectedSizes();
            // Every size in the selection shares one IsDeleted state here, so checking all of them
            // picks the single action.
            if (selectedSizes.All(size => size.IsDeleted))
            {
                model.RestoreSizes(selectedSizes);
                return;
            }

            model.DeleteSizes(selectedSizes);
        }

        private void MoveSelectionUp(object sender, EventArgs e)
        {
            if (!CanMoveSelectionUp)
            {
                return;
            }

            var size = GetSelectedSizes().Single();
            model.MoveUp(size);
            // Reselects by the size object, because the move changed its row position.
            gridViewSizes.SelectRow(size);
        }

        private void MoveSelectionDown(object sender, EventArgs e)
        {
            if (!CanMoveSelectionDown)
            {
                return;
            }

            var size = GetSelectedSizes().Single();
            model.MoveDown(size);
            gridViewSizes.SelectRow(size);
        }

        private void model_SizesChanged(object sender, EventArgs<bool> e)
        {
            // When e.Value is true the data source is rebound, which loses focus and selection.
            // Focus is saved and restored by row handle, so after a reorder the same position
            // stays focused, not the same size. Both branches refresh and update the commands.
            if (e.Value)
            {
                var rowHandle = gridViewSizes.FocusedRowHandle;
                var column = gridViewSizes.FocusedColumn;

                gridSizes.DataSource = model.Sizes;

                gridViewSizes.FocusedRowHandle = rowHandle;
                gridViewSizes.FocusedColumn = column;
                gridViewSizes.ClearSelection();
                gridViewSizes.SelectRow(rowHandle);
            }

            gridViewSizes.RefreshData();

            UpdateCommands();
        }

        private void gridViewSizes_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            gridViewSizes.RefreshData();
            // Repeats the constructor's AddEmptyRow call after each committed cell edit.
            model.AddEmptyRow();
        }

        private void gridViewSizes_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var size = gridViewSizes.GetRow<ProductScaleDialogSizeModel>(e.RowHandle);
            // When shown, deleted sizes stay in the grid drawn struck out. A null row gets no
            // strikeout.
            e.StrikeOutIf(size?.IsDeleted == true);
        }

        private void gridViewSizes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateCommands();
        }

        private void repositoryItemIsDefault_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the check box at once, so the model sees the change without the user leaving
            // the cell.
            gridViewSizes.PostEditor();
        }

        private void checkEditShowDeleted_EditValueChanged(object sender, EventArgs e)
        {
            // Controls push changes to the model one way. The grid follows through SizesChanged.
            model.ShowDeletedSizes = checkEditShowDeleted.Checked;
        }

        private void textEditScaleName_EditValueChanged(object sender, EventArgs e)
        {
            model.Name = textEditScaleName.Text;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Each failure is listed on its own line prefixed with "- ", and the dialog stays
            // open.
            var validationResults = model.Validate();
            if (validationResults.Any())
            {
                var message = string.Join(Environment.NewLine, validationResults.Select(vr => "- " + vr.ToolTipText));
                GuiUtil.ShowErrorMessage(this, message);
                return;
            }

            // Setting DialogResult closes the modal form and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }

        private void gridViewSizes_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The commands are added only to menus of the row type; other grid menus are left
            // as they are.
            if (e.Menu?.MenuType != GridMenuType.Row)
            {
                return;
            }

            e.Menu.Items.Add(menuItemDeleteOrRestore);
            e.Menu.Items.Add(menuItemMoveUp);
            e.Menu.Items.Add(menuItemMoveDown);
        }
    }
}
