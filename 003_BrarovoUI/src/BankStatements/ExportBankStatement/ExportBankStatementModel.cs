/*
 * Carries the data for one statement export: a payer, a begin and end date, and the records to
 * export. All four are set once in the constructor and exposed through get-only properties.
 */
using System;
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI.BankStatements.ExportBankStatement
{
    public class ExportBankStatementModel
    {
        public ExportBankStatementModel(
            ICollection<ExportBankStatementsRecord> entries,
            JurPerson payer, DateTime beginDate,
            DateTime endDate)
        {
            Payer = payer;
            BeginDate = beginDate;
            EndDate = endDate;
            Entries = entries;
        }

        public JurPerson Payer { get; }
        /// <summary>
        /// The collection reference is stored as passed, so later changes the caller makes to it
        /// show through here.
        /// </summary>
        public ICollection<ExportBankStatementsRecord> Entries { get; } 
        public DateTime BeginDate { get; }
        public DateTime EndDate { get; }
    }
}
