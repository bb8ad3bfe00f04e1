using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("ScaleDevice")]
    public class ScaleDevice : AgentDevice
    {
        private Terminal terminal;

        // Защищенный конструктор только для ORM.
        protected ScaleDevice()
        {
        }

        public ScaleDevice(Guid id)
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
