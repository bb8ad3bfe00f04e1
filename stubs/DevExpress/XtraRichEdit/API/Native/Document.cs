// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        public void EndUpdate() { }
        public object Images { get; set; }
        public object Tables { get; set; }
        public void BeginUpdate() { }
        public object Range { get; set; }
        public object Hyperlinks { get; set; }
        public object Paragraphs { get; set; }
        public void Delete(object range) { }
        public object Selection { get; set; }
        public object CharacterStyles { get; set; }
        public object DefaultCharacterProperties { get; set; }
        public object CreateRange(int @int, int @int2) { return default; }
        public object GetImages(object selection) { return default; }
    }
}
