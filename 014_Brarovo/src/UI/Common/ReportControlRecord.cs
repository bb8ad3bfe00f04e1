using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// A grid record of <see cref="ReportControl"/>: wraps one report row and shows tree rows
    /// indented by their level.
    /// </summary>
    public class ReportControlRecord
    {
        private const int IndentPerLevel = 4;

        public ReportControlRecord(DataSetRow row)
        {
            Row = row as ReportRow ?? new ReportRow { Id = row.Id, Values = row.Values };
        }

        public ReportRow Row { get; private set; }

        public int Level
        {
            get { return Row.Level; }
        }

        /// <summary>The text with as many leading spaces as the row's depth in the tree calls for.</summary>
        public string FormatTree(string text)
        {
            return new string(' ', Level * IndentPerLevel) + text;
        }
    }
}
