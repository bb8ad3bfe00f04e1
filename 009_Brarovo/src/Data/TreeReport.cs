using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A report whose rows form a tree; the id column holds the id of each row's entity.
    /// </summary>
    [DataClass("TreeReport")]
    public class TreeReport : BrarovoReport
    {
        private DataSetColumn idColumn;

        public TreeReport()
        {
        }

        public DataSetColumn IdColumn
        {
            get { return idColumn; }
            set { idColumn = value; }
        }
    }
}
