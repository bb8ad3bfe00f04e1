using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("KeepAliveMode")]
    public class KeepAliveMode
    {
        public static readonly KeepAliveMode NONE = new KeepAliveMode("NONE");
        public static readonly KeepAliveMode REGISTER = new KeepAliveMode("REGISTER");
        public static readonly KeepAliveMode OPTIONS = new KeepAliveMode("OPTIONS");

        public static readonly List<KeepAliveMode> VALUES = new List<KeepAliveMode> { NONE, REGISTER, OPTIONS };

        private readonly string name;

        private KeepAliveMode(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            return name;
        }
    }
}
