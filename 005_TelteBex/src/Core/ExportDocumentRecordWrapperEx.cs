using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace TelteBex.Core
{
    public static class ExportDocumentRecordWrapperEx
    {
        /// <summary>The external documents of the rows that pass the filter, by document type (in the rows' order).</summary>
        public static Dictionary<ExternalDocumentType, List<ExternalDocument>> Convert(
            IEnumerable<ExportDocumentRecordWrapper> records, Func<ExportDocumentRecordWrapper, bool> filter)
        {
            var result = new Dictionary<ExternalDocumentType, List<ExternalDocument>>();
            foreach (var record in records.Where(filter).Where(r => r.ExternalDocument != null && r.ExternalDocument.Type != null))
            {
                List<ExternalDocument> documents;
                if (!result.TryGetValue(record.ExternalDocument.Type, out documents))
                {
                    documents = new List<ExternalDocument>();
                    result.Add(record.ExternalDocument.Type, documents);
                }
                documents.Add(record.ExternalDocument);
            }
            return result;
        }
    }
}
