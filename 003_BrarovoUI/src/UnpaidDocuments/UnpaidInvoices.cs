using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.UnpaidDocuments
{
    /// <summary>
    /// The incoming invoices not yet paid in full for the chosen period; the ticked ones are paid through the payment dialog.
    /// </summary>
    internal class UnpaidInvoices : BaseUnpaidDocumentsController<AbstractInvoiceDocument, InvoicePaymentItem>
    {
        private readonly PeriodControl periodControl = new PeriodControl();
        private readonly BrarovoGrid gridDocuments = new BrarovoGrid();
        private readonly BrarovoGridView gvMain = new BrarovoGridView();
        private readonly ExcelExportControl excelExportControl = new ExcelExportControl();
        private readonly CheckEdit checkPaidDocuments = new CheckEdit();
        private readonly ActiveButton btnRefresh = new ActiveButton();
        private readonly SimpleButton btnPay = new SimpleButton();

        public UnpaidInvoices()
        {
            var clmnDates = AddColumn("Date");
            var clmnNum = AddColumn("Number");
            var clmnCounteragent = AddColumn("Counteragent");
            var clmnSum = AddColumn("Sum");
            var clmnNdsSum = AddColumn("NdsSum");
            var clmnPaidSum = AddColumn("PaidSum");
            var clmnSumToPay = AddColumn("SumToPay");
            var clmnPayDate = AddColumn("PaymentDate");
            var clmnIsPaid = AddColumn("IsPaid");
            var clmnToPay = AddColumn("ReadyToPay");

            gridDocuments.MainView = gvMain;
            gridDocuments.Dock = DockStyle.Fill;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            btnRefresh.Text = "btnRefresh";
            btnPay.Text = "btnPay";
            checkPaidDocuments.Text = "checkPaidDocuments";
            top.Controls.AddRange(new Control[] { periodControl, btnRefresh, checkPaidDocuments, btnPay, excelExportControl });
            Controls.Add(gridDocuments);
            Controls.Add(top);

            AfterInitializeComponent(gvMain, periodControl, clmnDates, clmnPayDate, gridDocuments, excelExportControl,
                clmnSum, clmnSumToPay, clmnNdsSum, clmnPaidSum, clmnIsPaid, clmnNum, clmnToPay, clmnCounteragent,
                checkPaidDocuments, btnRefresh);

            btnRefresh.Click += (sender, e) => OnRefreshClick();
            btnPay.Click += (sender, e) => OnPayClick();
            checkPaidDocuments.CheckedChanged += (sender, e) => OnPaidInvoicesCheckedChanged();
            gvMain.DoubleClick += (sender, e) => OnGridViewDoubleClick(e);
            gvMain.RowCellStyle += OnGridViewRowCellStyle;
            excelExportControl.BeforeExport += OnExcelExportControlBeforeExport;
            excelExportControl.AfterExport += OnExcelExportControlAfterExport;
            Load += (sender, e) => OnUnpaidInvoicesLoad();
        }

        private BrarovoGridColumn AddColumn(string fieldName)
        {
            var column = new BrarovoGridColumn { FieldName = fieldName, Caption = fieldName, Visible = true, VisibleIndex = gvMain.Columns.Count };
            gvMain.Columns.Add(column);
            return column;
        }

        protected override IServiceMethodCall<Dictionary<AbstractInvoiceDocument, DocumentPaymentInfo>> CreateUnpaidDocumentsCall()
        {
            return ServiceClientFactory.UnpaidDocumentsService.GetAllUnpaidDocuments(periodControl.DateFrom, periodControl.DateTo, null,
                MultiDepartments.Instance.ChainOrRmsDepartmentsNullableSet(), true);
        }

        protected override IUnpaidRecord<AbstractInvoiceDocument> CreateRecord(AbstractInvoiceDocument document, DocumentPaymentInfo info)
        {
            return new UnpaidInvoiceRecord(document, info);
        }

        protected override BasePaymentController<AbstractInvoiceDocument, InvoicePaymentItem> CreatePaymentForm(Dictionary<AbstractInvoiceDocument, decimal> dict)
        {
            return new PayForInvoices(dict);
        }
    }
}
