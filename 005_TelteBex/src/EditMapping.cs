/*
 * Shows a form that pairs local catalog entities (products, groups, categories, payment types,
 * cooking place types, removal types, discount periods and discount types) with the external
 * mapping elements the import service stores for one client transfer name and the conception
 * chosen in a combo box. LoadData fetches the elements, joins them to the entities by
 * NativeElementId and refills the shared items list that the grid is bound to. Save, Check, Clear,
 * CSV export and every import action read that list or rebuild it through LoadData afterwards.
 * currentConception changes only inside LoadData, so changing the combo has no effect on most
 * actions until the list is reloaded, for example with the Update button.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using TelteBex.Properties;
using Brarovo.Framework.Basic;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.StoreHouseInterface;
using Brarovo.StoreHouseInterface.Menu;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Dialogs;
using Brarovo.UI.Common.Helpers;

namespace TelteBex
{
    /// <summary>
    /// Each MappingItem in items is one grid row, and ExternalId and ExternalType are the only
    /// values the user edits directly.
    /// </summary>
    public class EditMapping : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fixed for the form's lifetime; it is passed to every import service call and written
        /// into each newly created MappingElement.
        /// </summary>
        private readonly string clientTransferName;
        /// <summary>
        /// The grid's data source. LoadData clears and refills this same instance instead of
        /// replacing it, so the DataSource binding set in the constructor stays valid.
        /// </summary>
        private readonly List<MappingItem> items = new List<MappingItem>();
        /// <summary>
        /// Snapshot of the combo selection taken at the start of LoadData, where null stands for
        /// the stub entry. Save, Check, Clear and most imports use this value, not the live
        /// selection.
        /// </summary>
        private Conception currentConception;
        /// <summary>
        /// Sentinel shown as the first combo entry. GetCurrentConception recognises it by reference
        /// and turns it into null.
        /// </summary>
        private readonly Conception stubConception =
            new Conception(Guid.Empty, new LocalizableValue(Resources.EditMappingConceptionNotUse),
                           Resources.EditMappingConceptionNotUse);

        /// <summary>
        /// A null conception selects the stub entry. treatModifierAsDish only sets the checkbox's
        /// initial state, and the checkbox is read again by Check, Auto import and local-id import.
        /// </summary>
        public EditMapping(Conception conception, string clientTransferName, bool treatModifierAsDish)
        {
            InitializeComponent();
            this.clientTransferName = clientTransferName;
            checkTreatModifierAsDish.Checked = treatModifierAsDish;

            // The field chooser is created only if the grid lacks one, and is then fed every
            // column of the view.
            gridEvents.UseFieldChooser = true;
            if (gridEvents.Chooser == null)
                gridEvents.CreateFieldChooser();
            gridEvents.Chooser.UpdateColumns(gridEventsView.Columns.Cast<GridColumn>().ToList());

            // Adds one group summary per column, copying that column's summary type and display
            // format, so group footers (shown always) mirror the column footers.
            gridEventsView.GroupSummary.Clear();
            gridEventsView.GroupSummary.AddRange(
                gridEventsView.Columns.Cast<GridColumn>().Select(
                    column => new GridGroupSummaryItem(column.SummaryItem.SummaryType, column.FieldName, column,
                                                  column.SummaryItem.DisplayFormat)).Cast<GridSummaryItem>().ToArray());

            // The import drop-down is rebuilt from the four ImportType instances, and each entry's
            // text is that instance's name.
            contextMenuAction.Items.Clear();
            AddToolStrip(ImportType.IMPORT_FROM_BRAVINIA);
            AddToolStrip(ImportType.IMPORT_FROM_FILE);
            AddToolStrip(ImportType.IMPORT_AUTO);
            AddToolStrip(ImportType.IMPORT_FROM_LOCAL_ID);
            
            // The stub goes in first, so it stays at the top above the ordered list of conceptions
            // that are not deleted.
            comboBoxTransferType.Properties.Items.Add(stubConception);
            comboBoxTransferType.Properties.Items.AddRange(EntityManager.INSTANCE.GetAllNotDeleted<Conception>().OrderByNameLocalNoConceptionAware().ToList());
            comboBoxTransferType.SelectedItem = conception ?? stubConception;
            // The binding is set before LoadData, which then fills the list inside a data-update
            // block.
            gridEvents.DataSource = items;
            LoadData();
        }

        /// <summary>
        /// Reads the live combo selection, unlike currentConception, and returns null when the stub
        /// is selected.
        /// </summary>
        private Conception GetCurrentConception()
        {
            if (comboBoxTransferType.SelectedItem == stubConception)
                return null;
            return (Conception)comboBoxTransferType.SelectedItem;
        }

        /// <summary>
        /// The lambda captures type, so each menu entry dispatches its own ImportType through
        /// ImportMapping. Name and Text both come from ImportType.ToString.
        /// </summary>
        private void AddToolStrip(ImportType type)
        {
            var item = new System.Windows.Forms.ToolStripMenuItem
                           {
                               Name = type.ToString(),
                               Size = new System.Drawing.Size(258, 22),
                               Text = type.ToString()
                           };
            item.Click += (d, e) => ImportMapping(type);
            contextMenuAction.Items.Add(item);
        }

        /// <summary>
        /// Rebuilds items from the server. Every mapping element gets a row, attached to its entity
        /// when NativeElementId matches a loaded entity. Every entity left without an element then
        /// gets an empty row, ready to receive an ExternalId.
        /// </summary>
        private void LoadData()
        {
            // EndDataUpdate sits in finally, so the grid is unlocked even when a service call or
            // dictionary insert throws.
            gridEventsView.BeginDataUpdate();
            try
            {
                items.Clear();
                currentConception = GetCurrentConception();
                var mappings = new List<MappingElement>();
                // The conception passed here is the one just read from the combo. If the async
                // call does not succeed, mappings stays an empty list and the grid shows only
                // unmapped entities.
                var call = TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(clientTransferName, null,
                                                                                    currentConception);
                var asyncHelper = new AsyncCallHelper<List<MappingElement>>();
                if (asyncHelper.Call(call))
                    mappings = asyncHelper.Value;
                
                // The Where predicate runs lazily while the loop adds entries, so only the first
                // element per NativeElementId is kept. Example: elements e1 and e2 both with id A
                // leave A mapped to e1. This dictionary is passed only to the exportable product
                // and group queries.
                var mappingGuids = new Dictionary<Guid, MappingElement>();
                foreach (var el in mappings.Where(el => !mappingGuids.ContainsKey(el.NativeElementId)))
                {
                    mappingGuids.Add(el.NativeElementId, el);
                }
                // allEntities holds every loaded entity by Id. allAdded records whether that
                // entity has received a row, and starts false for each.
                var allEntities = new Dictionary<Guid, PersistedEntity>();
                var allAdded = new Dictionary<Guid, bool>();
                
                FillEntitiesDictionary(MappingSH.GetExportibleProducts(mappingGuids, currentConception).Cast<PersistedEntity>(), allEntities, allAdded);
                FillEntitiesDictionary(MappingSH.GetExportibleGroups(mappingGuids, currentConception).Cast<PersistedEntity>(), allEntities, allAdded);
                FillEntitiesDictionary(MappingSH.GetExportibleCategories().Cast<PersistedEntity>(), allEntities, allAdded);
                FillEntitiesDictionary(EntityManager.INSTANCE.GetAll<PaymentType>().Cast<PersistedEntity>(), allEntities, allAdded);
                FillEntitiesDictionary(EntityManager.INSTANCE.GetAll<CookingPlaceType>().Cast<PersistedEntity>(), allEntities, allAdded);
                FillEntitiesDictionary(EntityManager.INSTANCE.GetAll<RemovalType>().Cast<PersistedEntity>(), allEntities, allAdded);
                FillEntitiesDictionary(EntityManager.INSTANCE.GetAll<DiscountPeriod>().Cast<PersistedEntity>(), allEntities, allAdded);
                FillEntitiesDictionary(EntityManager.INSTANCE.GetAll<DiscountType>().Cast<PersistedEntity>(), allEntities, allAdded);

                // Iterates all mappings, duplicates included, so an entity with two elements
                // appears in two rows. An element whose NativeElementId matches no loaded entity
                // still gets a row, with a null entity.
                foreach (var mapping in mappings)
                {
                    PersistedEntity entity;
                    if (allEntities.TryGetValue(mapping.NativeElementId, out entity))
                    {
                        items.Add(new MappingItem(entity, mapping));
                        allAdded[entity.Id] = true;
                    }
                    else
                        items.Add(new MappingItem(null, mapping));
                }

                // Adds one element-less row for each entity that no mapping matched.
                foreach (var addItem in allAdded)
                    if (!addItem.Value)
                        items.Add(new MappingItem(allEntities[addItem.Key], null));
            }
            finally
            {
                gridEventsView.EndDataUpdate();
            }
        }

        /// <summary>
        /// Uses Add, so an Id produced by two sources throws ArgumentException and aborts LoadData.
        /// </summary>
        private static void FillEntitiesDictionary(IEnumerable<PersistedEntity> entities,
                                                   IDictionary<Guid, PersistedEntity> allEntities,
                                                   IDictionary<Guid, bool> allAdded)
        {
            foreach (var entity in entities)
            {
                allEntities.Add(entity.Id, entity);
                allAdded.Add(entity.Id, false);
            }
        }

        private void ButtonCancelClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sorts rows into three groups: rows with an empty ExternalId and an element are deleted,
        /// changed rows with an element are updated, and rows with an ExternalId but only an entity
        /// are created. Example: ExternalId "" with element becomes a delete, "15" against a stored
        /// "12" becomes an update, and "15" with no element becomes a new element with a fresh
        /// Guid.
        /// </summary>
        private void ButtonSaveClick(object sender, EventArgs e)
        {
            var newMappings = new List<ByValue<MappingElement>>();
            var deleteMappings = new List<MappingElement>(0);
            foreach (var item in items)
            {
                // An empty ExternalId on a row without an element is skipped, so nothing is
                // created for it.
                if (string.IsNullOrEmpty(item.ExternalId))
                {
                    if (item.MappingElement != null)
                    {
                        deleteMappings.Add(item.MappingElement);
                        item.Save = false;
                    }
                    continue;
                }
                if (item.MappingElement != null)
                {
                    // Sends the element when its id or type differs from the row, or when Save is
                    // set, which forces a resend of an otherwise unchanged element.
                    if (item.MappingElement.ExternalElementId != item.ExternalId || item.MappingElement.ElementType != item.ExternalType || item.Save)
                    {
                        // The element is changed in memory at this point, before the user confirms
                        // in the message box below.
                        item.MappingElement.ExternalElementId = item.ExternalId;
                        item.MappingElement.ElementType = item.ExternalType;
                        newMappings.Add(new ByValue<MappingElement>(item.MappingElement));
                        item.Save = false;
                    }
                }
                else if (item.PersistedEntity != null)
                {
                    // Uses the row's TransferType when it has one. Otherwise the mapping type name
                    // is derived from the entity and the client transfer name.
                    var mapping = new MappingElement(Guid.NewGuid(), clientTransferName, item.TransferType ?? MappingSH.GetMappingTypeName(item.PersistedEntity, clientTransferName),
                                                     item.PersistedEntity.Id, item.ExternalId);
                    // Uses the conception from the last LoadData, which is null when the stub was
                    // selected.
                    mapping.Conception = currentConception;
                    newMappings.Add(new ByValue<MappingElement>(mapping));
                }
            }
            if (newMappings.Count > 0 || deleteMappings.Count > 0)
            {
                // The prompt reports the create/update count and the delete count, and nothing is
                // sent unless the user answers Yes.
                if (GuiUtil.ShowYesNoMessageBox(null,
                                                string.Format(Resources.EditMappingCreateUpdate,
                                                              newMappings.Count, deleteMappings.Count),
                                                Resources.CaptionUpdateMappingElements) == DialogResult.Yes)
                {
                    if (newMappings.Count > 0)
                    {
                        // Creates and updates go first, then deletes, and LoadData then rebuilds
                        // every row from the server state.
                        new AsyncCallHelper().Call(TransferServiceClientFactory.ImportService.ImportMappingElements(newMappings));
                    }
                    if (deleteMappings.Count > 0)
                    {
                        new AsyncCallHelper().Call(TransferServiceClientFactory.ImportService.DeleteMappingElements(deleteMappings));
                    }
                    LoadData();
                }
            }
        }

        private void ButtonUpdateClick(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Returns only the stored elements. Unsaved ExternalId edits in the grid are not in them,
        /// because elements are only changed during Save.
        /// </summary>
        private List<MappingElement> GetMappings()
        {
            return items.Where(item => item.MappingElement != null).Select(item => item.MappingElement).ToList();
        }

        /// <summary>
        /// Loads the stored mappings into a MappingSH and runs the group test. A message from the
        /// more specific exception type is prepended to the error report. Any other exception shows
        /// its own box first, so the user can see two boxes.
        /// </summary>
        private void ButtonCheckClick(object sender, EventArgs e)
        {
            var mapping = new MappingSH { TreatModifierAsDish = checkTreatModifierAsDish.Checked };
            var mappingError = string.Empty;
            try
            {
                mapping.SetMapping(GetMappings(), currentConception);
                mapping.TestGroupsAndFix(false, false);
            }
            catch (BrarovoException e1)
            {
                mappingError = e1.Message;
            }
            catch (Exception ex)
            {
                GuiUtil.ShowInfoMessage(null, string.Format(Resources.EditMaippingError, ex.Message));
            }
            // FindErrors runs whether or not the steps above threw.
            var status = mapping.FindErrors();
            GuiUtil.ShowInfoMessage(null,
                                    (!string.IsNullOrEmpty(mappingError) ? mappingError + Environment.NewLine : string.Empty) +
                                    status.GetErrorDescription(false));
        }

        /// <summary>
        /// Fetches synchronously every element for the client and the last-loaded conception,
        /// deletes them all in one call and reloads.
        /// </summary>
        private void ButtonClearClick(object sender, EventArgs e)
        {
            var mappings = TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(clientTransferName, null,
                                                                                    currentConception).CallSync();
            if (mappings.Count > 0)
            {
                new AsyncCallHelper().Call(TransferServiceClientFactory.ImportService.DeleteMappingElements(mappings));
            }
            LoadData();
        }

        /// <summary>
        /// Opens the import drop-down just under the button, with coordinates taken relative to the
        /// form.
        /// </summary>
        private void ButtonGroupImportClick(object sender, EventArgs e)
        {
            contextMenuAction.Show(this, buttonGroupImport.Left, buttonGroupImport.Top + buttonGroupImport.Height);
        }

        /// <summary>
        /// Four static instances act as an enumeration. ImportMapping compares them by reference,
        /// so a separately constructed ImportType with the same name matches no branch.
        /// </summary>
        internal class ImportType
        {
            private string name;

            public ImportType(string name)
            {
                this.name = name;
            }

            public static ImportType IMPORT_FROM_FILE = new ImportType(Resources.ImportTypeFromFile);
            public static ImportType IMPORT_FROM_BRAVINIA = new ImportType(Resources.ImportTypeFromBraviNiaDb);
            public static ImportType IMPORT_AUTO = new ImportType(Resources.ImportTypeAutomatically);
            public static ImportType IMPORT_FROM_LOCAL_ID = new ImportType(Resources.ImportTypeFromLocalId);

            public override string ToString()
            {
                return name;
            }
        }

        /// <summary>
        /// Dispatches by reference equality, and a type matching no branch does nothing.
        /// </summary>
        private void ImportMapping(ImportType type)
        {
            if (type == ImportType.IMPORT_FROM_FILE)
                ImportFromCsv();
            else if (type == ImportType.IMPORT_FROM_BRAVINIA)
                ImportFromBraviNia();
            else if (type == ImportType.IMPORT_AUTO) 
                ImportAuto();
            else if (type == ImportType.IMPORT_FROM_LOCAL_ID)
                ImportFromLocalId();
        }

        /// <summary>
        /// Reloads only when a file was chosen and LoadAndImport returned without throwing.
        /// </summary>
        private void ImportFromCsv()
        {
            using (var fileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                fileDialog.CheckFileExists = true;
                fileDialog.CheckPathExists = true;
                fileDialog.DefaultExt = "*.csv";
                fileDialog.Filter = "Paradox files (*.csv)|*.csv|All files (*.*)|*.*";
                fileDialog.Title = Resources.EditMappingChooseFile;
                
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    MappingToCsv.LoadAndImport(fileDialog.FileName, clientTransferName, currentConception);
                    LoadData();
                }
            }
        }

        /// <summary>
        /// The mapping setup and TestGroupsAndFix(true) run before the folder dialog, so they
        /// happen even if the user cancels. The menu loader gets the live combo conception's Code,
        /// or null for the stub, and the ClientType is set before the stored mappings are applied.
        /// </summary>
        private void ImportFromBraviNia()
        {
            try
            {
                var sh = new MappingSH();
                var mappings = GetMappings();
                sh.SetMapping(mappings, currentConception);
                sh.TestGroupsAndFix(true);
                using (var fileDialog = new System.Windows.Forms.FolderBrowserDialog())
                {
                    fileDialog.Description = Resources.ImportFromRkChooseDirectory;
                    fileDialog.SelectedPath = SharedConfig.BraviNiaImportPath;
                    if (fileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        var conception = GetCurrentConception();
                        var menu = (new RkMenuLoader()).LoadMenu(fileDialog.SelectedPath, true,
                                              conception != null ? conception.Code : null);
                        menu.ClientType = clientTransferName;
                        new ImportMenuFromBD().SetMappings(menu, mappings, conception);
                        GuiUtil.ShowInfoMessage(null, Resources.EditMappingImportComplete);
                        LoadData();
                    }
                }
            }
            catch (Exception ex)
            {
                GuiUtil.ShowInfoMessage(null, string.Format(Resources.EditMaippingError, ex.Message));
            }
        }

        /// <summary>
        /// Sets the static MappingSH.ClientName, which every MappingSH user sees. It then loads the
        /// stored mappings, tests groups and calls FixMapping with a callback that always returns
        /// false.
        /// </summary>
        private void ImportAuto()
        {
            try
            {
                var manager = new MappingSH {TreatModifierAsDish = checkTreatModifierAsDish.Checked};
                MappingSH.ClientName = clientTransferName;
                manager.SetMapping(GetMappings(), currentConception);
                manager.TestGroupsAndFix(true, false);
                manager.FixMapping((() => false), true);
                GuiUtil.ShowInfoMessage(null, Resources.EditMappingImportComplete);
                LoadData();
            }
            catch (Exception e)
            {
                GuiUtil.ShowInfoMessage(null, string.Format(Resources.EditMaippingError, e.Message));
            }
        }

        /// <summary>
        /// Runs the same setup as the automatic import, then lets the FindErrors status fill a
        /// MappingFix for the last-loaded conception through the ref argument before DoFix applies
        /// it.
        /// </summary>
        private void ImportFromLocalId()
        {
            try
            {
                var manager = new MappingSH { TreatModifierAsDish = checkTreatModifierAsDish.Checked };
                MappingSH.ClientName = clientTransferName;
                manager.SetMapping(GetMappings(), currentConception);
                manager.TestGroupsAndFix(true);
                var status = manager.FindErrors();
                var fix = new MappingFix(currentConception);
                status.FixExternalIdsAsLocalIds(ref fix);
                fix.DoFix(true);
                GuiUtil.ShowInfoMessage(null, Resources.EditMappingImportComplete);
                LoadData();
            }
            catch (Exception e)
            {
                GuiUtil.ShowInfoMessage(null, string.Format(Resources.EditMaippingError, e.Message));
            }
        }

        /// <summary>
        /// Exports only the stored elements from GetMappings, so unsaved grid edits are not written
        /// to the CSV file.
        /// </summary>
        private void ButtonSaveToCsvClick(object sender, EventArgs e)
        {
            using (var fileDialog = new System.Windows.Forms.SaveFileDialog())
            {
                fileDialog.CheckPathExists = true;
                fileDialog.DefaultExt = "*.csv";
                fileDialog.Filter = Resources.EditMappingsChooseFileMask;
                fileDialog.Title = Resources.EditMappingsChooseFile;
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    MappingToCsv.Save(GetMappings(), fileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// One grid row. Either the entity or the element may be null, but LoadData never creates a
        /// row with both null.
        /// </summary>
        internal class MappingItem
        {
            public MappingItem(PersistedEntity entity, MappingElement element)
            {
                Save = false;
                PersistedEntity = entity;
                // NativeType is the runtime type name. NativeAttr and Name depend on the concrete
                // type, and types not listed here (discount periods and discount types among them)
                // get Name from ToString.
                if (entity != null)
                    NativeType = entity.GetType().Name;
                if (entity is Product)
                {
                    NativeAttr = (entity as Product).Type.ToString();
                    Name = (entity as Product).NameLocal;
                }
                else if (entity is ProductGroup)
                {
                    NativeAttr = (entity as ProductGroup).Type.ToString();
                    Name = (entity as ProductGroup).NameLocal;
                }
                else if (entity is ProductCategory)
                {
                    Name = (entity as ProductCategory).NameLocal;
                }
                else if (entity is PaymentType)
                {
                    Name = (entity as PaymentType).NameLocal;
                    NativeAttr = (entity as PaymentType).PaymentGroup.ToString();
                }
                else if (entity is CookingPlaceType)
                {
                    Name = (entity as CookingPlaceType).NameLocal;
                }
                else if (entity is RemovalType)
                {
                    RemovalType ort = (RemovalType)entity;
                    Name = ort.NameLocal;
                    // For removal types, NativeAttr shows one of two resource texts chosen by the
                    // Writeoff flag.
                    NativeAttr = ort.Writeoff ? Resources.EditMaippingWritoff : Resources.EditMappingWithoutWriteoff;
                }
                else if (entity != null)
                    Name = entity.ToString();
                if (element != null)
                {
                    MappingElement = element;
                    ExternalId = element.ExternalElementId;
                    ExternalType = element.ElementType;
                    TransferType = element.TransferType;
                    ExternalTable = element.ElementType;
                    // Folds the two group element types into their base element type names, so
                    // group rows and item rows share one ExternalTable value.
                    if (ExternalTable == MappingConst.R_KEEPER_MODIFIER_GROUP.Name)
                        ExternalTable = MappingConst.R_KEEPER_MODIFIER.Name;
                    if (ExternalTable == MappingConst.R_KEEPER_DISH_GROUP.Name)
                        ExternalTable = MappingConst.R_KEEPER_DISH.Name;
                }
            }

            /// <summary>
            /// Returns Guid.Empty for rows with no entity.
            /// </summary>
            public Guid Guid
            {
                get
                {
                    if (PersistedEntity == null)
                        return Guid.Empty;
                    return PersistedEntity.Id;
                }
            }

            public string Name { get; private set; }

            // Класс

            public string NativeType { get; private set; }
            // Тип
            public string NativeAttr { get; private set; }
            // Тип трансфера
            public string TransferType { get; private set; }
            /// <summary>
            /// The setter rewrites ExternalId from the number. ExternalId in turn updates the
            /// number only when its text parses as an int.
            /// </summary>
            public int ExternalIdAsInt
            {
                get
                {
                    return externalIdAsInt;
                }
                set
                {
                    externalIdAsInt = value;
                    ExternalId = externalIdAsInt.ToString() ?? "";
                }
            }

            private int externalIdAsInt;
            /// <summary>
            /// The setter stores any string. Example: "42" sets the int to 42, and a later "abc"
            /// leaves the int at 42.
            /// </summary>
            public string ExternalId
            {
                get
                {
                    return externalId;
                }
                set
                {
                    externalId = value;
                    int ai;
                    if (int.TryParse(value, out ai))
                        externalIdAsInt = ai;
                }
            }

            public string ExternalType { get; set; }

            public string ExternalTable { get; private set; }

            private string externalId;

            /// <summary>
            /// Returns false for rows with no entity.
            /// </summary>
            public bool Deleted
            {
                get
                {
                    if (PersistedEntity == null)
                        return false;
                    return PersistedEntity.Deleted;
                }
            }
            /// <summary>
            /// Returns Num for ProductTreeEntity rows and an empty string otherwise.
            /// </summary>
            public string Articul
            {
                get
                {
                    if (PersistedEntity is ProductTreeEntity)
                        return (PersistedEntity as ProductTreeEntity).Num;
                    return string.Empty;
                }
            }

            /// <summary>
            /// Null for rows that are not products, so the cell stays blank.
            /// </summary>
            public bool? IncludedInMenu
            {
                get
                {
                    if (PersistedEntity is Product)
                        return (PersistedEntity as Product).IncludedInMenu;
                    return null;
                }
            }

            /// <summary>
            /// Null for rows that are not products, otherwise the product's SalePrice.
            /// </summary>
            public decimal? Price
            {
                get
                {
                    if (PersistedEntity is Product)
                        return (PersistedEntity as Product).SalePrice;
                    return null;
                }
            }

            public MappingElement MappingElement { get; private set; }

            public PersistedEntity PersistedEntity { get; private set; }

            /// <summary>
            /// When true, Save resends the element even if nothing changed, and Save resets the
            /// flag to false after handling the row.
            /// </summary>
            public bool Save { get; set; }
        }

        /// <summary>
        /// Converts a view row handle, which can be affected by sorting, grouping or filtering,
        /// into an index in items. Returns null for handles that are not valid and for indexes
        /// outside the list.
        /// </summary>
        MappingItem GetRecord(int rowHandle)
        {
            if (!gridEventsView.IsValidRowHandle(rowHandle))
                return null;
            int iDataIndex = gridEventsView.GetDataSourceRowIndex(rowHandle);
            if (iDataIndex < 0 || iDataIndex >= items.Count)
                return null;
            return items[iDataIndex];
        }

        /// <summary>
        /// Replaces the default grid menu. Only a data row backed by an entity gets the single
        /// item, which appends another element-less row for that entity so it can hold a second
        /// external id.
        /// </summary>
        private void GridEventsViewShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (e.Menu == null)
                e.Menu = new GridViewMenu(gridEventsView);
            e.Allow = true;
            e.Menu.Items.Clear();

            GridHitInfo info = e.HitInfo;
            if (!info.InRow)
                return;

            MappingItem item = GetRecord(info.RowHandle);

            if (item == null || item.PersistedEntity == null)
                return;

            ContextMenuHelper.AddMenuItem(e.Menu, Resources.EditMappingAddNewKey, null,
                (sender1, e1) =>
                {
                    items.Add(new MappingItem(item.PersistedEntity, null));
                    // items is a plain List, so the grid has to be told explicitly to re-read it
                    // after the Add.
                    gridEvents.RefreshDataSource();
                });
        }

        /// <summary>
        /// components owns contextMenuAction, so it is disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every button Click handler and the grid menu event. The
        /// ExternalId editor takes integers, with MinDecimalValue 1 and MaxDecimalValue 65536, and
        /// its mask comes from the resources. Only the eleven columns passed to Columns.AddRange
        /// are shown in the view.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EditMapping));
            var menuItemsFactory = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            buttonSave = new DevExpress.XtraEditors.SimpleButton();
            gridEvents = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            gridEventsView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            gridColumnId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            gridColumnName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            gridColumnNativeClass = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            gridColumnNativeAttr = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            gridColumnDeleted = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            gridColumnArticul = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            gridColumnIncludedInMenu = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            gridColumnPrice = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            gridColumnTransferType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            gridColumnExternalId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            repositoryItemBrarovoTextEdit = new RepositoryItemBrarovoTextEdit();
            gridColumnExternalType = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            buttonUpdate = new DevExpress.XtraEditors.SimpleButton();
            buttonCheck = new DevExpress.XtraEditors.SimpleButton();
            comboBoxTransferType = new DevExpress.XtraEditors.ComboBoxEdit();
            buttonClear = new DevExpress.XtraEditors.SimpleButton();
            buttonGroupImport = new DevExpress.XtraEditors.SimpleButton();
            buttonSaveToCsv = new DevExpress.XtraEditors.SimpleButton();
            contextMenuAction = new System.Windows.Forms.ContextMenuStrip(components);
            checkTreatModifierAsDish = new DevExpress.XtraEditors.CheckEdit();
            gridColumnExternalIdAsInt = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            gridColumnExternalTable = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            ((System.ComponentModel.ISupportInitialize)gridEvents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridEventsView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxTransferType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkTreatModifierAsDish.Properties).BeginInit();
            SuspendLayout();
            // 
            // buttonSave
            // 
            resources.ApplyResources(buttonSave, "buttonSave");
            buttonSave.Name = "buttonSave";
            buttonSave.Click += ButtonSaveClick;
            // 
            // gridEvents
            // 
            resources.ApplyResources(gridEvents, "gridEvents");
            gridEvents.ColumnsRemovingAvailable = true;
            gridEvents.Cursor = System.Windows.Forms.Cursors.Default;
            gridEvents.EmbeddedNavigator.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("gridEvents.EmbeddedNavigator.Anchor");
            gridEvents.MainView = gridEventsView;
            gridEvents.MenuItemsFactory = menuItemsFactory;
            gridEvents.Name = "gridEvents";
            gridEvents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemBrarovoTextEdit });
            gridEvents.RestoreLayout = true;
            gridEvents.SaveLayout = false;
            gridEvents.ShowAddMenuItem = false;
            gridEvents.ShowClipboardMenu = false;
            gridEvents.ShowContextMenu = false;
            gridEvents.ShowDeleteMenuItem = false;
            gridEvents.ShowEditMenuItem = false;
            gridEvents.UseMultyColumnSortHelper = false;
            gridEvents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridEventsView });
            // 
            // gridEventsView
            // 
            gridEventsView.ActiveFilterEnabled = false;
            gridEventsView.AllowCopy = false;
            gridEventsView.AllowCut = false;
            gridEventsView.AllowPaste = false;
            gridEventsView.Appearance.FocusedCell.BackColor = (System.Drawing.Color)resources.GetObject("gridEventsView.Appearance.FocusedCell.BackColor");
            gridEventsView.Appearance.FocusedCell.ForeColor = (System.Drawing.Color)resources.GetObject("gridEventsView.Appearance.FocusedCell.ForeColor");
            gridEventsView.Appearance.FocusedCell.Options.UseBackColor = true;
            gridEventsView.Appearance.FocusedCell.Options.UseForeColor = true;
            gridEventsView.Appearance.FocusedCell.Options.UseTextOptions = true;
            gridEventsView.Appearance.FocusedCell.TextOptions.Trimming = Trimming.EllipsisCharacter;
            gridEventsView.Appearance.FocusedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridEventsView.Appearance.FocusedRow.BackColor");
            gridEventsView.Appearance.FocusedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridEventsView.Appearance.FocusedRow.ForeColor");
            gridEventsView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridEventsView.Appearance.FocusedRow.Options.UseForeColor = true;
            gridEventsView.Appearance.FocusedRow.Options.UseTextOptions = true;
            gridEventsView.Appearance.FocusedRow.TextOptions.Trimming = Trimming.EllipsisCharacter;
            gridEventsView.Appearance.HideSelectionRow.BackColor = (System.Drawing.Color)resources.GetObject("gridEventsView.Appearance.HideSelectionRow.BackColor");
            gridEventsView.Appearance.HideSelectionRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridEventsView.Appearance.HideSelectionRow.ForeColor");
            gridEventsView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridEventsView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridEventsView.Appearance.HorzLine.BackColor = (System.Drawing.Color)resources.GetObject("gridEventsView.Appearance.HorzLine.BackColor");
            gridEventsView.Appearance.HorzLine.ForeColor = (System.Drawing.Color)resources.GetObject("gridEventsView.Appearance.HorzLine.ForeColor");
            gridEventsView.Appearance.HorzLine.Options.UseBackColor = true;
            gridEventsView.Appearance.HorzLine.Options.UseForeColor = true;
            gridEventsView.Appearance.OddRow.BackColor = (System.Drawing.Color)resources.GetObject("gridEventsView.Appearance.OddRow.BackColor");
            gridEventsView.Appearance.OddRow.Options.UseBackColor = true;
            gridEventsView.Appearance.Row.Options.UseTextOptions = true;
            gridEventsView.Appearance.Row.TextOptions.Trimming = Trimming.EllipsisCharacter;
            gridEventsView.Appearance.SelectedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridEventsView.Appearance.SelectedRow.BackColor");
            gridEventsView.Appearance.SelectedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridEventsView.Appearance.SelectedRow.ForeColor");
            gridEventsView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridEventsView.Appearance.SelectedRow.Options.UseForeColor = true;
            gridEventsView.Appearance.SelectedRow.Options.UseTextOptions = true;
            gridEventsView.Appearance.SelectedRow.TextOptions.Trimming = Trimming.EllipsisCharacter;
            gridEventsView.Columns.AddRange(new GridColumn[] {
                gridColumnId,
                gridColumnName,
                gridColumnNativeClass,
                gridColumnNativeAttr,
                gridColumnDeleted,
                gridColumnArticul,
                gridColumnIncludedInMenu,
                gridColumnPrice,
                gridColumnTransferType,
                gridColumnExternalId,
                gridColumnExternalType});
            gridEventsView.GridControl = gridEvents;
            resources.ApplyResources(gridEventsView, "gridEventsView");
            gridEventsView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridEventsView.Name = "gridEventsView";
            gridEventsView.OptionsBehavior.AutoPopulateColumns = false;
            gridEventsView.OptionsCustomization.AllowFilter = false;
            gridEventsView.OptionsFilter.AllowColumnMRUFilterList = false;
            gridEventsView.OptionsFilter.AllowFilterEditor = false;
            gridEventsView.OptionsFilter.AllowMRUFilterList = false;
            gridEventsView.OptionsHint.ShowCellHints = false;
            gridEventsView.OptionsHint.ShowColumnHeaderHints = false;
            gridEventsView.OptionsMenu.EnableColumnMenu = false;
            gridEventsView.OptionsMenu.EnableFooterMenu = false;
            gridEventsView.OptionsMenu.EnableGroupPanelMenu = false;
            gridEventsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridEventsView.OptionsSelection.MultiSelect = true;
            gridEventsView.OptionsSelection.UseIndicatorForSelection = false;
            gridEventsView.OptionsView.EnableAppearanceOddRow = true;
            gridEventsView.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            gridEventsView.OptionsView.ShowAutoFilterRow = true;
            gridEventsView.OptionsView.ShowDetailButtons = false;
            gridEventsView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridEventsView.OptionsView.ShowFooter = true;
            gridEventsView.OptionsView.ShowIndicator = false;
            gridEventsView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridEventsView.ShowGridMenu += GridEventsViewShowGridMenu;
            // 
            // gridColumnId
            // 
            gridColumnId.BoundedDataId = null;
            resources.ApplyResources(gridColumnId, "gridColumnId");
            gridColumnId.FieldName = "Guid";
            gridColumnId.Name = "gridColumnId";
            gridColumnId.OptionsColumn.AllowEdit = false;
            gridColumnId.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnName
            // 
            gridColumnName.BoundedDataId = null;
            resources.ApplyResources(gridColumnName, "gridColumnName");
            gridColumnName.FieldName = "Name";
            gridColumnName.Name = "gridColumnName";
            gridColumnName.OptionsColumn.AllowEdit = false;
            gridColumnName.OptionsColumn.ReadOnly = true;
            gridColumnName.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("gridColumnName.Summary"), resources.GetString("gridColumnName.Summary1"), resources.GetString("gridColumnName.Summary2"))});
            // 
            // gridColumnNativeClass
            // 
            gridColumnNativeClass.BoundedDataId = null;
            resources.ApplyResources(gridColumnNativeClass, "gridColumnNativeClass");
            gridColumnNativeClass.FieldName = "NativeType";
            gridColumnNativeClass.Name = "gridColumnNativeClass";
            gridColumnNativeClass.OptionsColumn.AllowEdit = false;
            gridColumnNativeClass.OptionsColumn.ReadOnly = true;
            gridColumnNativeClass.OptionsFilter.AllowAutoFilter = false;
            gridColumnNativeClass.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnNativeAttr
            // 
            gridColumnNativeAttr.BoundedDataId = null;
            resources.ApplyResources(gridColumnNativeAttr, "gridColumnNativeAttr");
            gridColumnNativeAttr.FieldName = "NativeAttr";
            gridColumnNativeAttr.Name = "gridColumnNativeAttr";
            gridColumnNativeAttr.OptionsColumn.AllowEdit = false;
            gridColumnNativeAttr.OptionsColumn.AllowGroup = DefaultBoolean.True;
            gridColumnNativeAttr.OptionsColumn.ReadOnly = true;
            gridColumnNativeAttr.OptionsFilter.AllowAutoFilter = false;
            gridColumnNativeAttr.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnDeleted
            // 
            gridColumnDeleted.BoundedDataId = null;
            resources.ApplyResources(gridColumnDeleted, "gridColumnDeleted");
            gridColumnDeleted.FieldName = "Deleted";
            gridColumnDeleted.Name = "gridColumnDeleted";
            gridColumnDeleted.OptionsColumn.AllowEdit = false;
            gridColumnDeleted.OptionsColumn.ReadOnly = true;
            gridColumnDeleted.OptionsFilter.AllowAutoFilter = false;
            gridColumnDeleted.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnArticul
            // 
            gridColumnArticul.BoundedDataId = null;
            resources.ApplyResources(gridColumnArticul, "gridColumnArticul");
            gridColumnArticul.FieldName = "Articul";
            gridColumnArticul.Name = "gridColumnArticul";
            gridColumnArticul.OptionsColumn.AllowEdit = false;
            gridColumnArticul.OptionsColumn.ReadOnly = true;
            gridColumnArticul.OptionsFilter.AllowAutoFilter = false;
            gridColumnArticul.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnIncludedInMenu
            // 
            gridColumnIncludedInMenu.BoundedDataId = null;
            resources.ApplyResources(gridColumnIncludedInMenu, "gridColumnIncludedInMenu");
            gridColumnIncludedInMenu.FieldName = "IncludedInMenu";
            gridColumnIncludedInMenu.Name = "gridColumnIncludedInMenu";
            gridColumnIncludedInMenu.OptionsColumn.AllowEdit = false;
            gridColumnIncludedInMenu.OptionsColumn.ReadOnly = true;
            gridColumnIncludedInMenu.OptionsFilter.AllowAutoFilter = false;
            gridColumnIncludedInMenu.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnPrice
            // 
            gridColumnPrice.BoundedDataId = null;
            resources.ApplyResources(gridColumnPrice, "gridColumnPrice");
            gridColumnPrice.FieldName = "Price";
            gridColumnPrice.Name = "gridColumnPrice";
            gridColumnPrice.OptionsColumn.AllowEdit = false;
            gridColumnPrice.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnTransferType
            // 
            gridColumnTransferType.BoundedDataId = null;
            resources.ApplyResources(gridColumnTransferType, "gridColumnTransferType");
            gridColumnTransferType.FieldName = "TransferType";
            gridColumnTransferType.Name = "gridColumnTransferType";
            gridColumnTransferType.OptionsColumn.AllowEdit = false;
            gridColumnTransferType.OptionsColumn.ReadOnly = true;
            gridColumnTransferType.OptionsFilter.AllowAutoFilter = false;
            gridColumnTransferType.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnExternalId
            // 
            gridColumnExternalId.BoundedDataId = null;
            resources.ApplyResources(gridColumnExternalId, "gridColumnExternalId");
            gridColumnExternalId.ColumnEdit = repositoryItemBrarovoTextEdit;
            gridColumnExternalId.FieldName = "ExternalId";
            gridColumnExternalId.Name = "gridColumnExternalId";
            gridColumnExternalId.OptionsFilter.AllowAutoFilter = false;
            gridColumnExternalId.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemBrarovoTextEdit
            // 
            repositoryItemBrarovoTextEdit.AllowNullInput = DefaultBoolean.True;
            resources.ApplyResources(repositoryItemBrarovoTextEdit, "repositoryItemBrarovoTextEdit");
            repositoryItemBrarovoTextEdit.DataType = DataType.Integer;
            repositoryItemBrarovoTextEdit.DisplayFormat.FormatString = "n0";
            repositoryItemBrarovoTextEdit.DisplayFormat.FormatType = FormatType.Numeric;
            repositoryItemBrarovoTextEdit.Mask.EditMask = resources.GetString("repositoryItemBrarovoTextEdit.Mask.EditMask");
            repositoryItemBrarovoTextEdit.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("repositoryItemBrarovoTextEdit.Mask.MaskType");
            repositoryItemBrarovoTextEdit.MaxDecimalValue = new decimal(new int[] { 65536, 0, 0, 0 });
            repositoryItemBrarovoTextEdit.MinDecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            repositoryItemBrarovoTextEdit.Name = "repositoryItemBrarovoTextEdit";
            // 
            // gridColumnExternalType
            // 
            gridColumnExternalType.BoundedDataId = null;
            resources.ApplyResources(gridColumnExternalType, "gridColumnExternalType");
            gridColumnExternalType.FieldName = "ExternalType";
            gridColumnExternalType.Name = "gridColumnExternalType";
            gridColumnExternalType.OptionsFilter.AllowAutoFilter = false;
            gridColumnExternalType.OptionsFilter.AllowFilter = false;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Click += ButtonCancelClick;
            // 
            // buttonUpdate
            // 
            resources.ApplyResources(buttonUpdate, "buttonUpdate");
            buttonUpdate.Name = "buttonUpdate";
            buttonUpdate.Click += ButtonUpdateClick;
            // 
            // buttonCheck
            // 
            resources.ApplyResources(buttonCheck, "buttonCheck");
            buttonCheck.Name = "buttonCheck";
            buttonCheck.Click += ButtonCheckClick;
            // 
            // comboBoxTransferType
            // 
            resources.ApplyResources(comboBoxTransferType, "comboBoxTransferType");
            comboBoxTransferType.Name = "comboBoxTransferType";
            comboBoxTransferType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxTransferType.Properties.Buttons"))});
            comboBoxTransferType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // buttonClear
            // 
            resources.ApplyResources(buttonClear, "buttonClear");
            buttonClear.Name = "buttonClear";
            buttonClear.Click += ButtonClearClick;
            // 
            // buttonGroupImport
            // 
            resources.ApplyResources(buttonGroupImport, "buttonGroupImport");
            buttonGroupImport.Image = Resources.Down;
            buttonGroupImport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            buttonGroupImport.Name = "buttonGroupImport";
            buttonGroupImport.Click += ButtonGroupImportClick;
            // 
            // buttonSaveToCsv
            // 
            resources.ApplyResources(buttonSaveToCsv, "buttonSaveToCsv");
            buttonSaveToCsv.Name = "buttonSaveToCsv";
            buttonSaveToCsv.Click += ButtonSaveToCsvClick;
            // 
            // contextMenuAction
            // 
            contextMenuAction.Name = "contextMenuAction";
            resources.ApplyResources(contextMenuAction, "contextMenuAction");
            // 
            // checkTreatModifierAsDish
            // 
            resources.ApplyResources(checkTreatModifierAsDish, "checkTreatModifierAsDish");
            checkTreatModifierAsDish.AutoSizeInLayoutControl = true;
            checkTreatModifierAsDish.Name = "checkTreatModifierAsDish";
            checkTreatModifierAsDish.Properties.Caption = resources.GetString("checkTreatModifierAsDish.Properties.Caption");
            // 
            // gridColumnExternalIdAsInt
            // 
            gridColumnExternalIdAsInt.BoundedDataId = null;
            resources.ApplyResources(gridColumnExternalIdAsInt, "gridColumnExternalIdAsInt");
            gridColumnExternalIdAsInt.FieldName = "ExternalIdAsInt";
            gridColumnExternalIdAsInt.Name = "gridColumnExternalIdAsInt";
            gridColumnExternalIdAsInt.OptionsFilter.AllowAutoFilter = false;
            gridColumnExternalIdAsInt.OptionsFilter.AllowFilter = false;
            // 
            // gridColumnExternalTable
            // 
            gridColumnExternalTable.BoundedDataId = null;
            resources.ApplyResources(gridColumnExternalTable, "gridColumnExternalTable");
            gridColumnExternalTable.FieldName = "ExternalTable";
            gridColumnExternalTable.Name = "gridColumnExternalTable";
            gridColumnExternalTable.OptionsColumn.AllowEdit = false;
            gridColumnExternalTable.OptionsColumn.ReadOnly = true;
            gridColumnExternalTable.OptionsFilter.AllowAutoFilter = false;
            gridColumnExternalTable.OptionsFilter.AllowFilter = false;
            // 
            // EditMapping
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(checkTreatModifierAsDish);
            Controls.Add(comboBoxTransferType);
            Controls.Add(buttonGroupImport);
            Controls.Add(buttonCheck);
            Controls.Add(buttonSaveToCsv);
            Controls.Add(buttonUpdate);
            Controls.Add(buttonClear);
            Controls.Add(buttonCancel);
            Controls.Add(gridEvents);
            Controls.Add(buttonSave);
            Name = "EditMapping";
            ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)gridEvents).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridEventsView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemBrarovoTextEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxTransferType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkTreatModifierAsDish.Properties).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Container that owns contextMenuAction, and it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridEvents;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridEventsView;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnNativeClass;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnNativeAttr;
        /// <summary>
        /// The only column with a custom editor, and the main column the user edits.
        /// </summary>
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnExternalId;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnExternalType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnTransferType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnName;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonUpdate;
        private DevExpress.XtraEditors.SimpleButton buttonCheck;
        /// <summary>
        /// Holds the stub followed by the conceptions, and it is read only through
        /// GetCurrentConception.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxTransferType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnDeleted;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnIncludedInMenu;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnArticul;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnPrice;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnId;
        private DevExpress.XtraEditors.SimpleButton buttonClear;
        private DevExpress.XtraEditors.SimpleButton buttonGroupImport;
        private DevExpress.XtraEditors.SimpleButton buttonSaveToCsv;
        /// <summary>
        /// Filled in the constructor with one entry per ImportType and shown by
        /// ButtonGroupImportClick.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuAction;
        /// <summary>
        /// Read each time Check, Auto import or local-id import runs, so toggling it needs no
        /// reload.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkTreatModifierAsDish;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnExternalIdAsInt;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn gridColumnExternalTable;
        private RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit;
    }
}
