using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A header band of a report over some of its columns.
    /// </summary>
    [DataClass("ReportBand")]
    public class ReportBand
    {
        private List<ReportColumn> columns = new List<ReportColumn>();

        public string Name { get; set; }

        public TextAligment Aligment { get; set; }

        public bool Visible { get; set; } = true;

        public List<ReportColumn> Columns
        {
            get { return columns; }
            set { columns = value; }
        }
    }
}
