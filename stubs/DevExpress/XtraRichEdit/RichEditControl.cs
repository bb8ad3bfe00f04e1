// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : System.Windows.Forms.RichTextBox
    {
        public string RtfText { get; set; }
        private global::DevExpress.XtraRichEdit.RichEditControlViews viewsValue;
        public global::DevExpress.XtraRichEdit.RichEditControlViews Views { get => viewsValue ?? (viewsValue = new global::DevExpress.XtraRichEdit.RichEditControlViews()); set => viewsValue = value; }
        public event global::System.EventHandler DocumentLoaded;
        public bool EnableToolTips { get; set; }
        public event global::DevExpress.XtraRichEdit.HyperlinkClickEventHandler HyperlinkClick;
        public event global::DevExpress.XtraRichEdit.PopupMenuShowingEventHandler PopupMenuShowing;
        public bool ShowCaretInReadOnly { get; set; }
        private global::DevExpress.XtraRichEdit.RichEditControlOptions optionsValue;
        public global::DevExpress.XtraRichEdit.RichEditControlOptions Options { get => optionsValue ?? (optionsValue = new global::DevExpress.XtraRichEdit.RichEditControlOptions()); set => optionsValue = value; }
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public object DpiY { get; set; }
        public object DpiX { get; set; }
        private global::DevExpress.XtraRichEdit.RichEditControlActiveView activeViewValue;
        public global::DevExpress.XtraRichEdit.RichEditControlActiveView ActiveView { get => activeViewValue ?? (activeViewValue = new global::DevExpress.XtraRichEdit.RichEditControlActiveView()); set => activeViewValue = value; }
        public global::DevExpress.XtraRichEdit.API.Native.Document Document { get; set; }
        public object GetBoundsFromPosition(object @object) { return default; }
        public global::DevExpress.XtraRichEdit.AutoSizeMode AutoSizeMode { get; set; }
        public global::DevExpress.XtraRichEdit.RichEditViewType ActiveViewType { get; set; }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
