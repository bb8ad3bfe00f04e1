using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using DevExpress.XtraGrid.Views.Base;

namespace Brarovo.UI.src.Payroll
{
    /// <summary>
    /// The payroll documents in the document list of their type; it also keeps the brief list of
    /// all payrolls that the payroll and payment dialogs choose from.
    /// </summary>
    public class PayrollDocManager : AbstractDocumentManager
    {
        private static readonly DateTime EarliestDate = new DateTime(1901, 1, 1);

        private static List<PayrollDocumentListRecord> briefPayrollList;

        public PayrollDocManager()
            : base(DocumentType.PAYROLL)
        {
            UniqueLayoutName = typeof(PayrollDocManager).Name;
        }

        protected override void NewButtonClicked(EventArgs e)
        {
            // A null document opens the editor on a new payroll (PayrollDocEditor.CreateNewPayrollDocument).
            PayrollDocEditor.OpenPayrollDocument(null);
        }

        protected override void OnCustomUnboundColumnDataInDocumentGrid(object sender, CustomColumnDataEventArgs e)
        {
            base.OnCustomUnboundColumnDataInDocumentGrid(sender, e);
            // The period column shows the first day of the period the payroll pays for.
            var record = e.Row as PayrollDocumentListRecord;
            if (e.IsGetData && e.Column == columnPayrollPeriod && record != null && record.DateInterval != null)
            {
                e.Value = record.DateInterval.From;
            }
        }

        /// <summary>
        /// Every payroll document of the server, read once and kept until
        /// <see cref="UpdateDocumentList"/>.
        /// </summary>
        public static List<PayrollDocumentListRecord> GetBriefPayrollList()
        {
            if (briefPayrollList == null)
            {
                briefPayrollList = LoadPayrolls();
            }
            return briefPayrollList;
        }

        /// <summary>
        /// Reads the payrolls again after one was saved, and reloads an open payroll list.
        /// </summary>
        public static void UpdateDocumentList()
        {
            briefPayrollList = LoadPayrolls();
            var openManager = TabManager.INSTANCE.ContainsTab(PayrollDocManagerTabPage.Id)
                ? TabManager.INSTANCE.GetControlById(PayrollDocManagerTabPage.Id) as PayrollDocManager
                : null;
            if (openManager != null)
            {
                openManager.RefreshGrid(true);
            }
        }

        private static List<PayrollDocumentListRecord> LoadPayrolls()
        {
            var records = ServiceClientFactory.DocumentService
                .GetIncomingDocumentsRecords(EarliestDate, DateTime.MaxValue, DocumentType.PAYROLL).CallSync();
            return records == null
                ? new List<PayrollDocumentListRecord>()
                : records.OfType<PayrollDocumentListRecord>().ToList();
        }
    }
}
