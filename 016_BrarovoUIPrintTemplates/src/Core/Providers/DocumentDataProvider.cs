using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>
    /// Data of a store document for custom templates, from one of two sources: the rows and
    /// header of the document open in its editor ("Items", "Properties"), or the documents of the
    /// records chosen in a document list, read from the server ("Documents").
    /// </summary>
    public abstract class DocumentDataProvider<TRecord, TProperties> : IDocumentTemplateDataProvider
        where TProperties : class
    {
        private readonly List<TRecord> items;
        private readonly TProperties properties;
        private readonly bool isSavedDocument;
        private List<AbstractDocumentListRecord> serverRecords;

        /// <summary>For a document list: the documents come from <see cref="SetServerRecords"/>.</summary>
        protected DocumentDataProvider()
        {
            items = new List<TRecord>();
            isSavedDocument = true;
        }

        /// <summary>For an open editor: its rows and header, and whether they are saved.</summary>
        protected DocumentDataProvider(IEnumerable<TRecord> items, TProperties properties, bool isSavedDocument)
        {
            this.items = items == null ? new List<TRecord>() : items.ToList();
            this.properties = properties;
            this.isSavedDocument = isSavedDocument;
        }

        public bool IsSavedDocument
        {
            get { return isSavedDocument; }
        }

        public IList<TRecord> Items
        {
            get { return items; }
        }

        public TProperties Properties
        {
            get { return properties; }
        }

        public void SetServerRecords(List<AbstractDocumentListRecord> records)
        {
            serverRecords = records;
        }

        public virtual void RegisterData(StiReport report)
        {
            if (serverRecords != null)
            {
                report.RegData("Documents", LoadDocuments());
                return;
            }

            report.RegData("Properties", properties);
            report.RegData("Items", items);
        }

        /// <summary>The documents of the chosen records, read by type with DocumentService.GetDocuments.</summary>
        protected List<AbstractDocument> LoadDocuments()
        {
            var result = new List<AbstractDocument>();
            foreach (var group in serverRecords.Where(r => r != null && r.DocumentID != null).GroupBy(r => r.Type))
            {
                var ids = group.Select(r => r.DocumentID.Value).ToList();
                var documents = ServiceClientFactory.DocumentService.GetDocuments(group.Key, ids).CallSync();
                if (documents != null)
                {
                    result.AddRange(documents);
                }
            }
            return result;
        }
    }
}
