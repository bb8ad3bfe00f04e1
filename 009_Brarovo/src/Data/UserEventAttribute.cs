using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>One named value of a user event, kept as the text the server sent.</summary>
    [DataClass("UserEventAttribute")]
    public class UserEventAttribute
    {
        private UserEventAttributeId id;

        private string valueString;

        public UserEventAttribute()
        {
        }

        public UserEventAttribute(string name, string valueString)
        {
            id = new UserEventAttributeId(name);
            this.valueString = valueString;
        }

        public UserEventAttributeId Id
        {
            get { return id; }
            set { id = value; }
        }

        public string ValueString
        {
            get { return valueString; }
            set { valueString = value; }
        }

        public Guid? ValueGuid
        {
            get
            {
                Guid result;
                return Guid.TryParse(valueString, out result) ? result : (Guid?)null;
            }
        }
    }
}
