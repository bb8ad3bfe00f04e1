/*
 * Defines the storned-cheque report type as one shared instance. It maps report columns to the
 * UniqOrderId and DishReturnSum source fields, builds a record from each source row, and adds a
 * Storned.Boolean filter to the base criteria.
 */
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.CashBalanceReport {
	class CashBalanceStornedCheque : AbstractCashBalanceType {

		private static readonly CashBalanceStornedCheque instance = new CashBalanceStornedCheque();

		public static CashBalanceStornedCheque Instance {
			get {
				return instance;
			}
		}

		readonly List<string> category = new List<string>();
		/// <summary>
		/// Source fields read by CreateRecord; both keys must be present in each row or the
		/// dictionary indexer throws.
		/// </summary>
		readonly List<string> fields = new List<string> { "UniqOrderId", "DishReturnSum" };

		private CashBalanceStornedCheque() { }

		public override string Name {
			get {
				return Properties.Resources.StornedCheque;
			}
		}

		public override List<string> Category {
			get {
				return category;
			}
		}

		public override List<string> Fields {
			get {
				return fields;
			}
		}

		public override CashBalanceRecord CreateRecord(Dictionary<string, object> source) {
			// The unboxing casts need an exact boxed int and decimal; a boxed long or double
			// throws InvalidCastException.
			var chequeId = ((int) (source["UniqOrderId"]));
			var value = ((decimal) (source["DishReturnSum"]));
			// The category argument is an empty string, matching the empty Category list.
			return new CashBalanceRecord(this, "", chequeId, value);
		}

		/// <summary>
		/// Only Sum and ChequeCount are mapped; any other column name throws BrarovoException.
		/// </summary>
		public override string ColumnToSourceMapper(string fieldName) {
			switch (fieldName) {
				case "Sum":
					return "DishReturnSum";
				case "ChequeCount":
					return "UniqOrderId";
				default:
					throw new BrarovoException(string.Format("unexpected field {0}", fieldName));
			}
		}

		protected override int SortWeigth {
			get {
				return 5;
			}
		}

		public override Dictionary<string, FilterCriteria> GetCriterias() {
			var criterias = base.GetCriterias();
			// Adds or overwrites this key on the base class's dictionary, so the filter includes
			// the value true.
			criterias["Storned.Boolean"] = new FilterIncludeValuesCriteria(true);
			return criterias;
		}
	}
}
