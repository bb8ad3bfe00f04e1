// Stand-in: a budget plan document with its items as exchanged with the budget services, built from its callers.
using System;
using System.Collections.Generic;

namespace Brarovo.Data
{
    public class BudgetPlanDocumentListRecord
    {
        public BudgetPlanDocumentListRecord()
        {
        }

        public BudgetPlanDocumentListRecord(Guid? budgetId, BudgetType budgetType, string number, DocumentStatus documentStatus,
            DateTime? dateCreated, DateTime? dateModified, User userCreated, User userModified, string comment, DateTime? startDate)
        {
            BudgetId = budgetId;
            BudgetType = budgetType;
            Number = number;
            DocumentStatus = documentStatus;
            DateCreated = dateCreated;
            DateModified = dateModified;
            UserCreated = userCreated;
            UserModified = userModified;
            Comment = comment;
            StartDate = startDate;
        }

        public Guid? BudgetId { get; set; }

        public BudgetType BudgetType { get; set; }

        public string Number { get; set; }

        public DocumentStatus DocumentStatus { get; set; }

        public DateTime? DateCreated { get; set; }

        public DateTime? DateModified { get; set; }

        public User UserCreated { get; set; }

        public User UserModified { get; set; }

        public string Comment { get; set; }

        public DateTime? StartDate { get; set; }

        public List<BudgetPlanDocumentItemListRecord> Items { get; set; } = new List<BudgetPlanDocumentItemListRecord>();
    }
}
