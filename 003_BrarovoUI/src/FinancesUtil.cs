/*
 * Reads a report row's account id from the report's id column.
 */
using Brarovo.Data;
using System;

namespace Brarovo.UI
{

    internal class FinancesUtil
    {
        internal static Guid? GetAccountId(TreeReport report, ReportRow row)
        {
            return report.GetGuid(row, report.IdColumn);
        }

    }
}
