// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ListBoxDrawItemEventArgsCache
    {
        public object Graphics { get; set; }
        private global::DevExpress.XtraEditors.ListBoxDrawItemEventArgsCachePaint paintValue;
        public global::DevExpress.XtraEditors.ListBoxDrawItemEventArgsCachePaint Paint { get => paintValue ?? (paintValue = new global::DevExpress.XtraEditors.ListBoxDrawItemEventArgsCachePaint()); set => paintValue = value; }
        public void FillRectangle(global::System.Drawing.Brush backBrush, global::System.Drawing.Rectangle bounds) { }
        public void DrawString(string caption, global::System.Drawing.Font font, global::System.Drawing.Brush firstRowForeBrush, global::System.Drawing.Rectangle firstRowBounds, object @object) { }
    }
}
