using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Preset target store for each source store, used when documents are copied to other stores.
    /// </summary>
    [RootEntity, DataClass("StoresMapping")]
    public class StoresMapping : PersistedEntity
    {
        private Dictionary<Store, Store> mapping = new Dictionary<Store, Store>();

        // Защищенный конструктор только для ORM.
        protected StoresMapping()
        {
        }

        public StoresMapping(Guid id)
            : base(id)
        {
        }

        public Dictionary<Store, Store> Mapping
        {
            get { return mapping; }
            set { mapping = value; }
        }
    }
}
