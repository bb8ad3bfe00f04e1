using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A row of a report; total rows carry ReportRowType.TOTAL.
    /// </summary>
    [DataClass("ReportRow")]
    public class ReportRow : DataSetRow
    {
        private ReportRowType type;

        public ReportRow()
        {
        }

        public ReportRowType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>The depth of the row in a tree report; 0 for top-level rows.</summary>
        public int Level { get; set; }

        /// <summary>LAST keeps the row at the end when the report is sorted.</summary>
        public RowAnchor Anchor { get; set; }

        /// <summary>The line drawn under the row.</summary>
        public Divider Divider { get; set; }
    }
}
