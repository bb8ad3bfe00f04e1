using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// What a transformation document does with the chosen product: takes it in or gives it out.
    /// </summary>
    [DataClass("ItemOperation")]
    public class ItemOperation
    {
        public static readonly ItemOperation INCOMING = new ItemOperation("INCOMING");
        public static readonly ItemOperation OUTGOING = new ItemOperation("OUTGOING");

        public static readonly ItemOperation[] VALUES = { INCOMING, OUTGOING };

        private readonly string name;

        private ItemOperation(string name)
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
