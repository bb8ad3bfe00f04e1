using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>The key of an event attribute; Name matches <see cref="EventAttributeMetadata.Id"/>.</summary>
    [DataClass("UserEventAttributeId")]
    public class UserEventAttributeId
    {
        private string name;

        public UserEventAttributeId()
        {
        }

        public UserEventAttributeId(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
