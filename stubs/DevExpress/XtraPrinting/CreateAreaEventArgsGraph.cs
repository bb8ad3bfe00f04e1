// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class CreateAreaEventArgsGraph
    {
        public void DrawBrick(global::DevExpress.XtraPrinting.TextBrick brick) { }
        public void DrawString(string tblTitle, global::System.Drawing.Color black, global::System.Drawing.RectangleF r, global::DevExpress.XtraPrinting.BorderSide none) { }
        private global::DevExpress.XtraPrinting.CreateAreaEventArgsGraphClientPageSize clientPageSizeValue;
        public global::DevExpress.XtraPrinting.CreateAreaEventArgsGraphClientPageSize ClientPageSize { get => clientPageSizeValue ?? (clientPageSizeValue = new global::DevExpress.XtraPrinting.CreateAreaEventArgsGraphClientPageSize()); set => clientPageSizeValue = value; }
        public global::System.Drawing.Font Font { get; set; }
        public global::DevExpress.XtraPrinting.BrickStringFormat StringFormat { get; set; }
    }
}
