using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>An inventory (stock-taking) document of a store.</summary>
    [DataClass("IncomingInventory")]
    public class IncomingInventory : AbstractDocument
    {
        // Защищенный конструктор только для ORM.
        protected IncomingInventory()
        {
        }

        public IncomingInventory(Guid id)
            : base(id)
        {
        }
    }
}
