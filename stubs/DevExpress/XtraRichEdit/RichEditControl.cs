// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// A rich edit control on a RichTextBox: it shows the text of its document model and raises
    /// HyperlinkClick when a click lands on a hyperlink's text.
    /// </summary>
    public class RichEditControl : System.Windows.Forms.RichTextBox
    {
        public RichEditControl()
        {
            Document = new global::DevExpress.XtraRichEdit.API.Native.Document();
            Document.ContentChanged += (s, e) => base.Text = Document.Text;
        }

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
        public float DpiY => 96f;
        public float DpiX => 96f;
        private global::DevExpress.XtraRichEdit.RichEditControlActiveView activeViewValue;
        public global::DevExpress.XtraRichEdit.RichEditControlActiveView ActiveView { get => activeViewValue ?? (activeViewValue = new global::DevExpress.XtraRichEdit.RichEditControlActiveView()); set => activeViewValue = value; }
        public global::DevExpress.XtraRichEdit.API.Native.Document Document { get; }

        /// <summary>Where the character at the position is shown, in document units (1/300 inch); empty when it is not laid out.</summary>
        public global::System.Drawing.Rectangle GetBoundsFromPosition(global::DevExpress.XtraRichEdit.API.Native.DocumentPosition position)
        {
            var offset = position.ToInt();
            if (!IsHandleCreated || offset < 0 || offset >= TextLength)
                return global::System.Drawing.Rectangle.Empty;
            var point = GetPositionFromCharIndex(offset);
            System.Func<float, int> docs = v => (int)(v * 300f / DpiY);
            return new global::System.Drawing.Rectangle(docs(point.X), docs(point.Y), docs(Font.Height / 2f), docs(Font.Height));
        }

        /// <summary>Loads a file into the document: RTF and HTML are kept as their text, anything else as plain text; raises DocumentLoaded.</summary>
        public void LoadDocument(string path)
        {
            var content = System.IO.File.ReadAllText(path);
            Document.Delete(Document.Range);
            var extension = System.IO.Path.GetExtension(path).ToLowerInvariant();
            if (extension == ".rtf")
                Document.InsertRtfText(Document.Range.End, content);
            else if (extension == ".htm" || extension == ".html")
                Document.InsertHtmlText(Document.Range.End, content);
            else
                Document.InsertText(Document.Range.End, content);
            DocumentLoaded?.Invoke(this, global::System.EventArgs.Empty);
        }

        /// <summary>Raises HyperlinkClick for the hyperlink under the click, if any.</summary>
        protected override void OnMouseClick(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var hyperlink = Document.Hyperlinks.At(GetCharIndexFromPosition(e.Location));
            if (hyperlink != null)
                HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Hyperlink = hyperlink });
        }

        public global::DevExpress.XtraRichEdit.AutoSizeMode AutoSizeMode { get; set; }
        public global::DevExpress.XtraRichEdit.RichEditViewType ActiveViewType { get; set; }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
