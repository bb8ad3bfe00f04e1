// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances
    {
        public global::DevExpress.Utils.AppearanceObject VertLine { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject SelectedRow { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public object Row { get; set; }
        public object Preview { get; set; }
        public global::DevExpress.Utils.AppearanceObject HorzLine { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject HideSelectionRow { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject HeaderPanel { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public object GroupFooter { get; set; }
        public object GroupButton { get; set; }
        public object FooterPanel { get; set; }
        public global::DevExpress.Utils.AppearanceObject FocusedRow { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject FocusedCell { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public object FixedLine { get; set; }
        public global::DevExpress.Utils.AppearanceObject EvenRow { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject Empty { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject GroupPanel { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject OddRow { get; set; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
