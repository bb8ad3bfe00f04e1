/*
 * Keeps an editable, grid-bound list of document numbering templates for one organisational unit
 * and writes the user's edits back into a shared record repository and an autoincrement
 * repository. At startup it picks, for each allowed document type, the unit's own record and the
 * nearest ancestor record that no nearer unit overrides. Overriding a template adds a copy owned
 * by the current unit, and cancelling an override soft-deletes it and brings back the nearest
 * parent record. Entity-manager events for numbering settings keep the list current while the
 * screen is open. Validation and PerformChanges read this shared list, and Dispose must run to
 * detach both event subscriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

using Brarovo.Common.Localization;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.DocumentNumeration
{
    public class DocumentNumerationController: IDisposable, IAddRemoveEventHandlers
    {
        /// <summary>
        /// corporatedEntity is not null-checked. Initialize runs before SubscribeToEvents, so the
        /// initial fill of dataSource raises no ViewChanged call on the view.
        /// </summary>
        public DocumentNumerationController(DocumentNumerationConfiguration view, CorporatedEntity corporatedEntity, DocumentNumerationRepository numerationRepository, DocumentNumerationAutoincrementRepository autoincrementRepository)
        {
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }
            if (numerationRepository == null) 
                throw new ArgumentNullException("numerationRepository");
            if (autoincrementRepository == null)
                throw new ArgumentNullException("autoincrementRepository");
            documentNumerationView = view;
            this.numerationRepository = numerationRepository;
            this.autoincrementRepository = autoincrementRepository;
            currentCorporatedEntity = corporatedEntity;
            Initialize();
            SubscribeToEvents();
        }

        /// <summary>
        /// Autoincrement values are read and written only when the current unit is a
        /// DepartmentEntity or a Corporation. PerformChanges checks this before it pushes values.
        /// </summary>
        public bool CorporatedEntityMayHaveAutoincrement
        {
            get
            {
                return currentCorporatedEntity is DepartmentEntity || currentCorporatedEntity is Corporation;
            }
        }

        public BindingList<DocumentNumerationRecord> DataSource 
        {
            get { return dataSource; }
        } 

        /// <summary>
        /// Order matters: the records must be in dataSource before autoincrement values can be
        /// matched to them by document type.
        /// </summary>
        private void Initialize()
        {
            dataSource.Clear();
            dataSource.AddRange(GetRecords());
            AssignAutoincrementValues();
            // Runs last because the CurrentIncrementValue setter marks a record as changed.
            // Resetting the session here keeps loaded values from counting as user edits.
            dataSource.ForEach(rec => rec.InitNewSession(currentCorporatedEntity));
        }

        /// <summary>
        /// An index outside the list, including any index on an empty list, returns null instead of
        /// throwing.
        /// </summary>
        public DocumentNumerationRecord GetRecord(int dataSourceIndex) 
        {
            if(dataSourceIndex < 0 || dataSourceIndex >= dataSource.Count)
            {
                return null;
            }
            
            return dataSource[dataSourceIndex];
        }

        /// <summary>
        /// True only when the current unit has a parent and owns the record, so a root unit never
        /// overrides anything.
        /// </summary>
        public bool IsRecordOverriding(DocumentNumerationRecord record)
        {
            if (record == null)
                throw new ArgumentNullException("record");

            return currentCorporatedEntity.Parent != null && IsRecordForCurrentCorporatedEntity(record);
        }

        private bool IsRecordForCurrentCorporatedEntity(DocumentNumerationRecord record)
        {
            if (record == null)
                throw new ArgumentNullException("record");

            return currentCorporatedEntity.Equals(record.CorporatedEntity);
        }

        /// <summary>
        /// AssignAutoincrementValues runs again over the whole list, so the new record gets its
        /// type's counter. Every record it touches is marked as changed in this session.
        /// </summary>
        private void AddRecord(DocumentNumerationRecord record)
        {
            if (record == null)
                throw new ArgumentNullException("record");

            dataSource.Add(record);
            AssignAutoincrementValues();
            documentNumerationView.RefreshView();
        }

        private void AddRecords(IEnumerable<DocumentNumerationRecord> records)
        {
            if (records == null)
                throw new ArgumentNullException("records");

            foreach (var record in records)
            {
                dataSource.Add(record);
            }
            AssignAutoincrementValues();
            documentNumerationView.RefreshView();
        }

        /// <summary>
        /// Valid means no non-deleted record reports an error for any public property.
        /// </summary>
        public bool IsValid()
        {
            return GetFirstError().ErrorType == ErrorType.None;
        }

        /// <summary>
        /// Soft delete: the record stays in dataSource and the repository, flagged, so
        /// PerformChanges can still persist the deletion. GetFirstError skips it.
        /// </summary>
        private void DeleteRecord(DocumentNumerationRecord record)
        {
            if (record == null)
                throw new ArgumentNullException("record");

            record.IsDeleted = true;
            documentNumerationView.RefreshView();
        }

        private void DeleteRecords(IEnumerable<DocumentNumerationRecord> records)
        {
            if (records == null)
                throw new ArgumentNullException("records");

            records.ForEach(rec => rec.IsDeleted = true);

            documentNumerationView.RefreshView();
        }

        /// <summary>
        /// Возвращает первую ошибку из всех записей.
        /// </summary>
        /// <returns>Ошибка.</returns>
        public ErrorInfo GetFirstError()
        {
            var recordType = typeof(DocumentNumerationRecord);

            // Every public property name is passed to the record. Only the names the record checks
            // can produce an error, and the order follows whatever reflection returns.
            var properties = recordType.GetProperties();

            // One ErrorInfo is shared across all checks. The first check that sets a non-None type
            // ends the search, and that same object is returned.
            var errorInfo = new ErrorInfo {ErrorType = ErrorType.None};

            foreach (var record in dataSource.Where(rec => !rec.IsDeleted)) 
            {
                foreach (var property in properties)
                {
                    record.GetPropertyError(property.Name, errorInfo);
                    if(errorInfo.ErrorType != ErrorType.None)
                    {
                        return errorInfo;
                    }
                }
            }
			
            return errorInfo;
        }

        /// <summary>
        /// Возвращает истину, если настройки были изменены;
        /// </summary>
        public bool HasChanges()
        {
            return GetChangedData().Any();
        }

       
        /// <summary>
        /// Применяет все изменения, которые были внесены в текущей сессии.
        /// </summary>
        public bool PerformChanges()
        {
            // This is a materialized list, but GetOverridedChildTemplates returns a lazy query, so
            // it is evaluated again by Any and by ForEach.
            var changedRecords = GetChangedData();

            var overridedChildTemplates = GetOverridedChildTemplates(changedRecords);

            // Если была нажата кнопка сохранить и
            // Было ли какое-то изменение и
            // Текущее подразделение имеет дочерние подразделения и
            // Изменения повлияли на записи для дочерних подразделений

            if (HasChanges() && currentCorporatedEntity.GetAllChildren().Any() && overridedChildTemplates.Any())
            {
                // Only if the user answers Yes are the descendants' templates for the changed
                // types soft-deleted, so the new setting reaches them. Otherwise their own
                // templates stay.
                if(GuiUtil.ShowYesNoMessageBox(documentNumerationView, Resources.UseSettingsToChildDepartments, Resources.SaveActionCaption) == DialogResult.Yes)
                {
                    overridedChildTemplates.ForEach(rec => rec.IsDeleted = true);
                }
            }

            // Every listed record, including soft-deleted ones, is added to the repository if its
            // Id is missing. Records loaded from the repository are already there, so their edits
            // are seen through the shared instance.
            foreach (var record in dataSource)
            {
                if (!numerationRepository.Contains(record.Id))
                    numerationRepository.Add(record);

                // Only records edited in this session push their counter to the autoincrement
                // repository.
                if(CorporatedEntityMayHaveAutoincrement && record.ChangedInCurrentSession)
                {
                    autoincrementRepository.AddAutoincrement(currentCorporatedEntity, record);
                }
            }

            // Always returns true. Sending the data to the server is left to the repository's
            // SaveChanged.
            return true;
        }

        // Выбор записей (шаблонов нумерации), которые будут перекрыты локальными (дочернего департамента) шаблонами этого же типа документов 
        private IEnumerable<DocumentNumerationRecord> GetOverridedChildTemplates(IEnumerable<DocumentNumerationRecord> changedRecords)
        {
            var changedTypes = changedRecords.Select(set => set.DocumentType).Distinct();
            var childs = currentCorporatedEntity.GetAllChildren();
            // Matches non-deleted repository records owned by any unit in the current unit's
            // GetAllChildren result whose document type was changed in this session.
            return numerationRepository.GetAll().Where(rec => !rec.IsDeleted && childs.Contains(rec.CorporatedEntity) && changedTypes.Contains(rec.DocumentType));
        }

        private IEnumerable<DocumentNumerationRecord> GetChangedData()
        {
            // ToList snapshots the changed records, so later flag changes do not alter a list
            // already being processed.
            return dataSource.Where(rec => rec.ChangedInCurrentSession).ToList();
        }

        public void CancelAllOverrides()
        {
            // Materialized before deletion, because DeleteRecords sets IsDeleted and would
            // otherwise filter these records out of the query as it is enumerated.
            var changedData = dataSource.Where(rec => IsRecordOverriding(rec) && !rec.IsDeleted).ToList();
           
            // Lazy, and run only by ToList below after the overrides are deleted. The lookup
            // searches parent units only, so the deleted current-unit records do not affect it.
            var newData = changedData.Select(GetNearestParentRecord);

            DeleteRecords(changedData);

            AddRecords(newData.ToList());
        }

        public bool CanCancelAllOverriding()
        {
            // Only a unit with a parent can have inherited templates to fall back to.
            return currentCorporatedEntity.Parent != null ;
        }

        public void CancelOverride(DocumentNumerationRecord record)
        {
            if (record == null)
                throw new ArgumentNullException("record");

            // The replacement is looked up before deletion. If no ancestor defines this type, the
            // override is simply removed and nothing is added.
            var newRec = GetNearestParentRecord(record);
            DeleteRecord(record);

            if(newRec != null)
            {
                AddRecord(newRec);
            }
        }

        /// <summary>
        /// Walks from the current unit's parent up to the root and returns the first non-deleted
        /// repository record of the same type. For example, with Root &gt; A &gt; A1 and A1
        /// current, A is searched first, then Root. The result is null if neither has one.
        /// </summary>
        private DocumentNumerationRecord GetNearestParentRecord(DocumentNumerationRecord record)
        {
            DocumentNumerationRecord newRec = null;
            var parentCorporatedEntity = currentCorporatedEntity.Parent;
            while (newRec == null && parentCorporatedEntity != null)
            {
                newRec = numerationRepository.GetAll()
                    .FirstOrDefault(rec => !rec.IsDeleted && rec.CorporatedEntity.Equals(parentCorporatedEntity)
                                           && rec.DocumentType == record.DocumentType);
                parentCorporatedEntity = parentCorporatedEntity.Parent;
            }
            return newRec;
        }

        public void OverrideRecordIfNeed(DocumentNumerationRecord overridedRecord, string newTemplate)
        {
            if (overridedRecord == null)
                throw new ArgumentNullException("overridedRecord");

            // A record the current unit already owns is left for the caller to edit in place. Only
            // an inherited record gets replaced by a local copy.
            if (!IsRecordForCurrentCorporatedEntity(overridedRecord))
            {
                var record = new DocumentNumerationRecord();
                // InitNewSession and CorporatedEntity must both be set to the current unit before
                // Template. The Template setter drops any value unless those two match.
                record.InitNewSession(currentCorporatedEntity);
                record.CorporatedEntity = currentCorporatedEntity;
                record.Template = newTemplate;
                record.DocumentType = overridedRecord.DocumentType;
                record.IsDeleted = false;
                AddRecord(record);
                // The parent record is only taken out of the displayed list. It stays non-deleted
                // in the repository, so the parent keeps its template.
                dataSource.Remove(overridedRecord);
            }
        }
        #region Слушатели

        private void OnDocumentNumerationSettingsUpdated([NotNull]DocumentNumberingSettings entity, EntityEventType eventType)
        {
            if (entity == null)
                throw new ArgumentNullException("entity");
            // Settings owned by units that are neither the current unit nor one of its ancestors
            // are ignored. Event types other than INSERT and UPDATE are ignored too.
            if (!IsSettingsSignificantForCurrentCorporatedEntity(entity))
                return;
            switch (eventType)
            {
                case EntityEventType.INSERT:
                    // The Id check prevents a duplicate when the insert comes from a record this
                    // screen already holds. Converted records have not been through
                    // InitNewSession, so later Template edits on them are ignored.
                    if (dataSource.All(rec => !rec.Id.Equals(entity.Id)))
                    {
                        AddRecord(DocumentNumerationRecord.Convert(entity));
                    }
                    break;

                case EntityEventType.UPDATE:
                    // Matched by the source entity, not by Id. A record created locally has no
                    // source entity, so it never matches.
                    var record = dataSource.FirstOrDefault(rec => entity.Equals(rec.SourceEnity));

                    if (record != null) 
                    {
                        // The fields are written through DoActionWithoutHandlers. Template is
                        // still written only if the record belongs to the current unit.
                        this.DoActionWithoutHandlers(() => 
                        {
							record.DocumentType = entity.DocumentType;
							record.Template = entity.Template;
                        });
                    }
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Lazy iterator. It is materialized once by Initialize through AddRange.
        /// </summary>
        private IEnumerable<DocumentNumerationRecord> GetRecords()
        {
            var allRecords = numerationRepository.GetAll()
                .Where(rec => !rec.IsDeleted &&
                              IsRecordSignificantForCurrentCorporatedEntity(rec) &&
                              rec.DocumentType.IsUsedInCurrentEdition() &&
                              rec.DocumentType.IsAllowedByLicense &&
                              !rec.DocumentType.Obsolete);

            // Grouping by type lets each type's inheritance be resolved on its own.
            var recordForEachType = allRecords.GroupBy(rec => rec.DocumentType).ToList();
            
             // Выбираем из записей для каждого типа документов, только те, что нужно показывать
            foreach (var records in recordForEachType)
            {
                // Collects the units that hold a record for this type. After the filter above
                // these are only the current unit and its ancestors.
                var corporatedEntitiesByDocType =
                    records.Where(rec => !rec.IsDeleted)
                        .Select(rec => rec.CorporatedEntity)
                        .Distinct();

                foreach (var documentNumerationRecord in records)
                {
                    // A record is shown if the current unit owns it, or if none of its owner's
                    // descendants holds a record of the same type. For example, with Root > A >
                    // A1, A1 current, and type X records at Root and A: Root is skipped because A
                    // is its descendant, and A is shown.
                    if (IsRecordForCurrentCorporatedEntity(documentNumerationRecord) ||
                        IsNearestDefinedTemplateForCurrentDepartment(documentNumerationRecord.CorporatedEntity, corporatedEntitiesByDocType))
                    {
                        yield return documentNumerationRecord;
                    }
                }
            }
        }

        private void AssignAutoincrementValues()
        {
            var autoincrementData = autoincrementRepository.GetAutoincrementValues(currentCorporatedEntity);
            // A null result leaves every record at its current value, which for new records is 1.
            if(autoincrementData == null)
            {
                return;
            }

            foreach (var record in dataSource)
            {
                // Record types with no stored counter keep their existing value.
                if(autoincrementData.AutoincrementValuesByType.ContainsKey(record.DocumentType))
                {
                    record.CurrentIncrementValue = autoincrementData.AutoincrementValuesByType[record.DocumentType];
                }
            }
        }

        private static bool IsNearestDefinedTemplateForCurrentDepartment(CorporatedEntity settingCorporatedEntity, IEnumerable<CorporatedEntity> corporatedEntitiesByDocType)
        {
            // True when no unit in the GetAllChildren result of the record's owner appears among
            // the units holding this document type.
            return !settingCorporatedEntity.GetAllChildren().Intersect(corporatedEntitiesByDocType).Any();
        }

        private bool IsSettingsSignificantForCurrentCorporatedEntity(DocumentNumberingSettings settings)
        {
            if (settings == null)
                throw new ArgumentNullException("settings");

            // A setting matters if the current unit owns it or is IsChildOf its owner, so edits
            // from ancestors flow down to this screen.
            return currentCorporatedEntity.Equals(settings.CorporatedEntity) || currentCorporatedEntity.IsChildOf(settings.CorporatedEntity);
        }

        private bool IsRecordSignificantForCurrentCorporatedEntity(DocumentNumerationRecord record)
        {
            if (record == null)
                throw new ArgumentNullException("record");

            // Uses the same owner-or-ancestor rule as the settings check, applied to records
            // already converted.
            return IsRecordForCurrentCorporatedEntity(record) || currentCorporatedEntity.IsChildOf(record.CorporatedEntity);
        }

        #region EventHandlers

        /// <summary>
        /// Any change to the bound list, including a record's property change relayed by
        /// BindingList, tells the view to re-evaluate its state.
        /// </summary>
        private void dataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            documentNumerationView.ViewChanged();
        }

        #endregion

        public void Dispose()
        {
            // Detaches the entity-manager listener, which would otherwise keep calling this
            // controller after the screen closes.
            UnsubscribeFromEvents();
        }

        /// <summary>
        /// It is public. Calling it twice without an unsubscribe attaches each handler twice.
        /// </summary>
        public void SubscribeToEvents()
        {
            EntityManager.INSTANCE.AddListener<DocumentNumberingSettings>(OnDocumentNumerationSettingsUpdated);
            dataSource.ListChanged += dataSource_ListChanged;
        }

        public void UnsubscribeFromEvents()
        {
            EntityManager.INSTANCE.RemoveListener<DocumentNumberingSettings>(OnDocumentNumerationSettingsUpdated);
            dataSource.ListChanged -= dataSource_ListChanged;
        }

        private readonly DocumentNumerationConfiguration documentNumerationView;
        /// <summary>
        /// The bound list shown in the grid. It holds the records of the current unit plus the
        /// records it inherits.
        /// </summary>
        private readonly BindingList<DocumentNumerationRecord> dataSource = new BindingList<DocumentNumerationRecord>();
        private readonly DocumentNumerationRepository numerationRepository;
        private readonly DocumentNumerationAutoincrementRepository autoincrementRepository;
        private readonly CorporatedEntity currentCorporatedEntity;
    }
}
