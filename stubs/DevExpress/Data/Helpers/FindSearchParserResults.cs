// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Data.Helpers
{
    public class FindSearchParserResults
    {
        public FindSearchParserResults() { }
        public FindSearchParserResults(string text, string[] @string, object @object) { SourceText = text; }
        public string SourceText { get; private set; }
    }
}
