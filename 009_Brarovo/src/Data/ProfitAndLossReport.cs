using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// The profit and loss report: a tree of accounts with a data column per date, department
    /// and conception combination; ColumnsMetaInformation tells the combination of each.
    /// </summary>
    [DataClass("ProfitAndLossReport")]
    public class ProfitAndLossReport : TreeReport
    {
        private List<DataSetColumn> dataColumns = new List<DataSetColumn>();

        private List<DateDepartmentConceptionStructure> columnsMetaInformation = new List<DateDepartmentConceptionStructure>();

        public List<DataSetColumn> DataColumns
        {
            get { return dataColumns; }
            set { dataColumns = value; }
        }

        public List<DateDepartmentConceptionStructure> ColumnsMetaInformation
        {
            get { return columnsMetaInformation; }
            set { columnsMetaInformation = value; }
        }
    }
}
