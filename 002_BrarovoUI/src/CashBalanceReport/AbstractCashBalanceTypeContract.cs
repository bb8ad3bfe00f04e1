/*
 * Base for types that only describe a grouping: field mapping and record creation both return
 * null, and subclasses supply Name, Category, Fields and SortWeigth.
 */
using System.Collections.Generic;
using Brarovo.Framework.Common;

namespace Brarovo.UI.CashBalanceReport
{
    internal abstract class AbstractCashBalanceTypeContract : AbstractCashBalanceType
    {
        public override string ColumnToSourceMapper(string fieldName)
        {
            return null;
        }
        public override CashBalanceRecord CreateRecord(Dictionary<string, object> source)
        {
            return null;
        }
    }
}
