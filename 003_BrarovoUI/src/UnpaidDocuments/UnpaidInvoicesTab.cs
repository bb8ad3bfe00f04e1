using System;
using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.UnpaidDocuments
{
    /// <summary>
    /// The unpaid incoming invoices tab.
    /// </summary>
    public class UnpaidInvoicesTab : BaseTabPage
    {
        public static string Id = "unpaidInvoices";

        private readonly bool showPaidDocuments;
        private readonly DateTime? dateFrom;
        private readonly DateTime? dateTo;

        public UnpaidInvoicesTab(string baseName)
            : base(baseName)
        {
        }

        /// <summary>
        /// Opens on the given period, with or without the paid invoices. The three object
        /// arguments and the last flag are passed as null/false by the only caller; their meaning
        /// is not known here and they are not used.
        /// </summary>
        public UnpaidInvoicesTab(string baseName, bool showPaidDocuments, DateTime? dateFrom, DateTime? dateTo,
            object extra1, object extra2, object extra3, bool extraFlag)
            : base(baseName)
        {
            this.showPaidDocuments = showPaidDocuments;
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
        }

        public override UserControl CreateControl()
        {
            var control = new UnpaidInvoices();
            if (dateFrom.HasValue && dateTo.HasValue)
            {
                control.SetPeriod(dateFrom.Value, dateTo.Value, showPaidDocuments);
            }
            return control;
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            return ((UnpaidInvoices)control).RefreshData();
        }
    }
}
