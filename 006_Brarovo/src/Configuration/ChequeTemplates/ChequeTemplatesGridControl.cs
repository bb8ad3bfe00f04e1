/*
 * Shows the cheque templates in a grid and binds the bill header, bill footer and report header
 * memos to the same ChequeTemplatesData. Grid buttons, context menu items and double-click all
 * route through the controller to add, update, delete or restore records, with edits made in a
 * modal ChequeTemplateForm. A ListChanged event on either binding source marks the data as unsaved
 * and enables Save and Discard. A successful save clears that state, and Discard reloads the data
 * from the controller. SetData must run before the grid filters rows, because the filter handler
 * indexes into chequeTemplatesData.
 */
using Brarovo.UI.Common.Helpers;
using Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm;
using Brarovo.Configuration.ChequeTemplates.ChequeTemplateEditForm.ChequeTemplateGallery.ChequeTemplateGalleryRepository;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.XmlSerialization;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Brarovo.Configuration.ChequeTemplates
{
    internal partial class ChequeTemplatesGridControl : DevExpress.XtraEditors.XtraUserControl, ICheckForClose
    {
        /// <summary>
        /// Set only by the public constructor; every add, edit, delete, save and reload goes
        /// through it.
        /// </summary>
        private readonly ChequeTemplatesController controller;
        private readonly IChequeTemplateGalleryRepository galleryRemoteRepository = new RemoteChequeTemplateGalleryRepository();
        private ChequeTemplatesData chequeTemplatesData;
        /// <summary>
        /// Set by any ListChanged on either binding source, cleared by SetData and by a successful
        /// save, and read by CheckForClose.
        /// </summary>
        private bool isChanged;
        private readonly IImageHelper imageHelper = new Brarovo.Common.Ui.Helpers.RasterImageHelper();

        /// <summary>
        /// These context menu items mirror the Create, Edit and Delete buttons; the Delete item's
        /// caption and enabled state are kept in step with buttonDelete by
        /// UpdateDeleteActionsState.
        /// </summary>
        private readonly ToolStripMenuItem itemDelete = new ToolStripMenuItem(Brarovo.GuiCommon.Properties.Resources.Delete);
        private readonly ToolStripMenuItem itemEdit = new ToolStripMenuItem(Brarovo.GuiCommon.Properties.Resources.Edit);
        private readonly ToolStripMenuItem itemAdd = new ToolStripMenuItem(Brarovo.GuiCommon.Properties.Resources.Add);
        
        /// <summary>
        /// Wires the binding and menu events once. The public constructor chains here, so every
        /// instance gets the same wiring.
        /// </summary>
        private ChequeTemplatesGridControl()
        {
            InitializeComponent();

            bindingSourceData.ListChanged += bindingSourceData_ListChanged;
            bindingSourceRecords.ListChanged += bindingSourceRecords_ListChanged;
            bindingSourceRecords.CurrentChanged += bindingSourceRecords_CurrentChanged;

            itemDelete.Click += itemDelete_Click;
            itemEdit.Click += itemEdit_Click;
            itemAdd.Click += itemAdd_Click;

            // Fills the format placeholder in the group caption loaded from resources.
            groupControlReposrtSettings.Text = String.Format(groupControlReposrtSettings.Text, "braratroFront");
            brarovoGridTemplates.ContextMenuItems.AddRange(new ToolStripItem[] { itemAdd, itemEdit, itemDelete });
        }
        public ChequeTemplatesGridControl(ChequeTemplatesController controller)
            : this()
        {
            this.controller = controller;
        }

        /// <summary>
        /// Throws on null. Otherwise it rebinds both sources and then clears the unsaved state,
        /// because changing a BindingSource's DataSource raises ListChanged, which would otherwise
        /// mark freshly loaded data as changed.
        /// </summary>
        public void SetData(ChequeTemplatesData chequeTemplatesData)
        {
            if (chequeTemplatesData == null)
                throw new ArgumentNullException("chequeTemplatesData");
           
            this.chequeTemplatesData = chequeTemplatesData;
            // Mono's BindingSource drops the data member the designer gives before the data source and
            // would list the data itself: the records are bound themselves, first.
            this.bindingSourceRecords.DataSource = chequeTemplatesData.Records;
            this.bindingSourceData.DataSource = chequeTemplatesData;
            CancelChanged();
        }

        /// <summary>
        /// The chained assignment keeps both buttons and the flag in agreement; CancelChanged below
        /// is its exact inverse.
        /// </summary>
        private void Changed()
        {
            buttonSaveProps.Enabled = buttonDiscardProps.Enabled = isChanged = true;
        }

        private void CancelChanged()
        {
            buttonSaveProps.Enabled = buttonDiscardProps.Enabled = isChanged = false;
        }

        /// <summary>
        /// Any add, remove or item change in the records list counts as an unsaved change.
        /// </summary>
        private void bindingSourceRecords_ListChanged(object sender, ListChangedEventArgs e)
        {
            Changed();
        }

        private void bindingSourceData_ListChanged(object sender, ListChangedEventArgs e)
        {
            Changed();
        }

        private void itemAdd_Click(object sender, EventArgs e)
        {
            AddRecord();
        }

        private void itemEdit_Click(object sender, EventArgs e)
        {
            EditFocusedRecord();
        }

        private void itemDelete_Click(object sender, EventArgs e)
        {
            DeleteOrRestoreFocusedRecord();
        }


        private void buttonCreate_Click(object sender, EventArgs e)
        {
            AddRecord();
        }

        /// <summary>
        /// Sets IsNewChequeTemplate before building the form, which receives the same controller.
        /// The record is added only when the dialog returns OK; cancelling leaves the data
        /// untouched.
        /// </summary>
        private void AddRecord()
        {
            controller.IsNewChequeTemplate = true;

            using (var form = new ChequeTemplateEditForm.ChequeTemplateForm(controller, galleryRemoteRepository, imageHelper))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    var record = form.Record;
                    controller.AddRecord(record);
                }
            }
        }
        
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DeleteOrRestoreFocusedRecord();
        }

        /// <summary>
        /// Does nothing when no row is focused. For the focused record it restores the record if it
        /// is deleted and deletes it otherwise.
        /// </summary>
        private void DeleteOrRestoreFocusedRecord()
        {
            var record = gridViewTemplates.GetFocusedRow() as ChequeTemplateRecord;
            if (record != null)
            {
                if (record.IsDeleted)
                {
                    controller.RestoreRecord(record);
                }
                else
                {
                    controller.DeleteRecord(record);
                }

                // Refreshes the captions only while the record is still current and rows remain.
                // RefreshDataSource then re-runs the row filter, so a just-deleted record vanishes
                // unless deleted rows are shown.
                if (bindingSourceRecords.Current == record && gridViewTemplates.RowCount > 0)
                {
                    UpdateDeleteActionsState(record);
                }

                brarovoGridTemplates.RefreshDataSource();
            }
        }


        private void buttonEdit_Click(object sender, EventArgs e)
        {
            EditFocusedRecord();
        }
        
        /// <summary>
        /// The form edits a deep clone, so cancelling leaves the grid record unchanged. Newlines
        /// are normalized on the original first, so the clone carries them too. On OK the
        /// controller replaces the record by Id.
        /// </summary>
        private void EditFocusedRecord()
        {
            var record = gridViewTemplates.GetFocusedRow() as ChequeTemplateRecord;
            controller.IsNewChequeTemplate = false;
            if (record != null)
            {
                record.Template = record.Template.NormalizeNewLines();
                var recordData = record.DeepClone();
          
                using (var form = new ChequeTemplateEditForm.ChequeTemplateForm(controller, recordData, galleryRemoteRepository, imageHelper))
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        controller.UpdateRecord(record.Id, form.Record);
                        UpdateDeleteActionsState(record);
                    }
                }
            }
        }

        /// <summary>
        /// Hides deleted records while the checkbox is off. Other rows keep Handled false, so the
        /// grid's normal filtering still decides them.
        /// </summary>
        private void gridViewTemplates_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            var record = chequeTemplatesData.Records[e.ListSourceRow];
            if (!checkEditShowDeleted.Checked && record.IsDeleted)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Numbers rows in their displayed order: the list index is mapped to a row handle, so the
        /// row shown third has handle 2 and displays 3.
        /// </summary>
        private void gridViewTemplates_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var rowHandle = gridViewTemplates.GetRowHandle(e.ListSourceRowIndex);

            if (e.Column == colRowNumber)
            {
                e.Value = rowHandle + 1;
            }
        }

        private void gridViewTemplates_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            ChequeTemplateRecord record = gridViewTemplates.GetRow<ChequeTemplateRecord>(e.RowHandle);

            if (record != null)
            {
                e.StrikeOutIf(record.IsDeleted);
            }
        }

        /// <summary>
        /// Re-runs CustomRowFilter so the new checkbox state takes effect immediately.
        /// </summary>
        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            gridViewTemplates.RefreshData();
        }

        /// <summary>
        /// The controller reloads its data, and SetData rebinds it and clears the unsaved state.
        /// </summary>
        private void buttonDiscardProps_Click(object sender, EventArgs e)
        {
            controller.InitializeData();
            SetData(controller.ChequeTemplatesData);
        }

        private void buttonSaveProps_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Returns the controller's result; the unsaved state is cleared only on success, which
        /// lets CheckForClose keep the control open when a save fails.
        /// </summary>
        private bool Save()
        {
            if (controller.SaveData())
            {
                CancelChanged();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Current is null when the list is empty, and then the captions keep their last state.
        /// </summary>
        private void bindingSourceRecords_CurrentChanged(object sender, EventArgs e)
        {
            var record = (ChequeTemplateRecord)bindingSourceRecords.Current;
            if (record != null)
            {
                UpdateDeleteActionsState(record);
            }
        }

        /// <summary>
        /// Shows Restore for a deleted record and Delete otherwise. The main template cannot be
        /// deleted, so both the button and the menu item are disabled for it.
        /// </summary>
        private void UpdateDeleteActionsState(ChequeTemplateRecord record)
        {
            var caption = record.IsDeleted ? Brarovo.GuiCommon.Properties.Resources.Restore : Brarovo.GuiCommon.Properties.Resources.Delete;
            buttonDelete.Text = caption;
            itemDelete.Text = caption;

            buttonDelete.Enabled = itemDelete.Enabled = !record.IsMain;
        }

        private void gridViewTemplates_DoubleClick(object sender, EventArgs e)
        {
            EditFocusedRecord();
        }


        /// <summary>
        /// Returning true allows the close. Yes closes only if the save succeeds, No closes without
        /// saving, and Cancel or any other answer keeps the control open.
        /// </summary>
        public bool CheckForClose()
        {
            if (!isChanged)
            {
                return true;
            }

            var result = GuiUtil.ShowYesNоCancelMessageBox(this, Resources.ChequeTemplatesGridControl_SaveChangesMessage);

            switch (result)
            {
                case DialogResult.Yes:
                    {
                        return Save();
                    }
                case DialogResult.No:
                    {
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }
    }
}
