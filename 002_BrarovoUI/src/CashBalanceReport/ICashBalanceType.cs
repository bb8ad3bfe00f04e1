/*
 * Declares what each cash balance report type supplies: a display name, category and field lists,
 * record creation from a row, column mapping, filters and a visibility flag.
 */
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.CashBalanceReport {
	interface ICashBalanceType {
		string Name { get; }
		List<string> Category { get; }
		List<string> Fields { get; }

		CashBalanceRecord CreateRecord(Dictionary<string, object> data);
		string ColumnToSourceMapper(string column);
		Dictionary<string, FilterCriteria> GetCriterias();
		bool ShowReport { get; }
	}
}
