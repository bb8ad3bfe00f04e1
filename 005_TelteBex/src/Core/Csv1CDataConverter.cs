using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace TelteBex.Core
{
    /// <summary>Makes a row of type T for every document, with the given columns.</summary>
    public class Csv1CDataConverter<T> : ICsv1CDataConverter where T : ExternalDocumentPreviewItem, new()
    {
        private readonly List<DocumentPreviewItemInfo> headers;

        public Csv1CDataConverter(List<DocumentPreviewItemInfo> headers)
        {
            this.headers = headers;
            Csv1CData = new Csv1CData(headers);
        }

        public Type Type
        {
            get { return typeof(T); }
        }

        public Csv1CData Csv1CData { get; private set; }

        public void Update(List<ExternalDocument> documents)
        {
            Csv1CData = new Csv1CData(headers)
            {
                Records = documents.Select(document => { var row = new T(); row.Fill(document); return row; }).ToList(),
                DocsInfo = documents.Where(d => d.RmsDocumentGuid.HasValue).Select(d => new ExternalDocInfo { Guid = d.RmsDocumentGuid.Value }).ToList()
            };
        }
    }
}
