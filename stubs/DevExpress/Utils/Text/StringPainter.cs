// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils.Text
{
    /// <summary>Draws formatted strings; the stand-in only strips the formatting tags.</summary>
    public class StringPainter
    {
        public static StringPainter Default { get; } = new StringPainter();

        /// <summary>The text without its &lt;tag&gt; markup.</summary>
        public string RemoveFormat(string text, bool allowHtml)
        {
            if (string.IsNullOrEmpty(text) || !allowHtml) return text;
            return System.Text.RegularExpressions.Regex.Replace(text, "<[^<>]*>", string.Empty);
        }
    }
}
