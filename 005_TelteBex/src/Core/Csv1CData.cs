using System.Collections;
using System.Collections.Generic;
using Brarovo.Data;

namespace TelteBex.Core
{
    /// <summary>
    /// The rows of one document type ready for the 1C CSV file: the columns, the rows themselves
    /// and the documents they came from (kept for the export history).
    /// </summary>
    public class Csv1CData
    {
        public Csv1CData(List<DocumentPreviewItemInfo> headersInfo)
        {
            HeadersInfo = headersInfo ?? new List<DocumentPreviewItemInfo>();
            DocsInfo = new List<ExternalDocInfo>();
            Records = new List<object>();
        }

        public List<DocumentPreviewItemInfo> HeadersInfo { get; private set; }

        public List<ExternalDocInfo> DocsInfo { get; set; }

        public IList Records { get; set; }
    }
}
