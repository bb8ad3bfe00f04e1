/*
 * Delegates that decide a menu item's enabled and visible state and run its action for a record.
 */
using Brarovo.Data;

namespace Brarovo.UI.CashBookViewModes
{
    public delegate bool MenuItemEnabled(AccountRegisterRecord record);
    public delegate void MenuItemAction(AccountRegisterRecord record, object invoker);
    public delegate bool MenuItemVisible(AccountRegisterRecord record);
}
