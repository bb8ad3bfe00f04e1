// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptions
    {
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsVerticalRuler VerticalRuler { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlOptionsVerticalRuler();
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsMailMerge MailMerge { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlOptionsMailMerge();
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsHorizontalRuler HorizontalRuler { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlOptionsHorizontalRuler();
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsFields Fields { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlOptionsFields();
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsCopyPaste CopyPaste { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlOptionsCopyPaste();
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsComments Comments { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlOptionsComments();
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsBehavior Behavior { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlOptionsBehavior();
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsVerticalScrollbar VerticalScrollbar { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlOptionsVerticalScrollbar();
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsHyperlinks Hyperlinks { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlOptionsHyperlinks();
    }
}
