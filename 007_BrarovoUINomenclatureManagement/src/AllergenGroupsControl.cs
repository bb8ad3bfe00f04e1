/*
 * Shows the allergen group list: a grid bound to the model's items, with add, edit,
 * delete-or-restore, refresh and show-deleted controls. User actions go to
 * AllergenGroupsControlModel, and the model answers through its Changed event, which refreshes the
 * grid and buttons or toggles the Deleted column. Entity updates for AllergenGroup are routed to
 * the model too, so changes made elsewhere return by the same path. Rows appear only after
 * LoadData asks the model to update.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class AllergenGroupsControl : XtraUserControl
    {
        private readonly AllergenGroupsControlModel model;

        public AllergenGroupsControl()
        {
            InitializeComponent();

            // In the designer no model is built, so Model stays null and the grid is left unbound.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            model = new AllergenGroupsControlModel();
            // The handler is attached before anything can change the model, since it is the only
            // place that calls RefreshDataSource on the grid.
            model.Changed += model_Changed;

            this.SubscribeEntityListener<AllergenGroup>(model.EntityUpdated);
            gridAllergenGroups.DataSource = model.Items;

            UpdateButtons();
        }


        public AllergenGroupsControlModel Model
        {
            get { return model; }
        }


        /// <summary>
        /// An Items change repaints the grid and re-evaluates the buttons, because the focused
        /// group may be gone or its deleted state may differ. ShowDeleted only shows or hides the
        /// Deleted column, and any other value throws so that a new change type is not silently
        /// ignored.
        /// </summary>
        void model_Changed(object sender, EventArgs<AllergenGroupsControlModelChangeType> e)
        {
            switch (e.Value)
            {
                case AllergenGroupsControlModelChangeType.Items:
                    gridAllergenGroups.RefreshDataSource();
                    UpdateButtons();
                    break;

                case AllergenGroupsControlModelChangeType.ShowDeleted:
                    columnDeleted.Visible = model.ShowDeleted;
                    break;

                default:
                    throw new BrarovoException("Unknown AllergenGroupsControlModelChangeType: " + e.Value);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            AddOrEditAllergenGroup(null);
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            EditSelectedAllergenGroup();
        }

        private void buttonDeleteOrRestore_Click(object sender, EventArgs e)
        {
            var allergenGroup = SelectedAllergenGroup;

            if (allergenGroup == null)
            {
                return;
            }

            // Nothing happens when no row is focused.
            model.DeleteOrRestoreAllergenGroup(allergenGroup, true);
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // Flips the model flag instead of reading the check box, so each CheckedChanged event
            // inverts it once; box and flag agree only if they agree at start.
            model.ShowDeleted = !model.ShowDeleted;
        }

        private void gridViewAllergenGroups_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Each cell gets its row's group so that StrikeOutDeletable can draw deleted groups
            // struck out.
            var allergenGroup = gridViewAllergenGroups.GetRow<AllergenGroup>(e.RowHandle);
            e.StrikeOutDeletable(allergenGroup);
        }

        private void gridViewAllergenGroups_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            UpdateButtons();
        }

        private void gridAllergenGroups_RowDoubleClicked(object sender, int rowIndex)
        {
            EditSelectedAllergenGroup();
        }

        private void UpdateButtons()
        {
            // Edit and delete-or-restore are enabled only while a row is focused; the caption
            // comes from the model for the focused group, which may be null.
            buttonDeleteOrRestore.Enabled =
                buttonEdit.Enabled =
                (SelectedAllergenGroup != null);
            
            buttonDeleteOrRestore.Text = model.DeleteOrRestoreText(SelectedAllergenGroup);
        }

        public void LoadData()
        {
            model.Update();
        }


        private AllergenGroup SelectedAllergenGroup
        {
            get { return gridViewAllergenGroups.GetFocusedRow<AllergenGroup>(); }
        }

        /// <summary>
        /// A null argument means add. The dialog takes the group by ref and may hand back a new or
        /// changed one; when it returns false the model is left untouched.
        /// </summary>
        private void AddOrEditAllergenGroup(AllergenGroup allergenGroup)
        {
            var headerText = (allergenGroup == null) 
                ? Resources.AllergenGroupAdd 
                : Resources.AllergenGroupEdit;
            if (!AllergenGroupDialog.ShowDialog(MainFormInstance.MainForm, headerText, ref allergenGroup))        
            {
                return;
            }

            model.AddOrEditAllergenGroup(allergenGroup);
        }

        private void EditSelectedAllergenGroup()
        {
            // Rereads the focused row, so a double click on empty space with nothing focused does
            // nothing.
            if (SelectedAllergenGroup != null)
            {
                AddOrEditAllergenGroup(SelectedAllergenGroup);
            }
        }
    }
}
