// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>A place in the document's text; it moves when text before it changes.</summary>
    public class DocumentPosition
    {
        internal DocumentPosition(Document document, int offset, bool movesWithInsertAt)
        {
            Document = document;
            Offset = offset;
            MovesWithInsertAt = movesWithInsertAt;
        }

        internal Document Document { get; }
        internal int Offset { get; set; }
        /// <summary>An end position: text inserted right at it goes before it.</summary>
        internal bool MovesWithInsertAt { get; }

        public int ToInt() => Offset;
        public override string ToString() => Offset.ToString();
    }
}
