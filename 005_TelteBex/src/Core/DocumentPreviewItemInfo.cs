namespace TelteBex.Core
{
    /// <summary>
    /// One column of a 1C export: the record's member it reads, its caption (the CSV header),
    /// its kind, whether the preview shows it at first and whether the preview sums it.
    /// </summary>
    public class DocumentPreviewItemInfo
    {
        public DocumentPreviewItemInfo(string fieldName, string name, GridType type, bool visibleByDefault = true, bool summarize = false)
        {
            FieldName = fieldName;
            Name = name;
            Type = type;
            VisibleByDefault = visibleByDefault;
            Summarize = summarize;
        }

        public string FieldName { get; private set; }

        public string Name { get; private set; }

        public GridType Type { get; private set; }

        public bool VisibleByDefault { get; private set; }

        public bool Summarize { get; private set; }
    }
}
