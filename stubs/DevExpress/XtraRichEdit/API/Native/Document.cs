// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        public void EndUpdate() { }
        public object Images { get; set; }
        private global::DevExpress.XtraRichEdit.API.Native.DocumentTables tablesValue;
        public global::DevExpress.XtraRichEdit.API.Native.DocumentTables Tables { get => tablesValue ?? (tablesValue = new global::DevExpress.XtraRichEdit.API.Native.DocumentTables()); set => tablesValue = value; }
        public void BeginUpdate() { }
        private global::DevExpress.XtraRichEdit.API.Native.DocumentRange rangeValue;
        public global::DevExpress.XtraRichEdit.API.Native.DocumentRange Range { get => rangeValue ?? (rangeValue = new global::DevExpress.XtraRichEdit.API.Native.DocumentRange()); set => rangeValue = value; }
        private global::DevExpress.XtraRichEdit.API.Native.DocumentHyperlinks hyperlinksValue;
        public global::DevExpress.XtraRichEdit.API.Native.DocumentHyperlinks Hyperlinks { get => hyperlinksValue ?? (hyperlinksValue = new global::DevExpress.XtraRichEdit.API.Native.DocumentHyperlinks()); set => hyperlinksValue = value; }
        private global::DevExpress.XtraRichEdit.API.Native.DocumentParagraphs paragraphsValue;
        public global::DevExpress.XtraRichEdit.API.Native.DocumentParagraphs Paragraphs { get => paragraphsValue ?? (paragraphsValue = new global::DevExpress.XtraRichEdit.API.Native.DocumentParagraphs()); set => paragraphsValue = value; }
        public void Delete(object range) { }
        public object Selection { get; set; }
        private global::DevExpress.XtraRichEdit.API.Native.DocumentCharacterStyles characterStylesValue;
        public global::DevExpress.XtraRichEdit.API.Native.DocumentCharacterStyles CharacterStyles { get => characterStylesValue ?? (characterStylesValue = new global::DevExpress.XtraRichEdit.API.Native.DocumentCharacterStyles()); set => characterStylesValue = value; }
        private global::DevExpress.XtraRichEdit.API.Native.DocumentDefaultCharacterProperties defaultCharacterPropertiesValue;
        public global::DevExpress.XtraRichEdit.API.Native.DocumentDefaultCharacterProperties DefaultCharacterProperties { get => defaultCharacterPropertiesValue ?? (defaultCharacterPropertiesValue = new global::DevExpress.XtraRichEdit.API.Native.DocumentDefaultCharacterProperties()); set => defaultCharacterPropertiesValue = value; }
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
        public global::DevExpress.XtraRichEdit.API.Native.DocumentRange InsertText(object position, string text) => new global::DevExpress.XtraRichEdit.API.Native.DocumentRange();
        public object CreatePosition(int @int) { return default; }
    }
}
