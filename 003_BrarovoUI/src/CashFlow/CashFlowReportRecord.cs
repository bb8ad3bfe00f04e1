/*
 * Row of the cash flow report grid that can split a flow type or category into an income branch
 * and an outcome branch, each holding sums per account. When isPositivePart is set, Id is hashed
 * from the base id plus a "+" or "-" suffix, so the two branches of one item get distinct ids. A
 * category branch points to the same-signed branch of its parent, and a type node's branch points
 * to the unsplit type row's base Id.
 */
#region Using Directives

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using System;
using System.Collections.Generic;
using Account = Brarovo.Data.Account;
using Brarovo.Framework.Common.ReactiveEx;

#endregion

namespace Brarovo.UI.CashFlow {
    public class CashFlowReportRecord : CashFlowCategoriesGridRecord {

        readonly bool? isPositivePart;
        /// <summary>
        /// Empty by default for type rows; the category constructor replaces it with the caller's
        /// dictionary.
        /// </summary>
        readonly IDictionary<Account, decimal> sums = new Dictionary<Account, decimal>();

        public CashFlowReportRecord(CashFlowType type) : base(type) {}
        public CashFlowReportRecord(CashFlowType type, bool isPositivePart) : base(type) {
            this.isPositivePart = isPositivePart;
        }
        public CashFlowReportRecord(CashFlowCategory category, bool isPositivePart, IDictionary<Account, decimal> sums) : base(category) {
            this.isPositivePart = isPositivePart;
            this.sums = sums;
        }

        /// <summary>
        /// Unsplit rows keep the base id, which is also what split type-node branches use as their
        /// ParentId.
        /// </summary>
        public override Guid Id => isPositivePart == null ? base.Id : GuidGenerator.GetHashGuid($"{GuidGenerator.FormatGuid(base.Id)}{(isPositivePart.Value ? "+" : "-")}");

        public override Guid? ParentId {
            get {
                // An unsplit row has no parent, so it sits at the top of the tree.
                if(isPositivePart == null)
                    return null;
                if(!IsTypeNode && base.ParentId != null)
                    return GuidGenerator.GetHashGuid($"{GuidGenerator.FormatGuid(base.ParentId.Value)}{(isPositivePart.Value ? "+" : "-")}");
                return base.Id;
            }
        }

        public override string Name {
            get {
                // Split type nodes are labelled with the income or outcome resource rather than
                // the type's own name.
                if(IsTypeNode && isPositivePart != null)
                    return (isPositivePart.Value)? Properties.Resources.CashFlowReportRecordIncome : Properties.Resources.CashFlowReportRecordOutcome;
                return base.Name;
            }
        }

        public IDictionary<Account, decimal> Sums => sums;

    }
}
