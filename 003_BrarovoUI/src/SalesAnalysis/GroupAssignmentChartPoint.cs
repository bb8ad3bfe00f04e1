/*
 * Immutable holder for a group label string, a decimal percentage and a flag for the others entry,
 * all three set once by the constructor.
 */
namespace Brarovo.UI.SalesAnalysis
{
    internal class GroupAssignmentChartPoint
    {
        public GroupAssignmentChartPoint(string groups, decimal percent, bool isOthersGroup = false)
        {
            Groups = groups;
            Percent = percent;
            IsOthersGroup = isOthersGroup;
        }
        public string Groups { get; private set; }
        public decimal Percent { get; private set; }
        public bool IsOthersGroup { get; private set; }
    }
}
