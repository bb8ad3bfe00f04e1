/*
 * Exposes a read-write flag for whether the Rko should be printed.
 */
namespace Brarovo.UI.PayDialogsParams
{
    internal interface ICanPrintRko
    {
        bool CheckedPrintRko { get; set; }
    }
}
