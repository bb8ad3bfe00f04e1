/*
 * Lets the user pick a set of roles from a grid shown in a popup, and mark one selected role as
 * the main role through a radio-style check column. The grid is bound to `records`, a list of
 * `EmployeeRole` wrappers rebuilt from every non-deleted role; administrator roles are removed
 * unless the current user is an administrator. `gridView_SelectionChanged` moves the main flag as
 * rows are selected or deselected. Code that changes the selection itself detaches that handler
 * while it runs and reattaches it in a finally block. `SelectedRolesChanged` is raised when the
 * popup closes with a changed main role or selection, and when `ClearRoles` empties a non-empty
 * selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using JetBrains.Annotations;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common.UserRoles
{
    public partial class UserRolesChooser : XtraUserControl
    {
        /// <summary>
        /// Wraps a role for one grid row and holds its main flag, which is not stored on the role.
        /// Equality and hash use only `Role.Id`, so a fresh wrapper built around the same role
        /// matches the existing row in `SelectRole`.
        /// </summary>
        private sealed class EmployeeRole
        {
            readonly Role role;

            public EmployeeRole(Role role)
            {
                this.role = role;
            }

            public Role Role
            {
                get { return role; }
            }

            public bool IsDeleted {
                get { return role.Deleted; }
            }

            public bool IsMain { get; set; }

            bool Equals(EmployeeRole other)
            {
                if (other == null)
                    return false;
                return Equals(Role.Id, other.Role.Id);
            }

            public override bool Equals(object obj)
            {
                var other = obj as EmployeeRole;
                return other != null && Equals(other);
            }

            public override int GetHashCode()
            {
                return role.Id.GetHashCode();
            }
        }

        /// <summary>
        /// Grid data source; `FillEmployeeRolesList` replaces its contents in place so the binding
        /// set in the constructor stays valid.
        /// </summary>
        readonly IList<EmployeeRole> records = new List<EmployeeRole>();
        /// <summary>
        /// Snapshot taken when the popup opens and compared when it closes.
        /// </summary>
        Role mainRoleOnPopup;
        readonly ICollection<Role> selectedRolesOnPopup = new List<Role>();

        public UserRolesChooser()
        {
            InitializeComponent();
            // At design time there is no data or session, so subscription and loading are skipped.
            if (VsHelper.IsDesigntime)
                return;
            this.SubscribeEntityListener<Role>(OnRolesUpdated);
            gridControl.DataSource = records;
            FillEmployeeRolesList();
        }

        public event EventHandler SelectedRolesChanged;

        public ISet<Role> SelectedRolesNullable
        {
            get
            {
                // Maps an empty selection to null.
                return !SelectedRoles.Any() ? null : SelectedRoles;
            }
            set
            {
                // Null becomes an empty set, which clears the selection.
                SetEmployeeRoles(value ?? new SortedSet<Role>());
            }
        }

        public ISet<Role> SelectedRoles
        {
            get
            {
                return
                    new SortedSet<Role>(
                        gridView.GetSelectedRecords<EmployeeRole>().OrderBy(role => !role.IsMain)
                                .ThenBy(role => role.Role.NameLocal, StringComparer.CurrentCultureIgnoreCase)
                                .Select(role => role.Role));
            }
        }

        public Role MainRole
        {
            get
            {
                // `SingleOrDefault` relies on at most one selected row being marked main and
                // throws otherwise.
                var record = gridView.GetSelectedRecords<EmployeeRole>().SingleOrDefault(role => role.IsMain);
                return record == null ? null : record.Role;
            }
            set
            {
                // `SetMainRole` ignores null, so assigning null leaves the current main role as it
                // is.
                SetMainRole(value);
            }
        }

        public void SetControlData(User user)
        {
            if (user == null)
            {
                SelectedRolesNullable = null;
                return;
            }
            // Detached so the automatic main-role rules do not run while roles and the main role
            // are loaded from the user.
            gridView.SelectionChanged -= gridView_SelectionChanged;
            try
            {
                SetEmployeeRoles(user.Roles);
                // Runs after the roles are selected; it also selects the main role if `user.Roles`
                // lacked it.
                SetMainRole(user.MainRole);
                gridControl.RefreshDataSource();
            }
            finally
            {
                gridView.SelectionChanged += gridView_SelectionChanged;
            }
        }

        public void ShowPopup()
        {
            popupContainerRoles.ShowPopup();
        }

        public void RefreshDisplayText()
        {
            popupContainerRoles.Refresh();
        }

        public void ClearRoles()
        {
            // Taken before clearing so the event fires only when something was actually selected.
            var hasChanged = SelectedRoles.Any();
            SelectedRolesNullable = null;
            RefreshDisplayText();
            if (hasChanged)
                RaiseChanged();
        }

        /// <summary>
        /// Marks only the record whose role equals `role` as main and clears the flag on all
        /// others, then selects that row. Example: records A, B, C and role B give A false, B true,
        /// C false, with B selected.
        /// </summary>
        void SetMainRole(Role role)
        {
            if (role == null)
                return;
            foreach (var item in records)
            {
                item.IsMain = Equals(item.Role, role);
            }
            SelectRole(role);
        }

        void OnRolesUpdated(Role sender, EntityEventType e)
        {
            try
            {
                gridView.SelectionChanged -= gridView_SelectionChanged;
                // The refill creates new wrappers; the saver restores the row selection
                // afterwards, with the handler detached so the restore does not trigger main-role
                // rules.
                using (new GridSelectionSaver<EmployeeRole>(gridView))
                    FillEmployeeRolesList();
            }
            finally
            {
                gridView.SelectionChanged += gridView_SelectionChanged;    
            }
        }

        void FillEmployeeRolesList()
        {
            gridView.BeginDataUpdate();
            try
            {
                // Rows are ordered by local name.
                records.Set(EntityManager.INSTANCE.GetAllNotDeleted<Role>().OrderBy(role => role.NameLocal).Select(role => new EmployeeRole(role)));
                var user = ServerSession.CurrentSession.GetCurrentUser();
                if (!user.IsAdministrator)
                {
                    var administratorsRoles = records.Where(role => role.Role.Administrator).ToList();
                    records.Remove(administratorsRoles);
                }
            }
            finally
            {
                gridView.EndDataUpdate();
            }
        }

        void RaiseChanged()
        {
            if (SelectedRolesChanged != null)
                SelectedRolesChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Clears the selection first, so null or an empty set leaves nothing selected. Roles with
        /// no row, such as hidden administrator roles, are skipped by `SelectRole`.
        /// Begin/EndSelection batch the changes.
        /// </summary>
        public void SetEmployeeRoles(ISet<Role> roles)
        {
            gridView.BeginSelection();
            try
            {
                gridView.ClearSelection();
                if (roles == null)
                    return;
                foreach (var role in roles)
                {
                    SelectRole(role);
                }
            }
            finally
            {
                gridView.EndSelection();
            }
        }

        void SelectRole([CanBeNull] Role role)
        {
            if (role == null)
                return;
            // Works because `EmployeeRole` equality compares role ids; a role not in the list
            // yields `InvalidRowHandle`.
            var handle = gridView.DataController.FindRowByRowValue(new EmployeeRole(role), -1);
            if (handle == GridControl.InvalidRowHandle)
                return;
            gridView.SelectRow(handle);
        }

        void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                // On a bulk refresh with nothing selected, every main flag is cleared. If rows are
                // selected but none is main, the first selected row becomes main.
                case CollectionChangeAction.Refresh:
                    if (gridView.SelectedRowsCount == 0)
                    {
                        records.ForEach(role => role.IsMain = false);
                    }
                    else if (records.All(role => !role.IsMain))
                    {
                        var role = gridView.GetSelectedRecords<EmployeeRole>().FirstOrDefault();
                        if (role != null)
                            SetMainRole(role.Role);
                    }
                    break;
                default:
                    var item = gridView.GetRow<EmployeeRole>(e.ControllerRow);
                    if (item == null)
                        return;

                    switch (e.Action)
                    {
                        case CollectionChangeAction.Add:
                            // The first row selected becomes main; later additions leave the main
                            // role unchanged.
                            if (gridView.SelectedRowsCount == 1)
                                SetMainRole(item.Role);
                            break;
                        case CollectionChangeAction.Remove:
                            // If the removed row was main, the first remaining selected row takes
                            // over. Example: A (main) and B selected, A unchecked, so B becomes
                            // main and A is cleared. The removed row always loses the flag.
                            var mainRole = gridView.GetSelectedRecords<EmployeeRole>().FirstOrDefault();
                            if (mainRole != null && item.IsMain)
                                SetMainRole(mainRole.Role);
                            item.IsMain = false;
                            break;
                    }
                    break;
            }
            // Repaints the radio column after the flags change.
            gridView.RefreshData();
        }

        void repositoryItemCheckEditIsMain_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Blocks unchecking, so the main role can only move by checking another row.
            if (Equals(e.NewValue, false))
                e.Cancel = true;
        }

        void repositoryItemCheckEditIsMain_EditValueChanged(object sender, EventArgs e)
        {
            // Checking the radio on a row also selects that row. The handler is detached so the
            // Add branch does not run; the refresh inside the selection saver keeps the selection
            // intact.
            var activeItem = gridView.GetFocusedRow<EmployeeRole>();
            if (activeItem == null)
                return;
            try
            {
                gridView.SelectionChanged -= gridView_SelectionChanged;
                SelectRole(activeItem.Role);
                SetMainRole(activeItem.Role);
                using (new GridSelectionSaver<EmployeeRole>(gridView))
                {
                    gridView.RefreshData();
                }
            }
            finally
            {
                gridView.SelectionChanged += gridView_SelectionChanged;
            }
        }

        void gridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            GridHitInfo gridHitInfo = gridView.CalcHitInfo(e.Location);
            // Opens and toggles the check editor on the first click rather than needing one click
            // to focus and another to toggle; marking the event handled stops the grid's default
            // mouse handling.
            if (gridHitInfo.InRowCell && (gridHitInfo.Column.RealColumnEdit is RepositoryItemCheckEdit))
            {
                gridView.FocusedColumn = gridHitInfo.Column;
                gridView.FocusedRowHandle = gridHitInfo.RowHandle;
                gridView.ShowEditor();

                CheckEdit checkEdit = gridView.ActiveEditor as CheckEdit;
                if (checkEdit != null)
                {
                    checkEdit.Toggle();

                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }

        private void popupContainerRoles_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            string roles = string.Empty;
            if (gridView.SelectedRowsCount > 0)
                roles = SelectedRoles.Select(role => role.NameLocal).JoinWithComma();

            popupContainerRoles.ToolTip = roles;
            e.DisplayText = roles;
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            EmployeeRole item = gridView.GetRow<EmployeeRole>(e.RowHandle);
            if (item == null)
                return;
            // Rows for deleted roles are drawn struck out.
            e.Appearance.StrikeOutIf(item.IsDeleted);
        }

        private void popupContainerRoles_Popup(object sender, EventArgs e)
        {
            mainRoleOnPopup = MainRole;
            selectedRolesOnPopup.Clear();
            selectedRolesOnPopup.AddRange(SelectedRoles);
        }

        private void popupContainerRoles_Closed(object sender, ClosedEventArgs e)
        {
            try
            {
                // `SequenceEqual` compares element order as well, in the order both sorted sets
                // give. The finally block clears the snapshot even if a handler throws.
                if (!Equals(MainRole, mainRoleOnPopup) || !selectedRolesOnPopup.SequenceEqual(SelectedRoles))
                    RaiseChanged();
            }
            finally
            {
                mainRoleOnPopup = null;
                selectedRolesOnPopup.Clear();
            }
        }
    }
}
