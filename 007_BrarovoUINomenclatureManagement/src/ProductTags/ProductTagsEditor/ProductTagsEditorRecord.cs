/*
 * One grid row of the tag editor: the editable name and deleted flag, plus the tag the row was
 * loaded from.
 */
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsEditor
{
    public sealed class ProductTagsEditorRecord
    {
        public ProductTagsEditorRecord()
        {
        }

        public ProductTagsEditorRecord(ProductTag tag)
        {
            // Given a null tag, the record is left like a new row: Tag null and IsSaved false.
            if (tag != null)
            {
                Name = tag.NameLocal;
                Deleted = tag.Deleted;
                Tag = tag;
                IsSaved = true;
            }
        }

        public string Name { get; set; }
        public bool Deleted { get; set; }
        public ProductTag Tag { get; set; }
        public bool IsSaved { get; set; }
    }
}
