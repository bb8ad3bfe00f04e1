// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptions
    {
        private global::DevExpress.XtraRichEdit.RichEditControlOptionsVerticalRuler verticalRulerValue;
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsVerticalRuler VerticalRuler { get => verticalRulerValue ?? (verticalRulerValue = new global::DevExpress.XtraRichEdit.RichEditControlOptionsVerticalRuler()); set => verticalRulerValue = value; }
        private global::DevExpress.XtraRichEdit.RichEditControlOptionsMailMerge mailMergeValue;
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsMailMerge MailMerge { get => mailMergeValue ?? (mailMergeValue = new global::DevExpress.XtraRichEdit.RichEditControlOptionsMailMerge()); set => mailMergeValue = value; }
        private global::DevExpress.XtraRichEdit.RichEditControlOptionsHorizontalRuler horizontalRulerValue;
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsHorizontalRuler HorizontalRuler { get => horizontalRulerValue ?? (horizontalRulerValue = new global::DevExpress.XtraRichEdit.RichEditControlOptionsHorizontalRuler()); set => horizontalRulerValue = value; }
        private global::DevExpress.XtraRichEdit.RichEditControlOptionsFields fieldsValue;
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsFields Fields { get => fieldsValue ?? (fieldsValue = new global::DevExpress.XtraRichEdit.RichEditControlOptionsFields()); set => fieldsValue = value; }
        private global::DevExpress.XtraRichEdit.RichEditControlOptionsCopyPaste copyPasteValue;
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsCopyPaste CopyPaste { get => copyPasteValue ?? (copyPasteValue = new global::DevExpress.XtraRichEdit.RichEditControlOptionsCopyPaste()); set => copyPasteValue = value; }
        private global::DevExpress.XtraRichEdit.RichEditControlOptionsComments commentsValue;
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsComments Comments { get => commentsValue ?? (commentsValue = new global::DevExpress.XtraRichEdit.RichEditControlOptionsComments()); set => commentsValue = value; }
        private global::DevExpress.XtraRichEdit.RichEditControlOptionsBehavior behaviorValue;
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsBehavior Behavior { get => behaviorValue ?? (behaviorValue = new global::DevExpress.XtraRichEdit.RichEditControlOptionsBehavior()); set => behaviorValue = value; }
        private global::DevExpress.XtraRichEdit.RichEditControlOptionsVerticalScrollbar verticalScrollbarValue;
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsVerticalScrollbar VerticalScrollbar { get => verticalScrollbarValue ?? (verticalScrollbarValue = new global::DevExpress.XtraRichEdit.RichEditControlOptionsVerticalScrollbar()); set => verticalScrollbarValue = value; }
        private global::DevExpress.XtraRichEdit.RichEditControlOptionsHyperlinks hyperlinksValue;
        public global::DevExpress.XtraRichEdit.RichEditControlOptionsHyperlinks Hyperlinks { get => hyperlinksValue ?? (hyperlinksValue = new global::DevExpress.XtraRichEdit.RichEditControlOptionsHyperlinks()); set => hyperlinksValue = value; }
    }
}
