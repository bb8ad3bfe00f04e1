using System.Collections.Generic;
using Brarovo.Data;
using Stimulsoft.Report;

namespace Brarovo.UI.PrintTemplates.Core.Providers
{
    /// <summary>Data of an outgoing invoice for custom templates, with the balances of its buyers ("BuyersBalances").</summary>
    public class OutgoingInvoiceDataProvider : DocumentDataProvider<InvoiceRecord, OutgoingInvoiceProperties>
    {
        private readonly IBuyersBalances buyersBalances;

        public OutgoingInvoiceDataProvider(IBuyersBalances buyersBalances)
        {
            this.buyersBalances = buyersBalances;
        }

        public OutgoingInvoiceDataProvider(IEnumerable<InvoiceRecord> items, OutgoingInvoiceProperties properties, IBuyersBalances buyersBalances, bool isSavedDocument)
            : base(items, properties, isSavedDocument)
        {
            this.buyersBalances = buyersBalances;
        }

        public IBuyersBalances BuyersBalances
        {
            get { return buyersBalances; }
        }

        public override void RegisterData(StiReport report)
        {
            base.RegisterData(report);
            report.RegData("BuyersBalances", buyersBalances);
        }
    }
}
