namespace Brarovo.Framework.Common.Text
{
    /// <summary>
    /// A text encoding a printer can be set to: its code page and its name.
    /// </summary>
    public class EncodingMetadata
    {
        public EncodingMetadata(string codePageId, string nameInCurrentCodePage)
        {
            CodePageId = codePageId;
            NameInCurrentCodePage = nameInCurrentCodePage;
        }

        public string CodePageId { get; }

        public string NameInCurrentCodePage { get; }
    }
}
