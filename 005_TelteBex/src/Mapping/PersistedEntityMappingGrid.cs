/*
 * Shows a two-band grid that pairs external entities with local persisted entities, lets the user
 * pick or clear the local side, and saves the differences as mapping elements through the import
 * service. The caller must call Initialize first, to supply the ICreateMapping source of captions,
 * entity lists and external types, and then SetData, which rebuilds the shared mappingList that
 * the grid is bound to. Loading puts one MappingRecord per external type in that list and then
 * attaches the stored mapping elements to matching rows. SaveMapping compares each record with its
 * element, and UpdateMappingElements asks for confirmation before sending deletes and then
 * updates.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using log4net;
using Brarovo.Data;
using TelteBex.Properties;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.StoreHouseInterface;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace TelteBex.Mapping
{
    internal partial class PersistedEntityMappingGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// One logger shared by every instance of the control.
        /// </summary>
        private static readonly LogWrapper LogWrapper = new LogWrapper(typeof(PersistedEntityMappingGrid));

        private static ILog Log { get { return LogWrapper.Log; } }

        /// <summary>
        /// Kept from the last SetData so that DeleteAll can reload with the same path.
        /// </summary>
        private string braviNiaImportPath;
        private Conception conception;

        /// <summary>
        /// The grid's data source; a plain List raises no change events, so every rebuild is
        /// followed by RefreshDataSource.
        /// </summary>
        private readonly List<MappingRecord> mappingList = new List<MappingRecord>();
        /// <summary>
        /// Loaded elements keyed by Id; when two elements share an Id, the first one is kept.
        /// </summary>
        private readonly Dictionary<System.Guid, MappingElement> mappingsElements = new Dictionary<System.Guid, MappingElement>();

        private ICreateMapping createMapping;
        /// <summary>
        /// External types from the last load, produced by createMapping.LoadRkTypes.
        /// </summary>
        private ICollection<ExternalEntityElement> rkTypes;

        public PersistedEntityMappingGrid()
        {
            InitializeComponent();
            // In design mode the grid is left unbound.
            if (DesignMode)
                return;

            gridMappings.DataSource = mappingList;
        }

        /// <summary>
        /// Must run before SetData, since every later load and save goes through createMapping.
        /// </summary>
        public void Initialize(ICreateMapping createMappingIn)
        {
            createMapping = createMappingIn;
            gridColumnName.ToolTip = createMapping.ToolTipForName;
            gridBand1.Caption = gridBand1.ToolTip = createMapping.ExternalBandCaption;
            gridColumnExternalName.ToolTip = createMapping.ExternalNameCaption;
            gridColumnExternalDeleted.ToolTip = createMapping.ExternalDeletedCaption;
            gridBand2.Caption = gridBand2.ToolTip = createMapping.BraratroEntityBandCaption;
            checkEditExternalDeleted.ToolTip = createMapping.IncludeExternalDeletedToolTip;

            // An attribute column is shown only when the mapping source gives it a caption; a null
            // caption hides it.
            gridColumnExternalAtribute.Visible = createMapping.ExternalAtributeCaption != null;
            gridColumnAtribute.Visible = createMapping.AtributeCaption != null;

            gridColumnExternalAtribute.Caption = createMapping.ExternalAtributeCaption;
            gridColumnAtribute.Caption = createMapping.AtributeCaption;
        }

        /// <summary>
        /// Full reload: the combo box choices are replaced with every entity for the conception,
        /// the rows are cleared, and then external types and stored mappings are loaded anew.
        /// </summary>
        public void SetData(Conception conceptionIn, string braviNiaImportPathIn)
        {
            conception = conceptionIn;
            braviNiaImportPath = braviNiaImportPathIn;

            comboBoxTransferType.Items.Clear();
            comboBoxTransferType.Items.AddRange(createMapping.GetAllEnities(conception).ToList());

            mappingList.Clear();

            // A null id list is passed on to LoadRkTypes unchanged.
            SetData(conceptionIn, null, braviNiaImportPath);

            SetDataInternal();

            // Needed because the bound List does not notify the grid of the rows added during
            // loading.
            gridMappings.RefreshDataSource();
        }

        private void SetDataInternal()
        {
        }

        /// <summary>
        /// Stores the conception and path again, then loads external types and hands them to the
        /// overload that merges in the stored mappings.
        /// </summary>
        private void SetData(Conception conceptionIn, List<string> extTypeIds, string braviNiaImportPathIn)
        {
            conception = conceptionIn;
            braviNiaImportPath = braviNiaImportPathIn;

            rkTypes = createMapping.LoadRkTypes(braviNiaImportPath, extTypeIds);

            SetData(conceptionIn, rkTypes);
        }

        /// <summary>
        /// Appends rows and does not clear them; the public SetData clears mappingList first. Every
        /// external type starts as a row with no mapping element.
        /// </summary>
        private void SetData(Conception conceptionIn, IEnumerable<ExternalEntityElement> extTypes)
        {
            conception = conceptionIn;

            foreach (MappingRecord mappingRecord in extTypes.Select(item => new MappingRecord(item, null)))
                mappingList.Add(mappingRecord);

            // The helper is tied to this control; the merge below runs only when Call returns
            // true, and listener.Value then holds the fetched elements.
            AsyncCallHelper<List<MappingElement>> listener = new AsyncCallHelper<List<MappingElement>>(this);
            if (listener.Call(TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(
                MappingConst.R_KEEPER_TRANSFER_TYPE.Name, GetTypesList(), conceptionIn)))

            {
                Log.InfoFormat("Loaded {0} mappings, R-Keeper types={1}", listener.Value.Count, mappingList.Count);

                mappingsElements.Clear();
                foreach (MappingElement element in listener.Value)
                {
                    if (!mappingsElements.ContainsKey(element.Id))
                        mappingsElements.Add(element.Id, element);

                    // ExternalElementId is parsed as an int, so a non-numeric id throws here. If
                    // two elements carry the same id, the later one replaces the earlier one on
                    // the same row.
                    int id = System.Convert.ToInt32(element.ExternalElementId);
                    MappingRecord mappingRecord = mappingList.Find(type => id == type.ExternalId);
                    if (null != mappingRecord)
                        mappingRecord.SetMappingElement(element);
                    else
                        mappingList.Add(new MappingRecord(null, element) { PersistedEntity = EntityManager.INSTANCE.Get(element.NativeElementId), ExternalIdIn = System.Convert.ToInt32(element.ExternalElementId) });
                }
            }
        }

        private void GridMappingsViewCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only the combo box column is handled. The row is found through the focused row
            // handle, and the value is assigned again through PersistedEntity so that the row's
            // ExternalId is copied into ExternalIdIn; anything that is not a PersistedEntity
            // becomes null.
            if (Equals(e.Column, gridColumnName))
            {
                var rowIndex = gridMappingsView.GetDataSourceRowIndex(gridMappingsView.FocusedRowHandle);
                if (rowIndex >= 0 && rowIndex < mappingList.Count)
                    mappingList[rowIndex].PersistedEntity = e.Value as PersistedEntity;
            }
        }

        /// <summary>
        /// Only clears the row in memory, and the row stays in the list. SaveMapping later turns a
        /// row with no entity but with an element into a delete.
        /// </summary>
        public void DeleteSelected()
        {
            int rowIndex = gridMappingsView.GetDataSourceRowIndex(gridMappingsView.FocusedRowHandle);
            if (rowIndex >= 0 && rowIndex < mappingList.Count)
            {
                mappingList[rowIndex].MarkDeleted();
                gridMappings.RefreshDataSource();
            }
        }

        private List<string> GetTypesList()
        {
            return new List<string> {createMapping.RkType};
        }

        /// <summary>
        /// Runs synchronously and without confirmation: it fetches every element of this transfer
        /// type for the current conception, deletes them on the service, then reloads the grid.
        /// </summary>
        public void DeleteAll()
        {
            List<MappingElement> mappingElements = TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(
                MappingConst.R_KEEPER_TRANSFER_TYPE.Name,
                GetTypesList(),
                conception).CallSync();
            TransferServiceClientFactory.ImportService.DeleteMappingElements(mappingElements).CallSync();
            SetData(conception, braviNiaImportPath);
        }

        /// <summary>
        /// Sorts each row into one of four cases. A row with no entity and an existing element is
        /// deleted. A row with an entity, no element and an ExternalIdIn gets a new element. A row
        /// with no element and no ExternalIdIn is skipped. A row whose element differs in external
        /// id, native id or conception is updated. For example, an element with ExternalElementId
        /// "5" on a row whose ExternalIdIn is now 7 is rewritten to "7" and queued for update.
        /// </summary>
        public void SaveMapping()
        {
            List<MappingElement> toDelete = new List<MappingElement>();
            List<ByValue<MappingElement>> toUpdate = new List<ByValue<MappingElement>>();
            var created = new List<KeyValuePair<MappingRecord, MappingElement>>();

            foreach (MappingRecord record in mappingList)
            {
                if (record.PersistedEntity == null)
                {
                    if (record.Element != null)
                        toDelete.Add(record.Element);
                    continue;
                }
                if (record.Element == null)
                {
                    if (record.ExternalIdIn.HasValue)
                    {
                        // A fresh Guid becomes the element Id; the type name comes from MappingSH
                        // for the chosen entity.
                        var newMapping = new MappingElement(System.Guid.NewGuid(),
                            MappingConst.R_KEEPER_TRANSFER_TYPE.Name,
                            MappingSH.GetMappingTypeName(record.PersistedEntity, MappingConst.R_KEEPER_TRANSFER_TYPE.Name),
                            record.PersistedEntity.Id, record.ExternalIdIn.ToString())
                        {
                            Conception = conception,
                        };
                        toUpdate.Add(new ByValue<MappingElement>(newMapping));
                        // The pair is remembered so that the new element is attached to its row,
                        // but only after the user confirms.
                        created.Add(new KeyValuePair<MappingRecord, MappingElement>(record, newMapping));
                    }
                    continue;
                }
                if (record.Element.ExternalElementId != record.ExternalIdIn.ToString() ||
                    record.Element.NativeElementId != record.PersistedEntity.Id ||
                    record.Element.Conception != conception)
                {
                    // The existing element object is edited in place, and that same object is then
                    // queued for the update.
                    record.Element.ExternalElementId = record.ExternalIdIn.ToString();
                    record.Element.NativeElementId = record.PersistedEntity.Id;
                    record.Element.Conception = conception;

                    toUpdate.Add(new ByValue<MappingElement>(record.Element));
                }

            }

            if (UpdateMappingElements(this, toDelete, toUpdate))
            {
                // SetMappingElement reloads the entity and ExternalIdIn from the new element, so
                // the row now counts as already saved.
                foreach (var pair in created)
                    pair.Key.SetMappingElement(pair.Value);
                gridMappings.RefreshDataSource();
            }
        }

        /// <summary>
        /// With nothing to send it returns true without asking. Otherwise it shows the update count
        /// and then the delete count, returns false if the answer is not Yes, and sends the deletes
        /// before the imports.
        /// </summary>
        public static bool UpdateMappingElements(System.Windows.Forms.Control control, List<MappingElement> toDelete, List<ByValue<MappingElement>> toUpdate)
        {
            if (toDelete.Count > 0 || toUpdate.Count > 0)
            {
                if (System.Windows.Forms.DialogResult.Yes !=
                GuiUtil.ShowYesNoMessageBox(null,
                    string.Format(
                    Resources.TextUpdateMappingElements,
                    toUpdate.Count,
                    toDelete.Count),
                    Resources.CaptionUpdateMappingElements))
                    return false;

                if (toDelete.Count > 0)
                {
                    Log.InfoFormat("Delete {0} MappingElements", toDelete.Count);
                    new AsyncCallHelper(control).Call(TransferServiceClientFactory.ImportService.DeleteMappingElements(toDelete));
                }

                if (toUpdate.Count > 0)
                {
                    Log.InfoFormat("Update {0} MappingElements", toUpdate.Count);
                    new AsyncCallHelper(control).Call(TransferServiceClientFactory.ImportService.ImportMappingElements(toUpdate));
                }
            }
            return true;
        }

        /// <summary>
        /// One grid row: an optional external entity on the left and an optional mapping element
        /// with its local entity on the right.
        /// </summary>
        internal class MappingRecord
        {
            private MappingElement element;
            private PersistedEntity persistedEntity;
            private int? externalIdIn;

            /// <summary>
            /// With a null externalEntity, all the External* properties keep their default values,
            /// which marks a row that holds only a stored mapping.
            /// </summary>
            public MappingRecord(ExternalEntityElement externalEntity, MappingElement element)
            {
                if (externalEntity != null)
                {
                    ExternalId = externalEntity.Id;
                    ExternalName = externalEntity.Name;
                    // A null Deleted flag from the external side is shown as false.
                    ExternalDeleted = externalEntity.Deleted ?? false;
                    ExternalAtribute = externalEntity.Atribute != null ? externalEntity.Atribute.ToString() : null;
                }
                this.element = element;
            }

            /// <summary>
            /// A null element clears the local side; otherwise the entity is looked up by
            /// NativeElementId and ExternalElementId is parsed as an int.
            /// </summary>
            public void SetMappingElement(MappingElement elementIn)
            {
                element = elementIn;
                if (null != element)
                {
                    persistedEntity = EntityManager.INSTANCE.Get(element.NativeElementId);
                    externalIdIn = System.Convert.ToInt32(element.ExternalElementId);
                }
                else
                {
                    persistedEntity = null;
                    externalIdIn = null;
                }
            }

            public void MarkDeleted()
            {
                persistedEntity = null;
                externalIdIn = null;
            }

            public int? ExternalId { get; private set; }

            public string ExternalName { get; private set; }

            public bool ExternalDeleted { get; private set; }

            public string ExternalAtribute { get; private set; }

            /// <summary>
            /// Setting an entity on a row that has an external side also copies ExternalId into
            /// ExternalIdIn, so choosing an entity links it to that row's own external id.
            /// </summary>
            public PersistedEntity PersistedEntity
            {
                get { return persistedEntity; }
                set
                {
                    persistedEntity = value;
                    if (ExternalId.HasValue)
                        externalIdIn = ExternalId;
                }
            }

            public MappingElement Element { get { return element; } }

            /// <summary>
            /// Bound to the combo box column; its setter does not touch ExternalIdIn, which is why
            /// the CellValueChanged handler assigns the value again through PersistedEntity.
            /// </summary>
            public PersistedEntity Name{ 
                get {
                    return persistedEntity;
                }
                set
                {
                    persistedEntity = value;
                }
            }

            /// <summary>
            /// The local entity's Deleted flag, or null when no entity is chosen.
            /// </summary>
            public bool? Deleted
            {
                get { return null != persistedEntity ? persistedEntity.Deleted : (bool?) null; }
            }

            /// <summary>
            /// Only a RemovalType entity has an attribute; its Writeoff flag picks one of two
            /// resource texts, and every other entity gives null.
            /// </summary>
            public string Atribute
            {
                get
                {
                    RemovalType removal = persistedEntity as RemovalType;
                    if (removal != null)
                        return removal.Writeoff
                            ? Resources.MappingRecord_AtributeWrite_off
                            : Resources.MappingRecord_AtributeWithoutWrite_off;
                    return null;
                }
            }

            /// <summary>
            /// Bound to the editable column of the right band, so the user can also change it
            /// directly.
            /// </summary>
            public int? ExternalIdIn
            {
                get { return externalIdIn; }
                set { externalIdIn = value; }
            }

            /// <summary>
            /// Formats the row as external id and name, then the entity and its runtime type.
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0}:{1} -> {2}:{3}", ExternalId, ExternalName,
                    persistedEntity, persistedEntity != null ? persistedEntity.GetType() : null);
            }
        }

    }
}
