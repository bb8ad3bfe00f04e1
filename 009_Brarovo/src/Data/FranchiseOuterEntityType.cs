using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("FranchiseOuterEntityType")]
    public class FranchiseOuterEntityType
    {
        public static readonly FranchiseOuterEntityType STORE = new FranchiseOuterEntityType("STORE");

        private readonly string name;

        private FranchiseOuterEntityType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// The outer entity types that stand for entities of type T (T itself, and with
        /// includeDerived also its subclasses): stores are the only kind the client names.
        /// </summary>
        public static FranchiseOuterEntityType[] GetDerivedTypes<T>(bool includeDerived)
        {
            var isStore = typeof(T) == typeof(Store) || includeDerived && typeof(Store).IsAssignableFrom(typeof(T));
            return isStore ? new[] { STORE } : new FranchiseOuterEntityType[0];
        }
    }
}
