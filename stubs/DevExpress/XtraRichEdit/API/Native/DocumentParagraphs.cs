// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>Paragraphs are line breaks in the document's text.</summary>
    public class DocumentParagraphs
    {
        private readonly Document document;

        internal DocumentParagraphs(Document document)
        {
            this.document = document;
        }

        public void Append() => document.AppendText("\n");
        public void Insert(DocumentPosition position) => document.InsertText(position, "\n");
    }
}
