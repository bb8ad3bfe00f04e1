// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Gives the painter of a filter button (drawing does nothing in the stand-in).</summary>
    public static class FilterButtonHelper
    {
        public static global::DevExpress.Utils.Drawing.ObjectPainter GetSmartPainter(global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { return new global::DevExpress.Utils.Drawing.ObjectPainter(); }
    }
}
