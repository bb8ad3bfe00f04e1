/*
 * One row of the verification act: a dated document with its debit and credit amounts. The
 * container registers a sequence of these rows with the report under this class name.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Reports.VerificationAct
{
    public class VerificationActTemplateItem
    {
        public VerificationActTemplateItem(DateTime date, string document, decimal debit, decimal credit)
        {
            Date = date;
            Document = document;
            Debit = debit;
            Credit = credit;
        }

        public DateTime Date { get; private set; }
        public string Document { get; private set; }
        public decimal Debit { get; private set; }
        public decimal Credit { get; private set; }
    }
}
