/*
 * Declares a callback type that receives one Account and returns nothing.
 */
using Brarovo.Data;

namespace Brarovo.UI
{
    public delegate void AccountAddedHandler(Account account);
}
