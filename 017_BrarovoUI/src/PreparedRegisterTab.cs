using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// The prepared registers of the chosen days, as the server lists them; a register opens in its editor.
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
            return ServiceClientFactory.DocumentService.GetIncomingDocumentsRecords(ListControl.DateFrom, ListControl.DateTo, DocumentType.PREPARED_REGISTER).CallSync();
        }

        protected override void Open(AbstractDocumentListRecord record)
        {
            if (record.DocumentID.HasValue)
                StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.PREPARED_REGISTER, record.DocumentID.Value);
        }

        protected override string[] Fields
        {
            get { return new[] { "Date", "Number", "SumToShow", "Processed" }; }
        }
    }
}
