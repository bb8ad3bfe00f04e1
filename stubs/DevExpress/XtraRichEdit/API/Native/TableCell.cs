// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>A cell: its content is the text before its end mark.</summary>
    public class TableCell
    {
        private readonly int initialOffset;

        internal TableCell(TableRow row, int offset)
        {
            Row = row;
            initialOffset = offset;
        }

        internal void Place(Document document)
        {
            ContentRange = new DocumentRange(document.CreatePosition(initialOffset), document.CreatePosition(initialOffset, true));
        }

        public TableRow Row { get; }
        /// <summary>The cell's text; text inserted at its end stays in the cell.</summary>
        public DocumentRange ContentRange { get; private set; }
        public DocumentRange Range => ContentRange;
        public float PreferredWidth { get; set; }
        public WidthType PreferredWidthType { get; set; }
        public float TopPadding { get; set; }
        public float BottomPadding { get; set; }
        public float LeftPadding { get; set; }
        public float RightPadding { get; set; }
        public System.Drawing.Color BackgroundColor { get; set; }
        public TableCellVerticalAlignment VerticalAlignment { get; set; }
        public HeightType HeightType { get; set; }
        public float Height { get; set; }
    }
}
