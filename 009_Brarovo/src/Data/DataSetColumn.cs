using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("DataSetColumn")]
    public class DataSetColumn
    {
        private ColumnType type;

        private string name;

        private Guid id;

        public DataSetColumn()
        {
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

        public ColumnType Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
