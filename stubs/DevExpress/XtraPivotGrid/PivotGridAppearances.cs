// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    /// <summary>The appearances of the pivot grid's parts.</summary>
    public class PivotGridAppearances
    {
        private static global::DevExpress.Utils.AppearanceObject Create() => new global::DevExpress.Utils.AppearanceObject { Font = System.Windows.Forms.Control.DefaultFont };
        public global::DevExpress.Utils.AppearanceObject Cell { get; set; } = Create();
        public global::DevExpress.Utils.AppearanceObject CustomTotalCell { get; set; } = Create();
        public global::DevExpress.Utils.AppearanceObject GrandTotalCell { get; set; } = Create();
        public global::DevExpress.Utils.AppearanceObject Lines { get; set; } = Create();
    }
}
