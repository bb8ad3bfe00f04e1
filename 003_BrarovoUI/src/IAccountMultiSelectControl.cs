/*
 * Contract for a control that selects several accounts, filterable by account type.
 */
using Brarovo.Data;

namespace Brarovo.UI
{
    internal interface IAccountMultiSelectControl
    {
        AccountType AccountTypeFilter { get; set; }

        Account[] SelectedAccounts { get; set; }
    }
}
