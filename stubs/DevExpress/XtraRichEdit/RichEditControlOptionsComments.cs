// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptionsComments
    {
        public bool ShowAllAuthors { get; set; }
        public global::DevExpress.XtraRichEdit.RichEditCommentVisibility Visibility { get; set; }
    }
}
