// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Drawing;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentImage
    {
        internal DocumentImage(DocumentRange range, Image image)
        {
            Range = range;
            Image = image;
            Size = image == null ? SizeF.Empty : new SizeF(image.Width, image.Height);
        }

        public DocumentRange Range { get; }
        public Image Image { get; }
        public SizeF Size { get; set; }
    }
}
