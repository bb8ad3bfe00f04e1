/*
 * Orders sales analysis records by comparing, factor by factor, the index of each record's group,
 * and breaks ties with the factors' values. Only factors with an analysis type are kept, in the
 * given order, and the descending flag negates the final result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using JetBrains.Annotations;

namespace Brarovo.UI.SalesAnalysis
{
    internal class AnalysisRecordComparer : IComparer<AnalysisRecord>
    {
        private readonly AnalysisFactor[] orderedFactors;
        private readonly Boolean descending;

        public AnalysisRecordComparer(IEnumerable<AnalysisFactor> orderedFactors, Boolean descending) 
        {
            this.orderedFactors = orderedFactors.Where(factor => factor.AnalysisType != null).ToArray();
            this.descending = descending;
        }

        public Int32 Compare(AnalysisRecord record1, AnalysisRecord record2) 
        {
            var result = CompareCore(record1, record2);
            if (descending) 
            {
                result = -result;
            }
            return result;
        }

        private Int32 CompareCore([NotNull] AnalysisRecord record1, [NotNull] AnalysisRecord record2) 
        {
            foreach (var afx in orderedFactors) 
            {
                var group1 = record1.GetGroup(afx.Factor);
                // A record with no group for this factor gets Int32.MaxValue, so it sorts after
                // records that have a group.
                var group1Index = group1 == null ? Int32.MaxValue : group1.Index;
                var group2 = record2.GetGroup(afx.Factor);
                var group2Index = group2 == null ? Int32.MaxValue : group2.Index;
                var groupDifference = group1Index - group2Index;
                if (groupDifference != 0) 
                {
                    return groupDifference;
                }
            }
            // Values are compared only after every factor's group index has matched.
            foreach (var afx in orderedFactors) 
            {
                var percentage1 = record1.GetValue(afx.Factor);
                var percentage2 = record2.GetValue(afx.Factor);
                // The swapped arguments put larger values first by default. Nullable.Compare ranks
                // null below any value, so records without a value come last.
                var difference = Nullable.Compare(percentage2, percentage1);
                if (difference != 0) 
                {
                    if (afx.SortAscending) 
                    {
                        // SortAscending reverses this factor's value order to smallest first.
                        difference = -difference;
                    }
                    return difference;
                }
            }
            return 0;
        }
    }
}
