// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class Hyperlink
    {
        internal Hyperlink(DocumentRange range)
        {
            Range = range;
        }

        public DocumentRange Range { get; }
        public string NavigateUri { get; set; }
    }
}
