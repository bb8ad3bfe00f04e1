// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class TableCell
    {
        public float PreferredWidth { get; set; }
        public int TopPadding { get; set; }
        private global::DevExpress.XtraRichEdit.API.Native.TableCellContentRange contentRangeValue;
        public global::DevExpress.XtraRichEdit.API.Native.TableCellContentRange ContentRange { get => contentRangeValue ?? (contentRangeValue = new global::DevExpress.XtraRichEdit.API.Native.TableCellContentRange()); set => contentRangeValue = value; }
        public global::System.Drawing.Color BackgroundColor { get; set; }
        public int BottomPadding { get; set; }
        public int RightPadding { get; set; }
        public int LeftPadding { get; set; }
    }
}
