using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("AgentDriver")]
    public class AgentDriver
    {
        private string name;

        private bool isObsolete;

        private string description;

        public AgentDriver()
        {
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public bool IsObsolete
        {
            get { return isObsolete; }
            set { isObsolete = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
