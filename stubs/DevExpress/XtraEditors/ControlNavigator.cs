// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>The record navigator a grid can show under its rows; the stand-in never shows it.</summary>
    public class ControlNavigator : System.Windows.Forms.Control
    {
    }
}
