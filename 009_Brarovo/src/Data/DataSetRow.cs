using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A row of a data set: its values by column id.
    /// </summary>
    [DataClass("DataSetRow")]
    public class DataSetRow
    {
        private Dictionary<Guid, object> values = new Dictionary<Guid, object>();

        public DataSetRow()
        {
            Id = Guid.NewGuid();
        }

        public Guid Id { get; set; }

        public Dictionary<Guid, object> Values
        {
            get { return values; }
            set { values = value ?? new Dictionary<Guid, object>(); }
        }
    }
}
