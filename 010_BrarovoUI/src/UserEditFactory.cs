using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using GuiResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI
{
    /// <summary>
    /// Creates and edits users (employees, guests, suppliers, counteragents) from the completion
    /// lists: the name is asked for, and the user is saved through the users service.
    /// </summary>
    public class UserEditFactory : IEntityEditFactory<User>
    {
        private readonly UserType? userType;

        /// <summary>
        /// New users keep the entity's default kind.
        /// </summary>
        public UserEditFactory()
        {
        }

        public UserEditFactory(UserType userType)
        {
            this.userType = userType;
        }

        /// <summary>
        /// Null when the name dialog is cancelled, the name is blank or the save fails.
        /// </summary>
        public User MakeNewEntity(string name)
        {
            var newName = InputBoxDialog.Show(GuiResources.NameCaption, string.Empty, defaultValue: name) as string;
            if (newName.IsNullOrWhiteSpace())
            {
                return null;
            }
            var user = new User(System.Guid.NewGuid()) { Name = newName.Trim() };
            if (userType.HasValue)
            {
                user.UserType = userType.Value;
                user.Type = userType.Value.ToString();
                user.Supplier = userType == UserType.SUPPLIER;
                user.Employee = userType == UserType.EMPLOYEE;
                user.Client = userType == UserType.GUEST || userType == UserType.CUSTOMER;
            }
            return Save(user);
        }

        /// <summary>
        /// Opens the user's card (name, tax numbers, bank details); OK saves it, Cancel leaves it unchanged.
        /// </summary>
        public void ShowEntityEditor(User entity)
        {
            using (var dialog = new UserCardDialog())
            {
                dialog.UserCardView.SetData(userType ?? UserType.NONE, entity);
                dialog.ShowDialog(MainFormInstance.MainForm);
            }
        }

        private static User Save(User user)
        {
            var helper = new AsyncCallHelper<UserWithValidationInfo>(MainFormInstance.MainForm);
            if (!helper.Call(ServiceClientFactory.UsersService.UpdateUser(new ByValue<User>(user))))
            {
                return null;
            }
            return helper.Value != null && helper.Value.User != null ? helper.Value.User : user;
        }
    }
}
