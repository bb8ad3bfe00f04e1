/*
 * Holds the in-memory set of numbering records shared by the numbering screens. It is loaded from
 * the entity manager's non-deleted numbering settings. Saving maps each IsChanged record back onto
 * its source setting, or onto a new one with the same Id, and sends the batch to the document
 * service through AsyncCallHelper on the main form.
 */
using System.Collections.Generic;
using System.Linq;

using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.Configuration.DocumentNumeration
{
    public class DocumentNumerationRepository
    {
        private readonly List<DocumentNumerationRecord> records = new List<DocumentNumerationRecord>();

        public void AddRange(IEnumerable<DocumentNumerationRecord> records)
        {
            this.records.AddRange(records);
        }

        public void Clear()
        {
            records.Clear();
        }

        /// <summary>
        /// Returns the live list itself, so callers see later additions and share record instances
        /// with the screen.
        /// </summary>
        public IEnumerable<DocumentNumerationRecord> GetAll()
        {
            return records;
        }

        /// <summary>
        /// Adding a record whose Id is already present does nothing.
        /// </summary>
        public void Add(DocumentNumerationRecord record)
        {
            if( !Contains(record.Id))
            {
                records.Add(record);
            }
        }

        /// <summary>
        /// Replaces the whole contents. Converted records start with IsChanged false.
        /// </summary>
        public void Initialize()
        {
            Clear();
            AddRange(EntityManager.INSTANCE.GetAllNotDeleted<DocumentNumberingSettings>().Select(DocumentNumerationRecord.Convert).ToList());
        }

        public bool Contains(System.Guid id)
        {
            return records.Any(rec => rec.Id == id);
        }

        /// <summary>
        /// Returns whatever the helper's Call reports for the service request.
        /// </summary>
        public bool SaveChanged()
        {
            var changedNumberingSettings = GetChangedNumberingSettings();

            var call = ServiceClientFactory.DocumentService.SaveOrUpdateNumberingSettings(
                changedNumberingSettings.Select(dSet => new ByValue<DocumentNumberingSettings>(dSet)).ToList());

            var helper = new AsyncCallHelper(Framework.Common.MainFormInstance.MainForm);

            return helper.Call(call);
        }

        /// <summary>
        /// Lazy, so each enumeration runs UpdateOrCreateSourceEntity again, creating a new settings
        /// object each time for a record that has none.
        /// </summary>
        public IEnumerable<DocumentNumberingSettings> GetChangedNumberingSettings()
        {
            return records.Where(rec => rec.IsChanged).Select(UpdateOrCreateSourceEntity);
        }

        private DocumentNumberingSettings UpdateOrCreateSourceEntity(DocumentNumerationRecord record)
        {
            if (record == null)
                throw new System.ArgumentNullException("record");

            // A stored setting is updated in place. A new record gets a setting that carries its
            // Id, so the server can match it later.
            var numberingSettings = record.SourceEnity ?? new DocumentNumberingSettings(record.Id, record.CorporatedEntity,
                                                                                        record.DocumentType);

            numberingSettings.CorporatedEntity = record.CorporatedEntity;
            numberingSettings.DocumentType = record.DocumentType;
            numberingSettings.Deleted = record.IsDeleted;
            numberingSettings.Template = record.Template;
            return numberingSettings;
        }
    }
}
