using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("TreeReport")]
    public class TreeReport
    {
        private object idColumn;

        public TreeReport()
        {
        }

        public Guid? GetGuid(object arg0, object arg1)
        {
            return default(Guid?);
        }

        public object IdColumn
        {
            get { return idColumn; }
            set { idColumn = value; }
        }
    }
}
