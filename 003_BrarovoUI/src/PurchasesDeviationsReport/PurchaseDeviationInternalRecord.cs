/*
 * Immutable row of the internal purchase deviations report. It ties one ordered product and
 * container to the amounts recorded for it in the outgoing invoice, the incoming invoice and the
 * internal transfer, plus the resulting deviation. Every value is set once in the constructor and
 * exposed through get-only properties. The only derived member is CustomerName.
 */
using System;

using Brarovo.Data;

namespace Brarovo.UI.PurchasesDeviationsReport
{
    public class PurchaseDeviationInternalRecord
    {
        /// <summary>
        /// The nullable ids, numbers and amounts are stored exactly as passed, with no validation
        /// or defaulting, so a null here reaches the UI as null.
        /// </summary>
        public PurchaseDeviationInternalRecord(Guid orderId, string orderNumber, Store customer, User franchiseCustomer, DepartmentEntity executor, DateTime date,
            Product product, Container container, decimal? orderedAmount,
            Guid? outgoingInvoiceId, string outgoingInvoice, decimal? outgoingAmount,
            Guid? incomingInvoiceId, string incomingInvoice, decimal? incomingAmount,
            Guid? internalTransferId, string internalTransferNumber, decimal? internalTransferAmount,
            decimal? deviationAmount, decimal? deviationPercent)
        {
            OrderId = orderId;
            OrderNumber = orderNumber;

            Customer = customer;
            FranchiseCustomer = franchiseCustomer;
            Executor = executor;
            Date = date;

            Product = product;
            Container = container;

            OrderedAmount = orderedAmount;

            OutgoingInvoiceId = outgoingInvoiceId;
            OutgoingInvoice = outgoingInvoice;
            OutgoingAmount = outgoingAmount;

            IncomingInvoiceId = incomingInvoiceId;
            IncomingInvoice = incomingInvoice;
            IncomingAmount = incomingAmount;

            InternalTransferId = internalTransferId;
            InternalTransferNumber = internalTransferNumber;
            InternalTransferAmount = internalTransferAmount;

            DeviationAmount = deviationAmount;
            DeviationPercent = deviationPercent;
        }

        public Guid OrderId { get; }

        public string OrderNumber { get; }

        public Store Customer { get; }

        public User FranchiseCustomer { get; }

        /// <summary>
        /// The store customer wins when both are set, and the franchise customer is the fallback.
        /// When both are null the result is an empty string, so the display never receives null.
        /// </summary>
        public string CustomerName => Customer?.ToString() ?? FranchiseCustomer?.ToString() ?? String.Empty;

        public DepartmentEntity Executor { get; }

        public DateTime Date { get; }

        public Product Product { get; }

        public Container Container { get; }

        public decimal? OrderedAmount { get; }

        public Guid? OutgoingInvoiceId { get; }

        public string OutgoingInvoice { get; }

        public decimal? OutgoingAmount { get; }

        public Guid? IncomingInvoiceId { get; }

        public string IncomingInvoice { get; }

        public decimal? IncomingAmount { get; }

        public Guid? InternalTransferId { get; }

        public string InternalTransferNumber { get; }

        public decimal? InternalTransferAmount { get; }

        public decimal? DeviationAmount { get; }

        /// <summary>
        /// Stored as given; PurchaseDeviationInternalRecordFactory rounds it to two decimals before
        /// it gets here.
        /// </summary>
        public decimal? DeviationPercent { get; }
    }
}
