/*
 * Defines a predicate delegate that takes an account register record and returns a bool.
 */
using Brarovo.Data;

namespace Brarovo.UI.CashBookViewModes {
	public delegate bool MenuItemStatus(AccountRegisterRecord record);
}
