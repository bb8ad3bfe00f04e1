using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;

namespace Brarovo.UI.Torg29Report
{
    /// <summary>
    /// The commodity report (TORG-29) of the chosen period: the incoming documents (invoices) and
    /// the outgoing ones (outgoing invoices, write-offs) of the period, as the server lists them.
    /// </summary>
    public class Torg29TabPage : EntityListTab<AbstractDocumentListRecord>
    {
        private static readonly DocumentType[] IncomingTypes = { DocumentType.INCOMING_INVOICE };

        private static readonly DocumentType[] OutgoingTypes = { DocumentType.OUTGOING_INVOICE, DocumentType.WRITEOFF_DOCUMENT };

        public Torg29TabPage(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<AbstractDocumentListRecord> control)
        {
            control.AddPeriod(DateTime.Today.AddMonths(-1), DateTime.Today);
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<AbstractDocumentListRecord> LoadRecords()
        {
            var records = new List<AbstractDocumentListRecord>();
            foreach (var type in IncomingTypes.Concat(OutgoingTypes))
            {
                var ofType = ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(ListControl.DateFrom, ListControl.DateTo, type).CallSync();
                if (ofType == null)
                    return null;
                records.AddRange(ofType.Where(record => record.Type == type));
            }
            return records.OrderBy(record => record.Date).ToList();
        }

        protected override string[] Fields
        {
            get { return new[] { "Date", "Type", "Number", "SumToShow" }; }
        }
    }
}
