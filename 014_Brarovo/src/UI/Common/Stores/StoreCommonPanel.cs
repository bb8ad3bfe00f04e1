/*
 * Shows and edits the users and roles responsible for a store. SetData copies the store's
 * collections into local lists that are bound to two list boxes. The add and remove buttons then
 * change both the store's collection and the matching local list, refresh the list box, and raise
 * EditValueChanged so the host can react. Until SetData has been given a store, the buttons change
 * no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common.Stores
{
    /// <summary>
    /// Панель для отображения информации о складе. 
    /// </summary>
    public partial class StoreCommonPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set only by SetData with a non-null store; the button handlers edit its collections
        /// directly.
        /// </summary>
        private Store currentStore;
        /// <summary>
        /// These lists are the list boxes' data sources, and every add or remove is applied both
        /// here and on currentStore so the two stay in step.
        /// </summary>
        private List<Brarovo.Data.User> users = new List<Data.User>();
        private List<Brarovo.Data.Role> roles = new List<Data.Role>();
        private bool readOnly;


        /// <summary>
        /// Создает панель
        /// </summary>
        public StoreCommonPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Устанавливает режим отображения полей панели
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;

                // All four buttons take the same state, read back from the remove-user button.
                btnRemoveResponsibleUser.Enabled = !readOnly;
                btnRemoveResponsibleRole.Enabled = btnRemoveResponsibleUser.Enabled;
                btnAddResponsibleUser.Enabled = btnRemoveResponsibleUser.Enabled;
                btnAddResponsibleRole.Enabled = btnRemoveResponsibleUser.Enabled;
            }
        }
        
        /// <summary>
        /// Устанавливает данные для отображения на панели
        /// </summary>
        /// <param name="store">Склад</param>
        public void SetData(Store store)
        {
            // A null store is ignored, and the previous store and lists stay shown.
            if (store == null)
                return;

            currentStore = store;

            // ToList makes separate lists, so a change made only to the store's collection would
            // not show in the list boxes.
            users = store.ResponsibleUsers.ToList();
            roles = store.ResponsibleRoles.ToList();

            listOfResponsibleUsers.DataSource = users;
            // Each item is shown by its ChildName property.
            listOfResponsibleUsers.DisplayMember = "ChildName";

            listOfResponsibleRoles.DataSource = roles;
            listOfResponsibleRoles.DisplayMember = "ChildName";         
        }

        /// <summary>
        /// Если поменяли ответственного пользователя
        /// </summary>
        public void OnChangingUser()
        {
            //Вызываем рефреш, чтобы в гриде обновился список ответственных пользователей
            listOfResponsibleUsers.Refresh();

            RaiseEditValueChangedEvent();
        }

        /// <summary>
        /// Если поменяли ответственную роль
        /// </summary>
        public void OnChangingRole()
        {
            //Вызываем рефреш, чтобы в гриде обновился список ответственных ролей
            listOfResponsibleRoles.Refresh();

            RaiseEditValueChangedEvent();
        }

        /// <summary>
        /// Если выбрали другой склад
        /// </summary>
        public void OnChangingStore()
        {
            // Both lists are refreshed, and the event is raised only once.
            listOfResponsibleUsers.Refresh();
            listOfResponsibleRoles.Refresh();

            RaiseEditValueChangedEvent();
        }

        /// <summary>
        /// Вызывает событие об изменении полей панели
        /// </summary>
        private void RaiseEditValueChangedEvent()
        {
           // The event is raised with null EventArgs, so handlers must not read e.
           if (EditValueChanged != null)
                 EditValueChanged(this, null);
        }

        private void btnAddResponsibleUser_Click(object sender, EventArgs e)
        {
            // The dialog gets a new employee completion model plus two flags taken from the
            // current user's permissions.
            var chooseUser = new ChooseUserOrRole(BrarovoCompletionModels.INSTANCE.CreateEmployee(),
                PermissionHelper.HasPermissionToCreateNewEmployee(),
                Permission.CAN_EDIT_EMPLOYEES.IsAllowedForCurrentUser)
            {
                Caption = Resources.AddResponsibleUserFormCaption
            };

            // Only an OK result adds anything; a cancelled dialog changes nothing and raises no
            // event.
            if (chooseUser.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
            {
                var user = chooseUser.Result<Data.User>();
                if (user != null && currentStore != null)
                {
                    // A duplicate is rejected with a message naming the user, and the method
                    // returns before any change or event.
                    if (currentStore.ResponsibleUsers.Contains(user))
                    {
                        GuiUtil.ShowErrorMessage(this, string.Format(Resources.AddResponsibleUserErrorMask, user.NameLocal));
                        return;
                    }

                    // The user goes into both the store and the bound list, and OnChangingUser
                    // then refreshes the list box and raises the event.
                    currentStore.ResponsibleUsers.Add(user);
                    users.Add(user);

                    OnChangingUser();
                }
            }
        }

        private void btnRemoveResponsibleUser_Click(object sender, EventArgs e)
        {
            // Removal needs a selected User and a current store. If either is missing, nothing is
            // removed, but the refresh and event below still run.
            if (listOfResponsibleUsers.SelectedValue is User && currentStore != null)
            {
                var user = (User)listOfResponsibleUsers.SelectedValue;
                currentStore.ResponsibleUsers.Remove(user);
                users.Remove(user);
            }

            OnChangingUser();
        }

        private void btnAddResponsibleRole_Click(object sender, EventArgs e)
        {
            // The same view-roles permission is passed for both of the dialog's flags.
            var canViewRoles = Permission.CAN_VIEW_ROLES.IsAllowedForCurrentUser;
            var chooseRole = new ChooseUserOrRole(new EntityCompletionDataModel<Role>(), canViewRoles, canViewRoles)
            {
                Caption = Resources.AddResponsibleRoleFormCaption
            };

            if (chooseRole.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
            {
                var role = chooseRole.Result<Role>();
                if (role != null && currentStore != null)
                {
                    // A duplicate role is rejected with a message naming it, and no change or
                    // event follows.
                    if (currentStore.ResponsibleRoles.Contains(role))
                    {
                        GuiUtil.ShowErrorMessage(this, string.Format(Resources.AddResponsibleRoleErrorMask, role.NameLocal));
                        return;
                    }

                    // The role is added to the store and to the bound list before the refresh and
                    // event.
                    currentStore.ResponsibleRoles.Add(role);
                    roles.Add(role);

                    OnChangingRole();
                }
            }
        }

        private void btnRemoveResponsibleRole_Click(object sender, EventArgs e)
        {
            if (listOfResponsibleRoles.SelectedValue is Role && currentStore != null)
            {
                var role = (Role)listOfResponsibleRoles.SelectedValue;
                currentStore.ResponsibleRoles.Remove(role);
                roles.Remove(role);
            }

            // Runs even when no role was selected, so the event fires without any change.
            OnChangingRole();
        }

        /// <summary>
        /// Raised after every add or remove action, including a remove click that removed nothing.
        /// </summary>
        public event EventHandler EditValueChanged;
    }
}
