using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// What the server says about one event attribute: its key (Id), the column caption (Name), the
    /// kind of value ("String", "Guid", "User", "Terminal", "DocumentType", "DepartmentId", ...)
    /// and how a journal column sums it up.
    /// </summary>
    [DataClass("EventAttributeMetadata")]
    public class EventAttributeMetadata
    {
        private string id;

        private string name;

        private string type;

        private string summaryType;

        private string summaryFormat;

        public EventAttributeMetadata()
        {
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string SummaryType
        {
            get { return summaryType; }
            set { summaryType = value; }
        }

        public string SummaryFormat
        {
            get { return summaryFormat; }
            set { summaryFormat = value; }
        }

        /// <summary>Display format of the attribute's values; empty means the default of its type.</summary>
        public string Format { get; set; }

        public EventValueType ValueType { get; set; }
    }
}
