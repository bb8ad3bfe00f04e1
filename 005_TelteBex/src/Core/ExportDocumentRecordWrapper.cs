using System;
using Brarovo.Data;

namespace TelteBex.Core
{
    /// <summary>
    /// A row of the export manager's documents grid: the found document, whether it is to be
    /// exported, and when it was last exported.
    /// </summary>
    public class ExportDocumentRecordWrapper
    {
        public ExportDocumentRecordWrapper(ExportDocumentRecord record)
        {
            Record = record;
            Export = true;
        }

        /// <summary>Rows of the last load that are to be exported (shared by every manager).</summary>
        public static int ActiveCount { get; set; }

        /// <summary>Rows of the last load (shared by every manager).</summary>
        public static int TotalCount { get; set; }

        public ExportDocumentRecord Record { get; private set; }

        public ExternalDocument ExternalDocument
        {
            get { return Record.ExternalDocument; }
        }

        public Guid Id
        {
            get { return Record.Id; }
        }

        public bool Export { get; set; }

        public DateTime? LastExport { get; set; }

        public string DocumentType
        {
            get { return ExternalDocument.Type != null ? ExternalDocument.Type.GetLocalName() : null; }
        }

        public DateTime? Date
        {
            get { return ExternalDocument.Date; }
        }

        public string Number
        {
            get { return ExternalDocument.Number; }
        }

        public bool Processed
        {
            get { return ExternalDocument.Processed; }
        }

        public string Provider
        {
            get { return ExternalDocument.Counteragent; }
        }

        public decimal SumWithNds
        {
            get { return ExternalDocument.SumWithNds; }
        }

        public decimal NdsSum
        {
            get { return ExternalDocument.NdsSum; }
        }

        public decimal SumWithoutNds
        {
            get { return ExternalDocument.SumWithNds - ExternalDocument.NdsSum; }
        }

        public DateTime? DateCreated
        {
            get { return ExternalDocument.DateCreated; }
        }

        public DateTime? DateChanged
        {
            get { return ExternalDocument.DateChanged; }
        }

        public string Comment
        {
            get { return ExternalDocument.Comment; }
        }

        public string StoreFrom
        {
            get { return ExternalDocument.StoreFrom; }
        }

        public string StoreTo
        {
            get { return ExternalDocument.StoreTo; }
        }

        /// <summary>The cash register of a profit taking; empty for other documents.</summary>
        public int? CashRegNumber
        {
            get { var profitTaking = ExternalDocument as ExternalProfitTaking; return profitTaking != null ? profitTaking.CashRegisterNumber : (int?)null; }
        }

        /// <summary>The cash session of a profit taking; empty for other documents.</summary>
        public int? SessionNumber
        {
            get { var profitTaking = ExternalDocument as ExternalProfitTaking; return profitTaking != null ? profitTaking.SessionNumber : (int?)null; }
        }

        public string Departments
        {
            get { return ExternalDocument.Departments; }
        }
    }
}
