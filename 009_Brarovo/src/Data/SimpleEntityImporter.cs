using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    /// <summary>
    /// Entities read from an outside system, sent to the import service together with the mapping
    /// elements that tie their outside codes to the new ids.
    /// </summary>
    [DataClass("SimpleEntityImporter")]
    public class SimpleEntityImporter
    {
        private string transferType;

        private string source;

        private bool updateExisting;

        private string entityType;

        private List<MappingElement> newMappingElements = new List<MappingElement>();

        private List<ByValue<PersistedEntity>> entitiesToImport = new List<ByValue<PersistedEntity>>();

        public SimpleEntityImporter()
        {
        }

        public SimpleEntityImporter(string transferType, string source, bool updateExisting, string entityType)
        {
            this.transferType = transferType;
            this.source = source;
            this.updateExisting = updateExisting;
            this.entityType = entityType;
        }

        public string TransferType
        {
            get { return transferType; }
            set { transferType = value; }
        }

        public string Source
        {
            get { return source; }
            set { source = value; }
        }

        public bool UpdateExisting
        {
            get { return updateExisting; }
            set { updateExisting = value; }
        }

        /// <summary>The class name of the imported entities.</summary>
        public string EntityType
        {
            get { return entityType; }
            set { entityType = value; }
        }

        public List<MappingElement> NewMappingElements
        {
            get { return newMappingElements; }
            set { newMappingElements = value; }
        }

        public List<ByValue<PersistedEntity>> EntitiesToImport
        {
            get { return entitiesToImport; }
            set { entitiesToImport = value; }
        }
    }
}
