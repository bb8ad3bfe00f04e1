using DevExpress.XtraEditors;

namespace Brarovo.UI.CashBalanceReport
{
    /// <summary>The report mode button: a drop-down button whose menu picks the mode.</summary>
    public class BrarovoDropDownButton : DropDownButton
    {
    }
}
