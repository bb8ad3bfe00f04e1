/*
 * Lets the user edit the group locations held by EntityManager in a grid and, on OK, sends the
 * whole list to the setup service. The constructor binds a BindingList of Record wrappers to the
 * grid, fills the Active combo with the yes and no captions, and loads every GroupLocation into a
 * Record. Grid events validate rows, default the Active value of new rows, and allow deletion, by
 * context menu or the Delete key, only of rows added in the grid. On OK each Record writes its
 * edits into its GroupLocation or creates one, and the list goes to UpdateGroupLocation through
 * AsyncCallHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.Framework.Data;
using System.Windows.Forms;
using Brarovo.UI.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
// using Brarovo.Data.Rms; -- names no namespace of the client
using ColumnView=DevExpress.XtraGrid.Views.Base.ColumnView;
using BaseView=DevExpress.XtraGrid.Views.Base.BaseView;
using GridView=DevExpress.XtraGrid.Views.Grid.GridView;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Форма для настройки групп локаций
    /// </summary>
    public sealed partial class GroupLocationForm : XtraForm
    {
        /// <summary>
        /// Grid row object. Active holds a caption string, not a bool. parent is the GroupLocation
        /// the row was loaded from, or null for a row added in the grid.
        /// </summary>
        private sealed class Record
        {
            #region Properties

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public string ID
            {
                get { return id; }
                set { id = value; }
            }

            public string Active
            {
                get { return active; }
                set { active = value; }
            }

            #endregion

            private string name;
            private string id;
            private string active;
            private GroupLocation parent;

            #region Constructors

            public Record()
            {
            }

            public Record(GroupLocation parent)
            {
                this.parent = parent;
                name = parent.NameLocal;
                id = parent.LocationId;
                // A deleted entity shows as No and any other as Yes.
                active = parent.Deleted ? activeNo : activeYes;
            }

            #endregion

            /// <summary>
            /// These captions are both the combo items and the stored values, so all checks on
            /// Active are plain string comparisons against them.
            /// </summary>
            public static string activeYes = Brarovo.GuiCommon.Properties.Resources.YesButtonCaption;
            public static string activeNo = Brarovo.GuiCommon.Properties.Resources.NoButtonCaption;

            public bool IsActive()
            {
                return active == activeYes;
            }

            public bool IsNew()
            {
                return parent == null;
            }

            /// <summary>
            /// On the first call for a new row this creates the entity with a fresh Guid and keeps
            /// it in parent. After that IsNew returns false, and later calls update the same
            /// object.
            /// </summary>
            public GroupLocation GetUpdatedGroupLocation()
            {
                if (parent == null)
                {
                    parent = new GroupLocation(Guid.NewGuid(), new LocalizableValue(name), id);
                }
                else
                {
                    parent.Name = new LocalizableValue(name);
                    parent.LocationId = id;
                }
 
                // Only the exact No caption marks the entity deleted. A null or other value leaves
                // Deleted false, even though IsActive reports false for it.
                parent.Deleted = active == activeNo;

                return parent;
            }
        }

        private readonly BindingList<Record> recordList = new BindingList<Record>();

        public GroupLocationForm()
        {
            InitializeComponent();

            brarovoGridMain.DataSource = recordList;

            columnActive.ColumnEdit = comboBoxActive;
            comboBoxActive.Properties.Items.Add(Record.activeYes);
            comboBoxActive.Properties.Items.Add(Record.activeNo);

            FillData();
        }

        private void OnValidateRow(object sender, ValidateRowEventArgs e)
        {
            // Checks the focused row rather than e.Row.
            var row = (Record) gridMainView.GetRow(gridMainView.FocusedRowHandle);
            if (row != null)
            {
                var isAnyActiveLocal = false;
                // Makes a single pass that compares the row with every other record by reference,
                // checking ID before Name and stopping at the first duplicate. For example, two
                // records with ID "A" give the code error. The active count includes the row
                // itself and is only reached when there are no duplicates, so if every record is
                // No the at-least-one error is set.
                foreach (var record in recordList)
                {
                    if (record.IsActive())
                        isAnyActiveLocal = true;

                    if (!ReferenceEquals(record, row) && record.ID == row.ID)
                    {
                        e.Valid = false;
                        e.ErrorText = Resources.GroupLocationFormCodeMustBeUnique;
                        return;
                    }

                    if (!ReferenceEquals(record, row) && record.Name == row.Name)
                    {
                        e.Valid = false;
                        e.ErrorText = Resources.GroupLocationFormNameMustBeUnique;
                        return;
                    }
                }

                if (!isAnyActiveLocal)
                {
                    e.Valid = false;
                    e.ErrorText = Resources.GroupLocationFormMustBeAtLeastOneLocal;
                }
            }
        }


        private void OnShowingEditor(object sender, CancelEventArgs e)
        {
        }

        private void OnRowUpdated(object sender, RowObjectEventArgs e)
        {
            Record record = e.Row as Record;
            if (record != null)
            {
                // A negative handle is the new-item row placed at the top by the designer
                // settings. An empty Active value, or one that matches neither caption, defaults
                // to Yes.
                if (e.RowHandle < 0)
                {
                    if (string.IsNullOrEmpty(record.Active) || ((record.Active != Record.activeYes) && (record.Active != Record.activeNo)))
                        record.Active = Record.activeYes;
                }
            }
        }

        private void FillData()
        {
            foreach (Data.GroupLocation locationGroup in EntityManager.INSTANCE.GetAll<GroupLocation>())
            {
                recordList.Add(new Record(locationGroup));
            }
            brarovoGridMain.RefreshDataSource();
        }

        void buttonOK_Click(object sender, EventArgs e)
        {
            var updatedGroupLocations = new List<ByValue<GroupLocation>>();

            foreach (var record in recordList)
            {
                // Every record is sent, including unchanged rows and rows set to No.
                updatedGroupLocations.Add( new ByValue<GroupLocation>(record.GetUpdatedGroupLocation()) );
            }

            new AsyncCallHelper(this).Call(ServiceClientFactory.BrarovoSetupService.UpdateGroupLocation(
                updatedGroupLocations));

            DialogResult = DialogResult.OK;                
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;                
        }

        private void OnClickDeleteMenuItem(object sender, EventArgs e)
        {
            DeleteRow();
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Uses the focused row, not the row under the pointer. The hit test only confirms
                // that the click landed on some row.
                var row = gridMainView.FocusedRowHandle;
                if (row >= 0)
                {
                    if (gridMainView.CalcHitInfo(e.X, e.Y).InRow)
                    {
                        // The menu is shown only for rows added in the grid, matching what
                        // DeleteRow will remove.
                        if (((Record)gridMainView.GetRow(gridMainView.FocusedRowHandle)).IsNew())
                        {
                            contextMenuStrip.Show(brarovoGridMain.PointToScreen(e.Location));
                        }
                    }
                }
            }
        }
 
        private void OnProcessGridKey(object sender, KeyEventArgs e)
        {
            // реализуем удаление по клавише Delete.
            if (e.KeyCode == Keys.Delete && !gridMainView.IsEditorFocused)
            {
                // Skipped while an in-cell editor has focus, so that Delete still edits the cell
                // text.
                DeleteRow();
            }
        }

        private void DeleteRow()
        {
            var row = gridMainView.FocusedRowHandle;
            if (row >= 0)
            {
                var record = (Record)gridMainView.GetRow(gridMainView.FocusedRowHandle);
                // Loaded group locations are never removed from the list. They can only be set to
                // No, which marks them Deleted when OK is pressed.
                if (record.IsNew())
                {
                    recordList.Remove(record);
                    gridMainView.RefreshData();
                }
            }
        }
    }
}
