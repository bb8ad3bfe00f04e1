/*
 * Serves as the base for the cash balance report groupings. Each subclass names its grouping and
 * value columns, maps report fields to source columns and turns a source row into a
 * CashBalanceRecord. This class supplies the filters every grouping shares, Name as display text,
 * and ordering by a per-type weight.
 */
using System;
using System.Collections.Generic;
using Brarovo.Common.Licensing;
using Brarovo.Data;

namespace Brarovo.UI.CashBalanceReport
{
    internal abstract class AbstractCashBalanceType : ICashBalanceType, IComparable
    {
        public abstract string Name { get; }

        public abstract List<string> Category { get; }

        public abstract List<string> Fields { get; }

        public virtual Dictionary<string, FilterCriteria> GetCriterias()
        {
            // Rows whose deletion status equals DELETED_WITHOUT_WRITEOFF are excluded for every
            // grouping that keeps the base filters.
            var result = new Dictionary<string, FilterCriteria>
            {
                {"DeletedWithWriteoff", new FilterExcludeValuesCriteria(DishDeletionStatus.DELETED_WITHOUT_WRITEOFF)}
            };
            
            // When the regional feature is not allowed, only rows whose payment type prints a
            // cheque are kept.
            if (!RegionalFeatureId.USE_NONFISCAL_CASH_DURING_CASH_RECONCILIATION.IsFeatureAllowed())
            {
                result.Add("PayTypes.IsPrintCheque.Bool", new FilterIncludeValuesCriteria("true"));
            }

            return result;
        }

        public abstract CashBalanceRecord CreateRecord(Dictionary<string, object> source);

        public virtual bool ShowReport
        {
            get { return true; }
        }

        public abstract string ColumnToSourceMapper(string fieldName);

        protected abstract int SortWeigth { get; }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Sorts types by ascending SortWeigth. An argument that is not an AbstractCashBalanceType
        /// fails the cast, and a null argument throws when b is read.
        /// </summary>
        public int CompareTo(object obj)
        {
            var b = (AbstractCashBalanceType) obj;
            return SortWeigth.CompareTo(b.SortWeigth);
        }
    }
}
