/*
 * Holds the optional payment date and order for a record group; null in either means no value was
 * chosen.
 */
using System;

namespace Brarovo.UI.BankStatements.GroupEdit
{
    public class ExportBankStatementRecordGroupEditModel
    {
        public ExportBankStatementRecordGroupEditModel(DateTime? paymentDate, int? order)
        {
            PaymentDate = paymentDate;
            Order = order;
        }

        public DateTime? PaymentDate { get; set; }
        public int? Order { get; set; }
    }
}
