// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>The document's character styles; a new document holds the built-in "Hyperlink" style.</summary>
    public class DocumentCharacterStyles : List<CharacterStyle>
    {
        public DocumentCharacterStyles()
        {
            Add(new CharacterStyle { Name = "Hyperlink", Underline = UnderlineType.Single, ForeColor = System.Drawing.Color.Blue });
        }

        public CharacterStyle this[string name] => this.FirstOrDefault(s => s.Name == name);
    }
}
