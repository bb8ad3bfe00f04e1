/*
 * Builds the completion model for Account entities. It adds a column with the localized account
 * type and sorts by that type first, then by the display string. Adding and editing need finance
 * access and are switched off entirely in the lite setup.
 */
using Brarovo.Common;
using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common.Controls.Completion
{
    /// <summary>
    ///     Модель данных для автозаполнителя типов счетов
    /// </summary>
    public class AccountCompletionModel : EntityCompletionDataModel<Account>
    {
        #region Constructor

        /// <summary>
        ///     Создает экземпляр <see cref="AccountCompletionModel"/>
        /// </summary>
        public AccountCompletionModel()
        {
            // An account with no Type shows an empty string in this column instead of failing.
            AddColumn("AccountCompletionModelTypeColumnName", Resources.AccountCompletionModelTypeColumnName, account => account.Type != null ? account.Type.GetLocalName() : string.Empty);
            AddSorting("AccountCompletionModelTypeColumnName", CompletionSortOrder.ASC);
            // This second sort orders accounts by their display string within the same type.
            AddSorting(StringHandler, CompletionSortOrder.ASC);

            SetShowAddPermission(Permission.CAN_ACCESS_FINANCES);
            SetShowEditPermission(Permission.CAN_ACCESS_FINANCES);

			// In the lite setup both buttons are hidden, even for a user who has the permission
			// set above.
			if (CompanySetup.IsBraratroLite)
			{
				CanShowEditButton = false;
				CanShowAddButton = false;
			}
		}

        #endregion
    }
}
