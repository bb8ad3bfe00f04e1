using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("OlapReportColumn")]
    public class OlapReportColumn
    {
        private ColumnType type;

        private List<string> tags = new List<string>();

        private string name;

        private Guid id;

        private bool groupingAllowed;

        private bool filteringAllowed;

        private bool aggregationAllowed;

        public OlapReportColumn()
        {
        }

        public bool AggregationAllowed
        {
            get { return aggregationAllowed; }
            set { aggregationAllowed = value; }
        }

        public bool FilteringAllowed
        {
            get { return filteringAllowed; }
            set { filteringAllowed = value; }
        }

        public bool GroupingAllowed
        {
            get { return groupingAllowed; }
            set { groupingAllowed = value; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public List<string> Tags
        {
            get { return tags; }
            set { tags = value; }
        }

        public ColumnType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
