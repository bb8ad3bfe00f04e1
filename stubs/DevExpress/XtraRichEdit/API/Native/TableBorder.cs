// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableBorder
    {
        public TableBorderLineStyle LineStyle { get; set; }
        public System.Drawing.Color LineColor { get; set; }
        public float LineThickness { get; set; }
    }
}
