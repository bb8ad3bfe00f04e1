/*
 * A user control that lists outer economic activity nomenclature codes in a grid and lets the user
 * add, edit, group-edit, delete or restore them. The data and operations sit in
 * OuterEconomicActivityNomenclatureControlModel. The control forwards button and grid events to
 * the model and reacts to its Changed event by refreshing the grid or showing the Deleted column.
 * Button states and the delete/restore caption follow the focused row, and group edit follows the
 * multi-row selection. LoadData and the refresh button both reload through model.Update.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using JetBrains.Annotations;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.NomenclatureManagement.Properties;
using Brarovo.Framework.Data;
using DevExpress.XtraGrid.Views.Base;

namespace Brarovo.UI.NomenclatureManagement {
    public partial class OuterEconomicActivityNomenclatureControl : DevExpress.XtraEditors.XtraUserControl {
        private readonly OuterEconomicActivityNomenclatureControlModel model;

        public OuterEconomicActivityNomenclatureControl() {
            InitializeComponent();
            // At design time the constructor stops after building the controls, so model stays
            // null and nothing is bound or subscribed.
            if (VsHelper.IsDesigntime)
                return;

            model = new OuterEconomicActivityNomenclatureControlModel();
            model.Changed += model_Changed;
            // Entity notifications for OuterEconomicActivityNomenclatureCode are routed to
            // model.EntityUpdated and registered against this control.
            EntityEventHelper.SubscribeEntityListener<OuterEconomicActivityNomenclatureCode>(this, model.EntityUpdated);

            // The grid is bound once to model.Items; later item changes reach it through
            // RefreshDataSource in model_Changed rather than by rebinding.
            gridOuterEconomicActivityNomenclature.DataSource = model.Items;
            // Sets the starting button state from the focused row, which may be none.
            UpdateButtons();
        }

        public OuterEconomicActivityNomenclatureControlModel Model => model;

        /// <summary>
        /// Turns each model change kind into one UI update; any other value throws
        /// BrarovoException.
        /// </summary>
        private void model_Changed(object sender, EventArgs<OuterEconomicActivityNomenclatureControlModelChangeType> e) {
            switch (e.Value) {
                case OuterEconomicActivityNomenclatureControlModelChangeType.Items:
                    gridOuterEconomicActivityNomenclature.RefreshDataSource();
                    return;
                case OuterEconomicActivityNomenclatureControlModelChangeType.ShowDeleted:
                    columnDeleted.Visible = model.ShowDeleted;
                    return;
                default:
                    throw new BrarovoException("Unknown OuterEconomicActivityNomenclatureControlModelChangeType: " + e.Value);
            }
        }
        private void buttonAdd_Click(object sender, EventArgs e) => AddOrEditOuterEconomicActivityProduct(null);

        private void buttonEdit_Click(object sender, EventArgs e) => EditSelectedOuterEconomicActivityProduct();

        private void buttonDeleteOrRestore_Click(object sender, EventArgs e) {
            var selectedProduct = SelectedOuterEconomicActivityProduct;
            if (selectedProduct != null) {
                // The second argument is true here; the caption on this button comes from
                // model.DeleteOrRestoreText for the same focused row.
                model.DeleteOrRestoreOuterEconomicActivityProduct(selectedProduct, true);
                // Recomputed right after the call so the caption and enabled state match the row
                // again.
                UpdateButtons();
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e) => LoadData();

        /// <summary>
        /// Flips model.ShowDeleted rather than copying the check box value; model_Changed handles
        /// ShowDeleted by setting columnDeleted.Visible.
        /// </summary>
        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e) => model.ShowDeleted = !model.ShowDeleted;

        private void gridViewOuterEconomicActivityNomenclature_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
            var item = gridViewOuterEconomicActivityNomenclature.GetRow<OuterEconomicActivityNomenclatureCode>(e.RowHandle);
            e.StrikeOutDeletable(item);
        }

        private void gridViewOuterEconomicActivityNomenclature_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e) {
            UpdateButtons();
        }

        private void gridViewOuterEconomicActivityNomenclature_RowDoubleClicked(object sender, int rowIndex) => EditSelectedOuterEconomicActivityProduct();

        private void UpdateButtons() {
            // Edit and delete/restore share one condition: a focused row must exist.
            buttonEdit.Enabled = buttonDeleteOrRestore.Enabled = SelectedOuterEconomicActivityProduct != null;
            buttonDeleteOrRestore.Text = model.DeleteOrRestoreText(SelectedOuterEconomicActivityProduct);
        }

        public void LoadData() => model.Update();

        /// <summary>
        /// ToList takes one snapshot of the selected records, so the Count check and the group
        /// dialog see a fixed collection.
        /// </summary>
        private ICollection<OuterEconomicActivityNomenclatureCode> MultipleSelectedProducts => gridViewOuterEconomicActivityNomenclature.GetSelectedRecords<OuterEconomicActivityNomenclatureCode>().ToList();
        private OuterEconomicActivityNomenclatureCode SelectedOuterEconomicActivityProduct => gridViewOuterEconomicActivityNomenclature.GetFocusedRow<OuterEconomicActivityNomenclatureCode>();

        /// <summary>
        /// A null product means adding and picks the add title. The dialog gets product by ref, and
        /// the model receives the resulting product only when ShowDialog returns true.
        /// </summary>
        private void AddOrEditOuterEconomicActivityProduct([CanBeNull] OuterEconomicActivityNomenclatureCode product) {
            var title = product == null
                ? Resources.OuterEconomicActivityProductAdd
                : Resources.OuterEconomicActivityProductEdit;

            if (!OuterEconomicActivityProductDialog.ShowDialog(MainFormInstance.MainForm, title, ref product))
                return;
            model.AddOrEditOuterEconomicActivityProduct(product);
        }

        /// <summary>
        /// The model's UpdateGroupCodes receives the same collection the dialog was shown, and only
        /// when the dialog returns true.
        /// </summary>
        private void GroupUpdateCodes(ICollection<OuterEconomicActivityNomenclatureCode> codes) {
            if (OuterEconomicActivityProductGroupEditDialog.ShowDialog(this, codes)) {
                model.UpdateGroupCodes(codes);
            }
        }

        private void EditSelectedOuterEconomicActivityProduct() {
            if (SelectedOuterEconomicActivityProduct != null)
                AddOrEditOuterEconomicActivityProduct(SelectedOuterEconomicActivityProduct);
        }

        private void buttonGroupEdit_Click(object sender, EventArgs e) => GroupUpdateCodes(MultipleSelectedProducts);

        /// <summary>
        /// Group edit needs at least two selected rows; with one selected row Count is 1 and the
        /// button is disabled.
        /// </summary>
        private void gridViewOuterEconomicActivityNomenclature_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) => buttonGroupEdit.Enabled = MultipleSelectedProducts.Count > 1;
    }
}
