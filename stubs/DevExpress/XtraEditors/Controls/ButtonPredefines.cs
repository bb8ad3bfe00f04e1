// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The kinds of editor buttons; the client takes 1 for the edit button (Ellipsis) and 4 for the add button (Plus); 0, the kind the resources give, is the drop-down (Combo).</summary>
    public enum ButtonPredefines
    {
        Combo,
        Ellipsis,
        Close,
        Up,
        Plus,
        OK,
        Delete,
    }
}
