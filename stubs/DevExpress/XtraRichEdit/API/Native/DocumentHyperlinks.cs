// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.Generic;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentHyperlinks : List<Hyperlink>
    {
        private readonly Document document;

        internal DocumentHyperlinks(Document document)
        {
            this.document = document;
        }

        public Hyperlink Create(DocumentRange range)
        {
            var hyperlink = new Hyperlink(range);
            Add(hyperlink);
            return hyperlink;
        }

        /// <summary>The hyperlink whose text holds the offset, if any.</summary>
        public Hyperlink At(int offset) => FindLast(h => h.Range.Contains(offset));

        internal void Forget(int start, int end)
        {
            RemoveAll(h => h.Range.Start.ToInt() >= start && h.Range.End.ToInt() <= end && end > start);
        }
    }
}
