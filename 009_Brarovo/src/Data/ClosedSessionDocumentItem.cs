using System;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The accepted state of one transaction of a closed cash session: the real sum and the
    /// account, counteragent, conception and cash flow category it is booked with.
    /// </summary>
    [DataClass("ClosedSessionDocumentItem")]
    public class ClosedSessionDocumentItem
    {
        public ClosedSessionDocumentItem()
        {
        }

        public ClosedSessionDocumentItem(Guid id, ClosedSessionDocument document, Guid transactionId, decimal sumReal,
            Account accountOverride, User counteragentOverride, CachedSwitchable<Conception> conceptionOverride,
            CachedSwitchable<CashFlowCategory> cashFlowCategoryOverride, ClosedSessionStatus status, string comment)
        {
            Id = id;
            Document = document;
            TransactionId = transactionId;
            SumReal = sumReal;
            AccountOverride = accountOverride;
            CounteragentOverride = counteragentOverride;
            ConceptionOverride = conceptionOverride;
            CashFlowCategoryOverride = cashFlowCategoryOverride;
            Status = status;
            Comment = comment;
        }

        public Guid Id { get; set; }
        public ClosedSessionDocument Document { get; set; }
        public Guid? TransactionId { get; set; }
        public decimal? SumReal { get; set; }
        public Account AccountOverride { get; set; }
        public User CounteragentOverride { get; set; }
        public CachedSwitchable<Conception> ConceptionOverride { get; set; }
        public CachedSwitchable<CashFlowCategory> CashFlowCategoryOverride { get; set; }
        public ClosedSessionStatus Status { get; set; }
        public string Comment { get; set; }
    }
}
