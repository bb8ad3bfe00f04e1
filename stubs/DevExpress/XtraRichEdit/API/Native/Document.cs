// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        public void EndUpdate() { }
        public object Images { get; set; }
        public global::DevExpress.XtraRichEdit.API.Native.DocumentTables Tables { get; set; } = new global::DevExpress.XtraRichEdit.API.Native.DocumentTables();
        public void BeginUpdate() { }
        public global::DevExpress.XtraRichEdit.API.Native.DocumentRange Range { get; set; } = new global::DevExpress.XtraRichEdit.API.Native.DocumentRange();
        public global::DevExpress.XtraRichEdit.API.Native.DocumentHyperlinks Hyperlinks { get; set; } = new global::DevExpress.XtraRichEdit.API.Native.DocumentHyperlinks();
        public global::DevExpress.XtraRichEdit.API.Native.DocumentParagraphs Paragraphs { get; set; } = new global::DevExpress.XtraRichEdit.API.Native.DocumentParagraphs();
        public void Delete(object range) { }
        public object Selection { get; set; }
        public global::DevExpress.XtraRichEdit.API.Native.DocumentCharacterStyles CharacterStyles { get; set; } = new global::DevExpress.XtraRichEdit.API.Native.DocumentCharacterStyles();
        public global::DevExpress.XtraRichEdit.API.Native.DocumentDefaultCharacterProperties DefaultCharacterProperties { get; set; } = new global::DevExpress.XtraRichEdit.API.Native.DocumentDefaultCharacterProperties();
        public object CreateRange(int @int, int @int2) { return default; }
        public object GetImages(object selection) { return default; }
        public global::DevExpress.XtraRichEdit.API.Native.Hyperlink CreateHyperlink(global::DevExpress.XtraRichEdit.API.Native.DocumentRange range) { return default; }
        public void UpdateCharacters(global::DevExpress.XtraRichEdit.API.Native.DocumentRange detailsRange, System.Delegate @delegate) { }
        public void UpdateParagraphs(global::DevExpress.XtraRichEdit.API.Native.DocumentRange headerCell, System.Delegate @delegate) { }
        public void UpdateParagraphs(global::DevExpress.XtraRichEdit.API.Native.DocumentRange dateRange, System.Action<object> @object) { }
        public void UpdateCharacters(global::DevExpress.XtraRichEdit.API.Native.DocumentRange dateRange, System.Action<object> @object) { }
        public void UpdateParagraphs(global::DevExpress.XtraRichEdit.API.Native.DocumentRange range, global::System.Action<global::DevExpress.XtraRichEdit.API.Native.ParagraphProperties> paragraphProperties) { }
        public global::DevExpress.XtraRichEdit.API.Native.DocumentRange AppendText(string @string) { return default; }
        public global::DevExpress.XtraRichEdit.API.Native.DocumentRange InsertHtmlText(object end, string details) { return default; }
        public void InsertText(object end, string newsStartPageWidgetLoading) { }
        public object CreatePosition(int @int) { return default; }
    }
}
