/*
 * Tracks document-numbering autoincrement counters per corporated entity in two lists: a snapshot
 * loaded from the document service and a working copy that receives edits. Initialize must run
 * first. It fills both lists and gives each copy its own dictionary, so edits leave the snapshot
 * intact. AddAutoincrement writes a record's current value into the working copy, adding an entry
 * for an entity not seen before. GetChanged compares the copy with the snapshot, and SaveChanged
 * sends only those differences back through the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.UI.Common;

namespace Brarovo.Configuration.DocumentNumeration
{
    public class DocumentNumerationAutoincrementRepository
    {
        /// <summary>
        /// Holds the values as loaded. Only Initialize changes this list, so it stays the baseline
        /// for GetChanged.
        /// </summary>
        private readonly List<DocumentNumberingAutoincrementValues> sourceAutoincrements= new List<DocumentNumberingAutoincrementValues>();
        private readonly List<DocumentNumberingAutoincrementValues> editedAutoincrements = new List<DocumentNumberingAutoincrementValues>();

        public void Initialize()
        {
            var incrementValuesCall = ServiceClientFactory.DocumentService.GetNumberingAutoIncrementValues();
            var incrementValues = new AsyncCallHelper<ICollection<DocumentNumberingAutoincrementValues>>(Framework.Common.MainFormInstance.MainForm);
            // When the call fails, both lists keep whatever they held before.
            if (!incrementValues.Call(incrementValuesCall))
            {
                return;
            }
            sourceAutoincrements.Clear();
            editedAutoincrements.Clear();
            sourceAutoincrements.AddRange(incrementValues.Value);
            foreach (var autoincrement in sourceAutoincrements)
            {
                var editedAutoincrement = new DocumentNumberingAutoincrementValues(autoincrement.CorporatedEntity);
                // A new dictionary per entity keeps edits out of the snapshot; the int values copy
                // fully, so the two stay independent.
                editedAutoincrement.AutoincrementValuesByType = new Dictionary<DocumentType, int>(autoincrement.AutoincrementValuesByType);
                editedAutoincrements.Add(editedAutoincrement);
            }
        }

        public DocumentNumberingAutoincrementValues GetAutoincrementValues(CorporatedEntity corporatedEntity)
        {
            // Returns the working-copy entry itself, or null when the entity has none. Changes
            // made through the returned object count as edits.
            return editedAutoincrements.FirstOrDefault(
                    rec => rec.CorporatedEntity.Equals(corporatedEntity));
        }

        public void AddAutoincrement(CorporatedEntity editedCorporatedEntity, DocumentNumerationRecord record)
        {
            var autoincrementValues = GetAutoincrementValues(editedCorporatedEntity);
            if (autoincrementValues == null)
            {
                var newAutoincrementValues = new DocumentNumberingAutoincrementValues(editedCorporatedEntity);
                newAutoincrementValues.AutoincrementValuesByType = new Dictionary<DocumentType, int>();
                editedAutoincrements.Add(newAutoincrementValues);
                autoincrementValues = newAutoincrementValues;
            }
            // Overwrites the value for a type already present, otherwise adds it.
            if (autoincrementValues.AutoincrementValuesByType.ContainsKey(record.DocumentType))
            {
                autoincrementValues.AutoincrementValuesByType[record.DocumentType] = record.CurrentIncrementValue;
            }
            else
            {
                autoincrementValues.AutoincrementValuesByType.Add(record.DocumentType, record.CurrentIncrementValue);
            }
        }

        public bool SaveChanged()
        {
            // ToList runs the lazy iterator once, so the count check and the service call use the
            // same set.
            var changed = GetChanged().ToList();
            // With nothing to send, this reports success without calling the service.
            if (changed.Count==0)
                return true;
            var serviceCall = ServiceClientFactory.DocumentService.SetNumberingAutoIncrementValues(changed);
            var callback = new AsyncCallHelper(Framework.Common.MainFormInstance.MainForm);
            // The snapshot is not refreshed after a successful save, so GetChanged keeps reporting
            // the same differences until Initialize runs again.
            return callback.Call(serviceCall);
        }

        public IEnumerable<DocumentNumberingAutoincrementValues> GetChanged()
        {
            foreach (var editedValue in editedAutoincrements)
            {
                var sourceValue = sourceAutoincrements.FirstOrDefault(val => val.CorporatedEntity.Equals(editedValue.CorporatedEntity));
                // An entity missing from the snapshot is yielded whole, as the same working-copy
                // object.
                if (sourceValue == null)
                {
                    yield return editedValue;
                    continue;
                }
                // The result holds only types that are new or differ. Types present in the
                // snapshot but absent from the copy are not reported.
                var resultValue = new DocumentNumberingAutoincrementValues(editedValue.CorporatedEntity);
                resultValue.AutoincrementValuesByType = new Dictionary<DocumentType, int>();
                var sourceAutoincrementValuesByType = sourceValue.AutoincrementValuesByType;
                foreach (var dictAutoincrementsValue in editedValue.AutoincrementValuesByType)
                {
                    if (!sourceAutoincrementValuesByType.ContainsKey(dictAutoincrementsValue.Key))
                    {
                        resultValue.AutoincrementValuesByType.Add(dictAutoincrementsValue.Key, dictAutoincrementsValue.Value);
                        continue;
                    }
                    // Example: snapshot {A:5}, copy {A:7, B:1} gives {A:7, B:1}; copy {A:5} gives
                    // an empty result.
                    if (sourceAutoincrementValuesByType[dictAutoincrementsValue.Key]!=dictAutoincrementsValue.Value)
                    {
                        resultValue.AutoincrementValuesByType[dictAutoincrementsValue.Key] = dictAutoincrementsValue.Value;
                    }
                }
                // An entity with no differing types is left out entirely.
                if (resultValue.AutoincrementValuesByType.Any())
                {
                    yield return resultValue;
                }
            }
        }
    }
}
