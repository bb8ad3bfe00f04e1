using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [RootEntity, DataClass("Export1CMapping")]
    public class Export1CMapping : PersistedEntity
    {
        private Dictionary<Export1COperationType, Export1COperationMapping> mapping = new Dictionary<Export1COperationType, Export1COperationMapping>();

        private List<Export1COperationType> includedOperations = new List<Export1COperationType>();

        // Защищенный конструктор только для ORM.
        protected Export1CMapping()
        {
        }

        public Export1CMapping(Guid id)
            : base(id)
        {
        }

        public List<Export1COperationType> IncludedOperations
        {
            get { return includedOperations; }
            set { includedOperations = value; }
        }

        public Dictionary<Export1COperationType, Export1COperationMapping> Mapping
        {
            get { return mapping; }
            set { mapping = value; }
        }
    }
}
