using System.Linq;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// How a document of a list came about when it was made automatically (by a closed cash
    /// session): still open for changes or closed. A document made by hand has none.
    /// </summary>
    [DataClass("EditableDocumentType")]
    public class EditableDocumentType
    {
        public static readonly EditableDocumentType OPEN_AUTO_DOCUMENT = new EditableDocumentType("OPEN_AUTO_DOCUMENT", true);
        public static readonly EditableDocumentType CLOSED_AUTO_DOCUMENT = new EditableDocumentType("CLOSED_AUTO_DOCUMENT", false);

        private readonly string name;
        private readonly bool isOpenedAutoDocument;

        private EditableDocumentType(string name, bool isOpenedAutoDocument)
        {
            this.name = name;
            this.isOpenedAutoDocument = isOpenedAutoDocument;
        }

        /// <summary>True for an automatic document that may still be changed.</summary>
        public bool IsOpenedAutoDocument
        {
            get { return isOpenedAutoDocument; }
        }

        /// <summary>The name shown in the list and in its hint.</summary>
        public string FullName
        {
            get { return name; }
        }

        public bool In(params EditableDocumentType[] values)
        {
            return values.Contains(this);
        }

        public override string ToString()
        {
            return name;
        }
    }
}
