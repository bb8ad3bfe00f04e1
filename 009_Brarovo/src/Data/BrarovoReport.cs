using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BrarovoReport")]
    public class BrarovoReport
    {
        private List<object> rows;

        private List<DataSetColumn> columns;

        private object bands;

        private bool autoWidth;

        private bool allowSort;

        public BrarovoReport()
        {
        }

        public bool AllowSort
        {
            get { return allowSort; }
            set { allowSort = value; }
        }

        public bool AutoWidth
        {
            get { return autoWidth; }
            set { autoWidth = value; }
        }

        public object Bands
        {
            get { return bands; }
            set { bands = value; }
        }

        public List<DataSetColumn> Columns
        {
            get { return columns; }
            set { columns = value; }
        }

        public Guid? GetGuid(object arg0, object arg1)
        {
            return default(Guid?);
        }

        public DBNull GetValue(object arg0, object arg1)
        {
            return default(DBNull);
        }

        public List<object> Rows
        {
            get { return rows; }
            set { rows = value; }
        }
    }
}
