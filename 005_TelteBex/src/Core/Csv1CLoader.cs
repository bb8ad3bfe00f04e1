using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.Common.BackgroundTask;

namespace TelteBex.Core
{
    /// <summary>
    /// Finds the documents of the 1C export: the server's stored documents of the chosen types
    /// dated in the period, not deleted, processed ones only when asked, and, when stores are
    /// chosen, only those of the chosen stores.
    /// </summary>
    public class Csv1CLoader
    {
        private readonly bool onlyProcessed;
        private readonly DateInterval interval;
        private readonly List<ExternalDocumentType> types;
        private readonly List<Store> stores;

        public Csv1CLoader(bool onlyProcessed, DateInterval interval, List<ExternalDocumentType> types, List<Store> stores)
        {
            this.onlyProcessed = onlyProcessed;
            this.interval = interval;
            this.types = types ?? new List<ExternalDocumentType>();
            this.stores = stores ?? new List<Store>();
        }

        /// <summary>The chosen stores that have no code, which 1C needs to know a store.</summary>
        public IEnumerable<string> StoresWithEmptyCodes
        {
            get { return stores.Where(s => string.IsNullOrWhiteSpace(s.Code)).Select(s => s.NameLocal).ToList(); }
        }

        /// <summary>
        /// The found documents, a row each, in the order of the types. Types that are not stored
        /// documents (sales, cash flow, time sheets, orders, profit taking) are made by the server
        /// from its sales and are not found here; so the time sheet grouping flag changes nothing.
        /// Stops before the next type when the worker is cancelled.
        /// </summary>
        public List<ExportDocumentRecordWrapper> GetDocuments(bool timeSheetGroupingDiffers, IWorkerState worker)
        {
            var result = new List<ExportDocumentRecordWrapper>();
            var from = interval.From ?? DateTime.MinValue;
            var to = interval.To ?? DateTime.MaxValue;
            var storeIds = new HashSet<Guid>(stores.Select(s => s.Id));
            foreach (var type in types)
            {
                if (worker != null && worker.CancellationPending)
                    break;
                var documentType = ToDocumentType(type);
                if (documentType == null)
                    continue;
                var records = ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(from, to, documentType).CallSync()
                              ?? new List<AbstractDocumentListRecord>();
                foreach (var record in records)
                {
                    if (record.Deleted || (onlyProcessed && !record.Processed))
                        continue;
                    if (record.Date.HasValue && (record.Date.Value < from || record.Date.Value > to))
                        continue;
                    var recordStores = record.StoresList ?? new List<Store>();
                    if (storeIds.Count > 0 && !recordStores.Any(s => storeIds.Contains(s.Id)))
                        continue;
                    result.Add(new ExportDocumentRecordWrapper(new RmsExportDocumentRecord(record, ToExternalDocument(type, record))));
                }
            }
            return result;
        }

        /// <summary>The stored document type of the same name; null for a type that is not a stored document.</summary>
        public static DocumentType ToDocumentType(ExternalDocumentType type)
        {
            try
            {
                return DocumentType.Parse(type._Value);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private static ExternalDocument ToExternalDocument(ExternalDocumentType type, AbstractDocumentListRecord record)
        {
            var recordStores = record.StoresList ?? new List<Store>();
            return new ExternalDocument
            {
                Type = type,
                RmsDocumentGuid = record.DocumentID,
                Number = record.Number,
                Date = record.Date,
                Processed = record.Processed,
                SumWithNds = record.SumToShow,
                StoreFrom = recordStores.Count > 0 ? recordStores[0].NameLocal : null,
                StoreTo = recordStores.Count > 1 ? recordStores[1].NameLocal : null,
                DateCreated = record.DateCreated,
                DateChanged = record.DateModified
            };
        }
    }
}
