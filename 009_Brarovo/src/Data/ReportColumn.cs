using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReportColumn")]
    public class ReportColumn
    {
        private object type;

        private bool summaryCustom;

        private bool sortable;

        private int sortOrder;

        private int sortIndex;

        private bool showTotalSum;

        private bool showHeader;

        private bool showGroupSum;

        private string name;

        private int groupIndex;

        private object displayable;

        private bool autoWidth;

        private object aligment;

        public ReportColumn()
        {
        }

        public object Aligment
        {
            get { return aligment; }
            set { aligment = value; }
        }

        public bool AutoWidth
        {
            get { return autoWidth; }
            set { autoWidth = value; }
        }

        public object Displayable
        {
            get { return displayable; }
            set { displayable = value; }
        }

        public int GroupIndex
        {
            get { return groupIndex; }
            set { groupIndex = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool ShowGroupSum
        {
            get { return showGroupSum; }
            set { showGroupSum = value; }
        }

        public bool ShowHeader
        {
            get { return showHeader; }
            set { showHeader = value; }
        }

        public bool ShowTotalSum
        {
            get { return showTotalSum; }
            set { showTotalSum = value; }
        }

        public int SortIndex
        {
            get { return sortIndex; }
            set { sortIndex = value; }
        }

        public int SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; }
        }

        public bool Sortable
        {
            get { return sortable; }
            set { sortable = value; }
        }

        public bool SummaryCustom
        {
            get { return summaryCustom; }
            set { summaryCustom = value; }
        }

        public object Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
