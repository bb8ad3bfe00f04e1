using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// A customer display attached to an agent computer.
    /// </summary>
    [DataClass("CustomerDisplayDevice")]
    public class CustomerDisplayDevice : AgentDevice
    {
        private Terminal terminal;

        // Защищенный конструктор только для ORM.
        protected CustomerDisplayDevice()
        {
        }

        public CustomerDisplayDevice(Guid id)
            : base(id)
        {
        }

        public Terminal Terminal
        {
            get { return terminal; }
            set { terminal = value; }
        }
    }
}
