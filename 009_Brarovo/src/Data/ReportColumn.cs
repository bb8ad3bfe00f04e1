using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ReportColumn")]
    public class ReportColumn : DataSetColumn
    {

        private bool summaryCustom;

        private bool sortable;

        private ReportColumnOrder sortOrder;

        private int sortIndex;

        private bool showTotalSum;

        private bool showHeader;

        private bool showGroupSum;


        private int groupIndex;

        private bool displayable;

        private bool autoWidth;

        private TextAligment aligment;

        public ReportColumn()
        {
        }

        public TextAligment Aligment
        {
            get { return aligment; }
            set { aligment = value; }
        }

        public bool AutoWidth
        {
            get { return autoWidth; }
            set { autoWidth = value; }
        }

        public bool Displayable
        {
            get { return displayable; }
            set { displayable = value; }
        }

        public int GroupIndex
        {
            get { return groupIndex; }
            set { groupIndex = value; }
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

        public ReportColumnOrder SortOrder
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

    }
}
