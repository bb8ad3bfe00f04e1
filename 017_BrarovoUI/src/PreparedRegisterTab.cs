using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI
{
    /// <summary>
    /// The production orders of the chosen days that the prepared register is made from, as the server lists them.
    /// </summary>
    public class PreparedRegisterTab : EntityListTab<AbstractDocumentListRecord>
    {
        public PreparedRegisterTab(string tabName)
            : base(tabName)
        {
        }

        protected override void Setup(EntityListControl<AbstractDocumentListRecord> control)
        {
            control.AddPeriod(DateTime.Today.AddDays(-7), DateTime.Today.AddDays(7));
            control.AddButton("buttonRefresh", () => control.Reload());
        }

        protected override IEnumerable<AbstractDocumentListRecord> LoadRecords()
        {
            return ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(ListControl.DateFrom, ListControl.DateTo, DocumentType.PRODUCTION_ORDER).CallSync();
        }

        protected override string[] Fields
        {
            get { return new[] { "Date", "Number", "SumToShow", "Processed" }; }
        }
    }
}
