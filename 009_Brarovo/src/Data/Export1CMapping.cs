using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Export1CMapping")]
    public class Export1CMapping : PersistedEntity
    {
        private object mapping;

        private object includedOperations;

        // Защищенный конструктор только для ORM.
        protected Export1CMapping()
        {
        }

        public Export1CMapping(Guid id)
            : base(id)
        {
        }

        public object IncludedOperations
        {
            get { return includedOperations; }
            set { includedOperations = value; }
        }

        public object Mapping
        {
            get { return mapping; }
            set { mapping = value; }
        }
    }
}
