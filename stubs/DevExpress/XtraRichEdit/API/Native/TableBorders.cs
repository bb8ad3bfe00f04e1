// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableBorders
    {
        public TableBorder Left { get; } = new TableBorder();
        public TableBorder Right { get; } = new TableBorder();
        public TableBorder Top { get; } = new TableBorder();
        public TableBorder Bottom { get; } = new TableBorder();
        public TableBorder InsideHorizontalBorder { get; } = new TableBorder();
        public TableBorder InsideVerticalBorder { get; } = new TableBorder();
    }
}
