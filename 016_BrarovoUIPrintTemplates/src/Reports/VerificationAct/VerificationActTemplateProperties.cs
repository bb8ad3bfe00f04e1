/*
 * Header data for the verification act: the company, the counteragent, the period, and the opening
 * and closing balances split into debit and credit. Currency settings are inherited from
 * PrintTemplateCurrencySettings.
 */
using System;

namespace Brarovo.UI.PrintTemplates.Reports.VerificationAct
{
    public class VerificationActTemplateProperties : PrintTemplateCurrencySettings
    {
        /// <summary>
        /// Values are stored as given. Nothing checks DateFrom against DateTo or the balances
        /// against the items, and the setters are private, so values change only here.
        /// </summary>
        public VerificationActTemplateProperties(string company, string counteragent, DateTime dateFrom, DateTime dateTo, decimal startBalanceDebit, decimal startBalanceCredit, decimal finishBalanceDebit, decimal finishBalanceCredit)
        {
            Company = company;
            Counteragent = counteragent;
            DateFrom = dateFrom;
            DateTo = dateTo;
            StartBalanceDebit = startBalanceDebit;
            StartBalanceCredit = startBalanceCredit;
            FinishBalanceDebit = finishBalanceDebit;
            FinishBalanceCredit = finishBalanceCredit;
        }

        public string Company { get; private set; }
        public string Counteragent { get; private set; }
        public DateTime DateFrom { get; private set; }
        public DateTime DateTo { get; private set; }
        public decimal StartBalanceDebit { get; private set; }
        public decimal StartBalanceCredit { get; private set; }
        public decimal FinishBalanceDebit { get; private set; }
        public decimal FinishBalanceCredit { get; private set; }
    }
}
