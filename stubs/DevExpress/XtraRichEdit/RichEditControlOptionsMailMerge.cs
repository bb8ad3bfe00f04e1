// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptionsMailMerge
    {
        public bool KeepLastParagraph { get; set; }
    }
}
