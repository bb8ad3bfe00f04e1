// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Drawing
{
    /// <summary>Gives the painter of the sort arrow (drawing does nothing in the stand-in).</summary>
    public static class SortedShapeHelper
    {
        public static ObjectPainter GetPainter(global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) { return new ObjectPainter(); }
    }
}
