/*
 * Answers which budget actions a user may take. Each flag is true when the user holds the matching
 * permission or is an administrator, and it is checked again on every read.
 */
using Brarovo.Data;

namespace Brarovo.Finances.BudgetFlow
{
	class BudgetPermissions
	{
		private readonly User currentUser;

		public BudgetPermissions(User currentUser)
		{
			this.currentUser = currentUser;
		}

		public bool CanView { get { return currentUser.HasPermission(Permission.CAN_VIEW_BUDGET) || currentUser.IsAdministrator; } }

		public bool CanEdit { get { return currentUser.HasPermission(Permission.CAN_EDIT_BUDGET) || currentUser.IsAdministrator; } }

		/// <summary>
		/// Full permission rests on the right to edit a budget's status.
		/// </summary>
		public bool FullPermission { get { return currentUser.HasPermission(Permission.CAN_EDIT_STATUS_BUDGET) || currentUser.IsAdministrator; } }
	}
}
