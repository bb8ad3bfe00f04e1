using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using GuiResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.BrdCustomers
{
    /// <summary>
    /// List control with add, edit and delete/restore actions over an IAddEditBrdController.
    /// </summary>
    public class AddEditBrdControl : UserControl
    {
        protected readonly BindingSource bindingSource = new BindingSource();
        protected readonly BrdPanel brdPanel = new BrdPanel();
        private readonly IAddEditBrdController brdController;
        private readonly SimpleButton buttonAdd = new SimpleButton();
        private readonly SimpleButton buttonEdit = new SimpleButton();
        private readonly SimpleButton buttonDelete = new SimpleButton();

        public AddEditBrdControl()
        {
        }

        public AddEditBrdControl(IAddEditBrdController controller)
        {
            brdController = controller;
        }

        protected virtual IList Records
        {
            get { return null; }
        }

        protected virtual BrarovoGrid BrarovoGrid
        {
            get { return null; }
        }

        protected virtual GridColumn ColumnDeleted
        {
            get { return null; }
        }

        protected GridView View
        {
            get { return (GridView)BrarovoGrid.MainView; }
        }

        protected virtual bool AllowAddNewRow
        {
            get { return true; }
        }

        public virtual void InitializeControl()
        {
            buttonAdd.Text = GuiResources.Add;
            buttonEdit.Text = GuiResources.Edit;
            buttonAdd.Click += (s, e) => { if (brdController.AddRecord(string.Empty)) UpdateView(); };
            buttonEdit.Click += (s, e) => EditFocused();
            buttonDelete.Click += (s, e) => DeleteOrRestoreFocused();
            brdPanel.AddActionButton(buttonAdd);
            brdPanel.AddActionButton(buttonEdit);
            brdPanel.AddActionButton(buttonDelete);
            brdPanel.FilterChanged += (s, e) => View.RefreshData();
            Controls.Add(brdPanel);
            View.FocusedRowChanged += (s, e) => UpdateActionsState();
            View.CustomDrawCell += (s, e) => OnCustomDrawCell(e);
            View.DoubleClick += (s, e) => EditFocused();
            UpdateActionsState();
        }

        public void LoadData()
        {
            brdController.UpdateRepository();
            UpdateView();
        }

        public void UpdateView()
        {
            brdController.FillRecords(Records);
            bindingSource.ResetBindings(false);
            UpdateActionsState();
        }

        protected virtual void UpdateActionsState()
        {
            var record = View.GetFocusedRow<BrdListRecord>();
            buttonAdd.Enabled = AllowAddNewRow;
            buttonEdit.Enabled = record != null && !record.IsDeleted;
            buttonDelete.Text = record != null && record.IsDeleted ? GuiResources.Restore : GuiResources.Delete;
            buttonDelete.Enabled = AllowDeleteOrRestoreRecord(record);
        }

        protected virtual bool AllowDeleteOrRestoreRecord(BrdListRecord record)
        {
            return record != null;
        }

        /// <summary>
        /// Deleted rows are drawn grey and struck out.
        /// </summary>
        protected virtual void OnCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            var row = View.GetRow<BrdListRecord>(e.RowHandle);
            if (row != null && row.IsDeleted)
            {
                e.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            }
        }

        protected virtual void OnBeforeExcelExport()
        {
        }

        protected virtual void OnAfterExcelExport()
        {
        }

        protected BrdGridColumns Columns()
        {
            return new BrdGridColumns(View);
        }

        protected virtual string ConfirmElementDeletionMessage()
        {
            return GuiResources.Delete;
        }

        private void EditFocused()
        {
            var record = View.GetFocusedRow<BrdListRecord>();
            if (record != null && !record.IsDeleted && brdController.EditRecord(record.Id))
            {
                UpdateView();
            }
        }

        private void DeleteOrRestoreFocused()
        {
            var record = View.GetFocusedRow<BrdListRecord>();
            if (!AllowDeleteOrRestoreRecord(record))
            {
                return;
            }
            if (!record.IsDeleted && GuiUtil.ShowYesNoMessageBox(this, ConfirmElementDeletionMessage()) != DialogResult.Yes)
            {
                return;
            }
            if (brdController.SetDeleted(record.Id, !record.IsDeleted))
            {
                UpdateView();
            }
        }
    }
}
