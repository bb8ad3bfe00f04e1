// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>Images of the document; each takes one place (a space) in the text.</summary>
    public class DocumentImages : List<DocumentImage>
    {
        private readonly Document document;

        internal DocumentImages(Document document)
        {
            this.document = document;
        }

        public DocumentImage Insert(DocumentPosition position, Image image)
        {
            var range = document.InsertText(position, " ");
            var documentImage = new DocumentImage(range, image);
            Add(documentImage);
            return documentImage;
        }
    }
}
