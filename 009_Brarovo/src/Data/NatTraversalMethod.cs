using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("NatTraversalMethod")]
    public class NatTraversalMethod
    {
        public static readonly NatTraversalMethod NONE = new NatTraversalMethod("NONE");
        public static readonly NatTraversalMethod STUN = new NatTraversalMethod("STUN");
        public static readonly NatTraversalMethod TURN = new NatTraversalMethod("TURN");
        public static readonly NatTraversalMethod AUTO_DETECT = new NatTraversalMethod("AUTO_DETECT");

        public static readonly List<NatTraversalMethod> VALUES = new List<NatTraversalMethod> { NONE, STUN, TURN, AUTO_DETECT };

        private readonly string name;

        private NatTraversalMethod(string name)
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
