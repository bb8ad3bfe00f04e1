/*
 * Maps payment types read from an external BDE database to local PaymentType entities and saves
 * the links as mapping elements. Initialize first reads groups and items from the Money and Money_
 * tables into MappingRecord rows, then attaches the existing mapping elements from the import
 * service to those rows. The grid is bound to mappingList, so every change to the list or its
 * records is followed by RefreshDataSource. Users assign types through a completion editor whose
 * list depends on the row's payment group. Create matches or creates types for the visible rows
 * and then checks for LocalId collisions, while Save turns the records into mapping element
 * creates, updates and deletes, with optional department changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Collections;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using Brarovo.Common;
using Brarovo.Data;
using TelteBex.Properties;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Transfer.BDE;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Models;
using Brarovo.UI;
using StoreHouseInterface = Brarovo.StoreHouseInterface.Defines;
using Dbi = Brarovo.Transfer.BDE.Dbi;

namespace TelteBex.Mapping
{
    public partial class PaymentTypesMapping : XtraForm
    {
        #region Fields

        private static readonly ILog Log = LogFactory.Instance.GetLogger(typeof(PaymentTypesMapping));

        /// <summary>
        /// Grid rows, one per external item, in the order they were read. The grid holds this list
        /// as its DataSource, so adding or changing entries needs RefreshDataSource to show up.
        /// </summary>
        private readonly List<MappingRecord> mappingList = new List<MappingRecord>();

        /// <summary>
        /// Mapping elements loaded from the service, keyed by the element's own Id.
        /// TestIntersections looks up payment type Ids here when it decides which duplicates to
        /// renumber.
        /// </summary>
        private readonly Dictionary<Guid, MappingElement> mappingsElements = new Dictionary<Guid, MappingElement>();

        /// <summary>
        /// Cache of completion models, one per payment group, built on first use by
        /// GridMappingsViewShowingEditor.
        /// </summary>
        private readonly Dictionary<PaymentGroup, ICompletionDataModel> completionDataModels =
            new Dictionary<PaymentGroup, ICompletionDataModel>();

        private const string MoneyTableName = "Money.db";

        private readonly string braviNiaImportPath;
        private readonly Conception conception;
        private ICompletionDataModel completionDataModelAll;
        private readonly Department allDeps;
        private readonly Department ignoreDeps;

        #endregion

        #region .ctor

        /// <summary>
        /// Initialize must still be called after construction, because it builds the all-types
        /// completion model and loads the rows.
        /// </summary>
        public PaymentTypesMapping(string braviNiaImportPath, Conception conception)
        {
            this.braviNiaImportPath = braviNiaImportPath;
            this.conception = conception;
            InitializeComponent();

            // create columns choose
            gridMappings.UseFieldChooser = true;
            // The chooser is only created when the grid does not already have one, and it is then
            // filled with every column of the view.
            if (gridMappings.Chooser == null)
                gridMappings.CreateFieldChooser();
            gridMappings.Chooser.UpdateColumns(gridMappingsView.Columns.Cast<GridColumn>().ToList());

            // group summary
            gridMappingsView.GroupSummary.Clear();
            // Builds one group summary per column from that column's own SummaryItem, so columns
            // without a summary type in the designer add no visible total.
            gridMappingsView.GroupSummary.AddRange(
                gridMappingsView.Columns.Cast<GridColumn>()
                .Select(column => new GridGroupSummaryItem(column.SummaryItem.SummaryType, column.FieldName,
                    column, column.SummaryItem.DisplayFormat)).ToArray());

            rcPaymentType.Enter += RcPaymentTypeEnter;

            // Binding the list before it is filled is fine, because LoadData refreshes the grid
            // after loading.
            gridMappings.DataSource = mappingList;

            // These two Department objects act as markers in the department combo and are compared
            // by reference in ButtonSaveClick. allDeps means "all departments" and ignoreDeps
            // means "leave departments unchanged".
            allDeps = new Department { Name = Resources.PaymentTypesMappingAllDepartments };
            ignoreDeps = new Department { Name = Resources.PaymentTypesMappingDontUse };
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns false when loading fails, after logging the error and showing it to the user.
        /// Any exception from LoadData ends up here, for example a missing Sifr or Parent, an
        /// unresolvable parent, or a non-numeric external element id.
        /// </summary>
        public bool Initialize()
        {
            completionDataModelAll = BrarovoCompletionModels.INSTANCE.CreatePaymentTypes(null, true);
            rcPaymentType.DataModel = completionDataModelAll;
            labelDepartments.Visible = comboBoxDepurtments.Visible = VisualConfiguration.INSTANCE.IsChain;
            // The department combo is only filled in chain mode. It starts on ignoreDeps, so a
            // save changes no departments unless the user picks one.
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                comboBoxDepurtments.Properties.Items.Clear();
                comboBoxDepurtments.Properties.Items.Add(allDeps);
                comboBoxDepurtments.Properties.Items.Add(ignoreDeps);
                foreach (var dep in MultiDepartments.Instance.ChainDepartments.OfType<Department>())
                {
                    comboBoxDepurtments.Properties.Items.Add(dep);
                }
                comboBoxDepurtments.EditValue = ignoreDeps;
            }

            try
            {
                LoadData();
                return true;
            }
            catch (Exception e)
            {
                Log.ErrorFormat("Exception: " + e);
                GuiUtil.ShowErrorMessage(this,
                    string.Format(Resources.ErrorText, e.Message),
                    Resources.ImportFromPDSErrorCaption);
            }
            return false;
        }

        /// <summary>
        /// Order matters: LoadMappings attaches elements to records by ExternalId, so the external
        /// rows must already be in mappingList.
        /// </summary>
        private void LoadData()
        {
            mappingList.Clear();
            LoadBraviNiaData();
            LoadMappings();

            gridMappings.RefreshDataSource();
        }

        public static string GetDbFile()
        {
            return MoneyTableName;
        }

        private void LoadBraviNiaData()
        {
            // Index 0 is the id -1 entry, which UpdateExternalFilter reads as "no group filter".
            // Real groups follow in the order the query returns them.
            cbExtarnalTypes.Properties.Items.Clear();
            cbExtarnalTypes.Properties.Items.Add(new ExternalGroupFilter(-1,
                Resources.PaymentTypeMappingsAllGroups));

            using (var env = new DbiEnvironment(BDEHelper.GetBDEPath()))
            {
                env.Init();
                env.AddPassword("<BDE_PASSWORD>");
                using (var db = new DbiDatabase(Dbi.OpenMode.dbiREADONLY, Dbi.ShareMode.dbiOPENSHARED))
                {
                    db.Directory = braviNiaImportPath;
                    var externalGroups = new Dictionary<int, string>();
                    // The first pass reads only top-level groups (parent=0). It fills the filter
                    // combo and the id-to-name table that ProcessRecord uses to resolve each
                    // item's group.
                    LoadBraviNiaTable(db, "SELECT Sifr, Name FROM \"Money\" where parent=0", braviNiaImportPath, (record, id, name) =>
                    {
                        cbExtarnalTypes.Properties.Items.Add(new ExternalGroupFilter(id, name));
                        externalGroups.Add(id, name);
                    });
                    // Items from Money are recorded as not deleted, and items from Money_ as
                    // deleted. Both are read only after every group id is known.
                    LoadBraviNiaTable(db, "SELECT Sifr, Name, Parent FROM \"Money\" where parent<>0", braviNiaImportPath, (record, id, name) =>
                    {
                        ProcessRecord(record, id, name, externalGroups, false);
                    });
                    LoadBraviNiaTable(db, "SELECT Sifr, Name, Parent FROM \"Money_\" where parent<>0", braviNiaImportPath, (record, id, name) =>
                    {
                        ProcessRecord(record, id, name, externalGroups, true);
                    });
                }
            }
            // Setting the index raises SelectedIndexChanged, which applies the initial filter.
            // Unchecking the box hides records marked deleted.
            cbExtarnalTypes.SelectedIndex = 0;
            checkEditExternalDeleted.Checked = false;
        }

        /// <summary>
        /// Walks up the parent chain until it reaches a top-level group id, then adds the record
        /// under that group. Example: item 15 has Parent 7, and 7 is not a group but an earlier
        /// record whose ExternalGroupTypeId is 2; the loop moves parentId to 2, and the record is
        /// stored with group name externalGroups[2] and group id 2.
        /// </summary>
        private void ProcessRecord(DbiRecord record, int id, string name, IDictionary<int, string> externalGroups, bool deleted)
        {
            // Column 3 is Parent, which only the second and third queries select.
            short? parentId = record.GetInt16(3);
            if (parentId == null)
            {
                Log.ErrorFormat("Failed find Parent in path: {0}", braviNiaImportPath);
                throw new NotSupportedException("Rk table don't have Parent");
            }
            while (!externalGroups.ContainsKey(parentId.Value))
            {
                // The intermediate parent must already be in mappingList, so a child read before
                // its parent row throws here and aborts the whole load.
                var parentGroup = mappingList.Find(p => parentId.Value == p.ExternalId);
                if (parentGroup == null)
                    throw new BrarovoException("Can't find elenet with code=" + parentId);
                parentId = (short?)parentGroup.ExternalGroupTypeId;
            }
            string groupName = externalGroups[parentId.Value];
            mappingList.Add(new MappingRecord(id, name, groupName, deleted, parentId.Value));
        }

        /// <summary>
        /// Runs the SQL against the open database and calls action once per row, passing the
        /// record, column 1 as a 16-bit id and column 2 as the name. Any row with a null id throws
        /// and stops the scan.
        /// </summary>
        public static void LoadBraviNiaTable(DbiDatabase db, string sql, string braviNiaImportPath, Action<DbiRecord, int, string> action)
        {
            using (var cursor = db.QExecDirect(Dbi.QueryLanguage.dbiSQL, sql))
            {
                cursor.SetToBegin();
                var record = cursor.CreateRecord();
                while (cursor.GetNextRecord(record, Dbi.LockType.dbiNOLOCK))
                {
                    short? id = record.GetInt16(1);
                    if (id == null)
                    {
                        Log.ErrorFormat("Failed find Sift in path: {0}", braviNiaImportPath);
                        throw new NotSupportedException("Rk table don't have Sifr");
                    }
                    // Names are decoded with the encoding defined by the StoreHouseInterface
                    // defines.
                    string name = record.GetString(2, StoreHouseInterface.Encoding);
                    action(record, id.Value, name);
                }
            }
        }

        /// <summary>
        /// Asks the import service for the elements of the payment-type mapping kind in the current
        /// conception. It only changes state when AsyncCallHelper.Call reports success.
        /// </summary>
        private void LoadMappings()
        {
            var types = new List<String>() { MappingConst.R_KEEPER_PAYMENT_TYPE.Name };

            var call = new AsyncCallHelper<List<MappingElement>>(this);
            if (call.Call(TransferServiceClientFactory.ImportService.GetMappingElementsWithConception(
                MappingConst.R_KEEPER_TRANSFER_TYPE.Name, types, conception)))
            {
                Log.InfoFormat("Loaded {0} mappings, R-Keeper types={1}", call.Value.Count, mappingList.Count);

                mappingsElements.Clear();
                foreach (var element in call.Value)
                {
                    // Add throws if the service returns two elements with the same Id.
                    mappingsElements.Add(element.Id, element);

                    // Each element is matched to the first record with the same numeric external
                    // id. Elements with no matching record stay only in mappingsElements.
                    var id = Convert.ToInt32(element.ExternalElementId);
                    var type = mappingList.Find(type1 => type1.ExternalId == id);
                    if (type != null)
                        type.Element = element;
                }
            }
        }

        private void CheckEditExternalDeletedCheckedChanged(object sender, EventArgs e)
        {
            UpdateExternalFilter();
        }

        private void CbExtarnalTypesSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateExternalFilter();
        }

        /// <summary>
        /// Rebuilds the view filter from both controls inside one BeginUpdate/EndUpdate pair, so
        /// the grid refilters only once.
        /// </summary>
        private void UpdateExternalFilter()
        {
            gridMappingsView.ActiveFilter.BeginUpdate();
            gridMappingsView.ActiveFilter.Clear();
            if (!checkEditExternalDeleted.Checked)
            {
                gridMappingsView.ActiveFilter.Add(gridColumnExternalDeleted, new ColumnFilterInfo(
                    $"[{gridColumnExternalDeleted.FieldName}]=false"));
            }
            var externalGroup = (ExternalGroupFilter)cbExtarnalTypes.SelectedItem;
            // Groups are filtered by name, not id, so two top-level groups with the same name show
            // together.
            if (externalGroup.Id >= 0)
            {
                gridMappingsView.ActiveFilter.Add(gridColumnExternalGroupType, new ColumnFilterInfo(
                    $"[{gridColumnExternalGroupType.FieldName}]='{externalGroup.Name}'"));
            }
            gridMappingsView.ActiveFilter.EndUpdate();
        }

        /// <summary>
        /// Before the Name editor opens, picks the completion list for the focused row. When
        /// ceUsePaymentGroup is checked, the row's payment group selects a cached or newly built
        /// model. Rows whose group resolves to null use the all-types model.
        /// </summary>
        private void GridMappingsViewShowingEditor(object sender, CancelEventArgs e)
        {
            if (gridMappingsView.FocusedColumn == gridColumnName
                && gridMappingsView.IsValidRowHandle(gridMappingsView.FocusedRowHandle))
            {
                // The row handle is turned into a data-source index, because sorting and filtering
                // make view row handles differ from positions in mappingList.
                var record = mappingList[gridMappingsView.GetDataSourceRowIndex(gridMappingsView.FocusedRowHandle)];

                ICompletionDataModel model = completionDataModelAll;
                if (ceUsePaymentGroup.Checked)
                {
                    // Completion models are cached per payment group so the list shown matches the
                    // row's external group; records with no group use the all-types model.
                    if (record.GetPaymentGroup() != null &&
                        !completionDataModels.TryGetValue(record.GetPaymentGroup(), out model))
                    {
                        model = BrarovoCompletionModels.INSTANCE.CreatePaymentTypes(record.GetPaymentGroup(), true);
                        completionDataModels.Add(record.GetPaymentGroup(), model);
                    }
                }
                else
                {
                    if (completionDataModelAll == null)
                        completionDataModelAll = BrarovoCompletionModels.INSTANCE.CreatePaymentTypes(null, true);
                }

                // The editor's model is only swapped and refreshed when it actually changes, so
                // moving between rows of the same group rebuilds nothing.
                if (rcPaymentType.DataModel != model)
                {
                    rcPaymentType.DataModel = model;
                    rcPaymentType.RefreshCompletion();
                }
            }
        }

        /// <summary>
        /// For an unmapped row, puts the external name into the completion editor's text, so the
        /// completion list starts from that name.
        /// </summary>
        private void RcPaymentTypeEnter(object sender, EventArgs e)
        {
            if (gridMappingsView.ActiveEditor is BrarovoCompletion)
            {
                var record = mappingList[gridMappingsView.GetDataSourceRowIndex(gridMappingsView.FocusedRowHandle)];
                if (record.PaymentType == null)
                    gridMappingsView.ActiveEditor.Text = record.ExternalName;
            }
        }

        /// <summary>
        /// Does the same prefill as RcPaymentTypeEnter, but when the grid shows its in-place
        /// editor.
        /// </summary>
        private void GridMappingsViewShownEditor(object sender, EventArgs e)
        {
            if (gridMappingsView.ActiveEditor is BrarovoCompletion)
            {
                var record = mappingList[gridMappingsView.GetDataSourceRowIndex(gridMappingsView.FocusedRowHandle)];
                if (record.PaymentType == null)
                    gridMappingsView.ActiveEditor.Text = record.ExternalName;
            }
        }

        /// <summary>
        /// Returns true when every given department is already in the type's set, and for an empty
        /// list. It has a side effect: a null Departments set is replaced by an empty one, so
        /// callers can add to it afterwards.
        /// </summary>
        private static bool IsSameDepartments(PaymentType type, IEnumerable<Department> departments)
        {
            if (type.Departments == null) type.Departments = new HashSet<DepartmentEntity>();


            return departments.All(dep => type.Departments.Contains(dep));
        }

        private void ButtonCreateClick(object sender, EventArgs e)
        {
            // In chain mode, only departments that have the current conception, not deleted, get
            // attached. Outside chain mode the list is null, and no department checks are done.
            var departmentList =
                VisualConfiguration.INSTANCE.IsChain
                    ? MultiDepartments.Instance.ChainDepartments.OfType<Department>()
                        .Where(dep =>
                            dep.Conceptions.Any(con => !con.Deleted && con == conception)).ToList(): null;

            var dataSource = (IList)gridMappings.DataSource;
            // Keeps only rows that pass the current filter, because filtered-out rows get a
            // negative row handle. Create therefore works only on what the user can see.
            var cells = dataSource.Cast<Object>().Where(
                data =>
                    gridMappingsView.GetRowHandle(dataSource.IndexOf(data)) > -1).ToList();

            var newTypes = new List<ByValue<PaymentType>>();
            var updateTypes = new List<ByValue<PaymentType>>();
            foreach (var record in cells.OfType<MappingRecord>())
            {
                CheckMappingRecord(record, newTypes, updateTypes, departmentList);
            }
            // CheckMappingRecord has already assigned types to records and changed LocalId and
            // departments in memory. A "No" answer only skips sending them, and the refresh shows
            // those assignments.
            if (newTypes.Count > 0 || updateTypes.Count > 0)
            {
                if (GuiUtil.ShowYesNoMessageBox(null,
                    string.Format(Resources.PaymentTypesMappingCreateOrUpdate, newTypes.Count, updateTypes.Count),
                    Resources.CaptionUpdateMappingElements) != DialogResult.Yes)
                {
                    gridMappings.RefreshDataSource();
                    return;
                }
                Log.InfoFormat("Create {0} new PaymenatTypes", newTypes.Count);
                Log.InfoFormat("Update {0} PaymenatTypes", updateTypes.Count);

                // New and updated types go to the accounting service in one call.
                newTypes.AddRange(updateTypes);
                var cell = ServiceClientFactory.AccountingService.CreateOrUpdatePaymentTypes(newTypes);
                new AsyncCallHelper(this).Call(cell);
            }
            // Collisions are checked even when nothing was created or updated.
            TestIntersections();
            gridMappings.RefreshDataSource();
        }

        /// <summary>
        /// For a mapped record, sets the type's LocalId to the external id and adds missing chain
        /// departments, queuing the type for update if either changed. For an unmapped record, it
        /// reuses the first existing type in the same payment group whose local name matches the
        /// external name, ignoring case. Any cash type counts as a match for a cash record. If
        /// nothing matches, a new type is built.
        /// </summary>
        private static void CheckMappingRecord(MappingRecord record, ICollection<ByValue<PaymentType>> newTypes, ICollection<ByValue<PaymentType>> updateTypes, List<Department> departmentList)
        {
            if (record.PaymentType != null)
            {
                if (record.PaymentType.LocalId != record.ExternalId)
                {
                    record.PaymentType.LocalId = record.ExternalId;
                    updateTypes.Add(new ByValue<PaymentType>(record.PaymentType));
                }

                if (departmentList != null && !IsSameDepartments(record.PaymentType, departmentList))
                {
                    foreach (Department dep in departmentList)
                    {
                        if (!record.PaymentType.Departments.Contains(dep))
                            record.PaymentType.Departments.Add(dep);
                    }
                    updateTypes.Add(new ByValue<PaymentType>(record.PaymentType));
                }

                return;
            }
            // A record whose group resolves to null can only match types with a null group.
            // Without such a match, CreateNewPaymentType throws NotImplementedException for it.
            PaymentType newType = EntityManager.INSTANCE.GetAll<PaymentType>()
                .FirstOrDefault(pay => pay.PaymentGroup == record.GetPaymentGroup()
                                       && (pay.PaymentGroup == PaymentGroup.CASH ||
                                           pay.NameLocal.ToLower() == record.ExternalName.ToLower()));
            if (newType == null)
            {
                // create new!
                newType = CreateNewPaymentType(record, departmentList);
                newTypes.Add(new ByValue<PaymentType>(newType));
            }
            else
            {
                // update
                if (newType.LocalId != record.ExternalId)
                {
                    newType.LocalId = record.ExternalId;
                    updateTypes.Add(new ByValue<PaymentType>(newType));
                }
                if (departmentList != null && !IsSameDepartments(newType, departmentList))
                {
                    foreach (var dep in departmentList.Where(d => !newType.Departments.Contains(d)))
                        newType.Departments.Add(dep);
                    updateTypes.Add(new ByValue<PaymentType>(newType));
                }
            }
            record.PaymentType = newType;
        }

        /// <summary>
        /// Picks the entity class from the record's group. CASH gives a cash type, CARD gives a
        /// non-cash type, and both WRITEOFF and NON_CASH give a credit type in the NON_CASH group.
        /// Any other group throws.
        /// </summary>
        private static PaymentType CreateNewPaymentType(MappingRecord record, List<Department> departmentList)
        {
            PaymentType newType;
            if (record.GetPaymentGroup() == PaymentGroup.CASH)
            {
                newType = new CashPaymentType(Guid.NewGuid(), new LocalizableValue(record.ExternalName), true, null,
                    true, PaymentGroup.CASH, PaymentProcessingType.INTERNAL, null);
            }
            else if (record.GetPaymentGroup() == PaymentGroup.CARD)
            {
                newType = new NonCashPaymentType(Guid.NewGuid(), new LocalizableValue(record.ExternalName), true, null,
                    true, PaymentGroup.CARD, PaymentProcessingType.INTERNAL, null);
            }
            else if (record.GetPaymentGroup() == PaymentGroup.WRITEOFF)
            {
                newType = new CreditPaymentType(Guid.NewGuid(), new LocalizableValue(record.ExternalName), false, null,
                    false, PaymentGroup.NON_CASH, PaymentProcessingType.INTERNAL, null, null);
            }
            else if (record.GetPaymentGroup() == PaymentGroup.NON_CASH)
            {
                newType = new CreditPaymentType(Guid.NewGuid(), new LocalizableValue(record.ExternalName), false, null,
                    false, PaymentGroup.NON_CASH, PaymentProcessingType.INTERNAL, null, null);
            }
            else
            {
                throw new NotImplementedException();
            }
            // LocalId carries the external id, which is how CheckMappingRecord and
            // TestIntersections recognise the type later.
            newType.LocalId = record.ExternalId;

            newType.Departments = new HashSet<DepartmentEntity>();
            // In chain mode the type gets the given list, or stays empty when the list is null.
            // Otherwise it gets the company's single department.
            if (VisualConfiguration.INSTANCE.IsChain)
            {
                if (departmentList != null)
                    departmentList.ForEach(d => newType.Departments.Add(d));
            }
            else
            {
                newType.Departments.Add(CompanySetup.INSTANCE.Department);
            }
            return newType;
        }

        /// <summary>
        /// Finds payment types that share a LocalId. Of each colliding pair, those whose Id is not
        /// a key in mappingsElements are offered for renumbering to -1. Example: types A and B both
        /// have LocalId 5, and only B's Id is a key; A is queued and B keeps 5.
        /// </summary>
        private void TestIntersections()
        {
            var localIds = new Dictionary<int, PaymentType>();
            var listTypesForUpdate = new List<ByValue<PaymentType>>();
            foreach (PaymentType type in EntityManager.INSTANCE.GetAll<PaymentType>())
            {
                // The first type seen with each LocalId is stored. Each later type with that
                // LocalId is compared against the stored one.
                if (localIds.ContainsKey((int)type.LocalId))
                {
                    // add to fix list
                    if (!mappingsElements.ContainsKey(type.Id))
                        listTypesForUpdate.Add(new ByValue<PaymentType>(type));

                    var second = localIds[(int)type.LocalId];
                    if (!mappingsElements.ContainsKey(second.Id))
                        listTypesForUpdate.Add(new ByValue<PaymentType>(second));
                }
                else
                {
                    localIds.Add((int)type.LocalId, type);
                }
            }

            if (listTypesForUpdate.Count > 0)
            {
                var result = GuiUtil.ShowYesNoMessageBox(null, string.Format(Resources.PaymentTypesMappingFixInterseptions, listTypesForUpdate.Count),
                    Resources.CaptionUpdateMappingElements);
                if (result != DialogResult.Yes)
                    return;

                // this interceptions - set LocalId to -1
                foreach (var value in listTypesForUpdate)
                {
                    value.Value.LocalId = -1;
                }
                var cell = ServiceClientFactory.AccountingService.CreateOrUpdatePaymentTypes(listTypesForUpdate);
                new AsyncCallHelper(this).Call(cell);
            }
        }

        /// <summary>
        /// Builds three change sets from every record, including rows hidden by the filter.
        /// Unmapped records with an element are deleted. Mapped records without an element get a
        /// new one. Existing elements whose external id, native id or conception differ are
        /// updated. Department edits follow the combo's selection.
        /// </summary>
        private void ButtonSaveClick(object sender, EventArgs e)
        {
            var updatedEntites = new List<ByValue<PaymentType>>();

            var deleteElements = new List<MappingElement>();
            var createOrUpdateElement = new List<ByValue<MappingElement>>();
            var created = new List<KeyValuePair<MappingRecord, MappingElement>>();

            var departmentIndos = comboBoxDepurtments.EditValue as DepartmentEntity;
            // The "leave unchanged" marker turns into null, which skips every department branch
            // below.
            if (departmentIndos == ignoreDeps)
            {
                departmentIndos = null;
            }

            foreach (var record in mappingList)
            {
                if (record.PaymentType == null)
                {
                    // add for remove
                    if (record.Element != null)
                    {
                        deleteElements.Add(record.Element);
                    }
                }
                else
                {
                    // create or update
                    if (record.Element == null)
                    {
                        // create
                        var element = new MappingElement(Guid.NewGuid(), MappingConst.R_KEEPER_TRANSFER_TYPE.Name,
                            MappingConst.R_KEEPER_PAYMENT_TYPE.Name, record.PaymentType.Id, record.ExternalId.ToString())
                        {
                            Conception = conception
                        };

                        createOrUpdateElement.Add(new ByValue<MappingElement>(element));
                        created.Add(new KeyValuePair<MappingRecord, MappingElement>(record, element));
                        // For a newly mapped record, allDeps is ignored. A specific department is
                        // added, creating the set if it is null.
                        if (departmentIndos != null && departmentIndos != allDeps)
                        {
                            if (record.PaymentType.Departments == null)
                            {
                                record.PaymentType.Departments = new HashSet<DepartmentEntity> { departmentIndos };
                                updatedEntites.Add(new ByValue<PaymentType>(record.PaymentType));
                            }
                            else if (!record.PaymentType.Departments.Contains(departmentIndos))
                            {
                                record.PaymentType.Departments.Add(departmentIndos);
                                updatedEntites.Add(new ByValue<PaymentType>(record.PaymentType));
                            }
                        }
                    }
                    else
                    {
                        if (record.Element.ExternalElementId != record.ExternalId.ToString() ||
                            record.Element.NativeElementId != record.PaymentType.Id ||
                            record.Element.Conception != conception)
                        {
                            record.Element.ExternalElementId = record.ExternalId.ToString();
                            record.Element.NativeElementId = record.PaymentType.Id;
                            record.Element.Conception = conception;
                            createOrUpdateElement.Add(new ByValue<MappingElement>(record.Element));
                        }
                        if (departmentIndos != null)
                        {
                            // For an already mapped record, allDeps clears the set to null. A
                            // specific department is only added to an existing set, and a null set
                            // is left as it is.
                            if (departmentIndos == allDeps)
                            {
                                if (record.PaymentType.Departments != null)
                                {
                                    record.PaymentType.Departments = null;
                                    updatedEntites.Add(new ByValue<PaymentType>(record.PaymentType));
                                }
                            }
                            else
                            {
                                if (record.PaymentType.Departments != null &&
                                    !record.PaymentType.Departments.Contains(departmentIndos))
                                {
                                    record.PaymentType.Departments.Add(departmentIndos);
                                    updatedEntites.Add(new ByValue<PaymentType>(record.PaymentType));
                                }
                            }
                        }
                    }
                }
            }

            if (updatedEntites.Count > 0)
            {
                var result = GuiUtil.ShowYesNoMessageBox(null, string.Format(Resources.PaymentTypesMappingUpdateEntities, updatedEntites.Count),
                    Resources.CaptionUpdateMappingElements);
                // Answering "No" ends the save here, so the mapping element changes below are not
                // sent either.
                if (result != DialogResult.Yes)
                    return;

                var ioCell = ServiceClientFactory.AccountingService.CreateOrUpdatePaymentTypes(updatedEntites);
                new AsyncCallHelper(this).Call(ioCell);
            }

            // update mapings
            if (PersistedEntityMappingGrid.UpdateMappingElements(this, deleteElements, createOrUpdateElement))
            {
                // Elements are attached to their records only after the service call succeeds, so
                // a failed save leaves those records treated as new next time.
                foreach (var pair in created)
                    pair.Key.Element = pair.Value;
                gridMappings.RefreshDataSource();
            }
        }

        /// <summary>
        /// Only clears the assignment in memory. The element is deleted when Save runs, because
        /// unmapped records with an element go into deleteElements.
        /// </summary>
        private void ButtonDeleteClick(object sender, EventArgs e)
        {
            var index = gridMappingsView.GetDataSourceRowIndex(gridMappingsView.FocusedRowHandle);
            // A negative index means no data row is focused, for example when the grid is empty.
            if (index < 0)
                return;
            var record = mappingList[index];
            record.PaymentType = null;

            gridMappings.RefreshDataSource();
        }

        #endregion

        #region Implementation

        /// <summary>
        /// One grid row that joins an external item with its mapping element and its local payment
        /// type. The External* properties are fixed once loaded, and the local columns are derived
        /// from PaymentType.
        /// </summary>
        private class MappingRecord
		{
            public int ExternalId { get; private set; }
		    public string ExternalName { get; private set; }
		    public string ExternalGroupType { get; private set; }
		    public bool ExternalDeleted { get; private set; }
		    public int ExternalGroupTypeId { get; private set; }

	        private MappingElement element;
		    public MappingElement Element
		    {
			    get { return element; }
			    // Setting an element also loads its payment type when the entity exists. Setting
			    // null, or an element with an unknown native id, keeps the current PaymentType.
			    set
			    {
				    element = value;
				    if (element != null && EntityManager.INSTANCE.Contains<PaymentType>(element.NativeElementId))
					    PaymentType = EntityManager.INSTANCE.Get<PaymentType>(element.NativeElementId);
			    }
		    }

            public PaymentType PaymentType { get; set; }

		    public MappingRecord(int externalId, string externalName, string externalGroupType, bool externalDeleted, int externalGroupTypeId)
			{
				ExternalId = externalId;
				ExternalName = externalName;
				ExternalGroupType = externalGroupType;
			    ExternalDeleted = externalDeleted;
				ExternalGroupTypeId = externalGroupTypeId;
			}

		    /// <summary>
		    /// Maps the top-level group id to a local payment group using the fixed ids tested
		    /// below. Any other id gives null, which sends the record to the all-types completion
		    /// list.
		    /// </summary>
		    public PaymentGroup GetPaymentGroup()
		    {
			    if (ExternalGroupTypeId == 1)
				    return PaymentGroup.CASH;
			    if (ExternalGroupTypeId == 2)
				    return PaymentGroup.CARD;
			    if (ExternalGroupTypeId == 3)
				    return PaymentGroup.WRITEOFF;
			    if (ExternalGroupTypeId == 3000)
			        return PaymentGroup.NON_CASH;
			    return null;
		    }

            /// <summary>
            /// Name is the property bound to the editable Name column. It is an alias for
            /// PaymentType, so picking a value in the completion editor assigns the type.
            /// </summary>
            public PaymentType Name { get { return PaymentType; } set { PaymentType = value; } }
            /// <summary>
            /// GroupType, Deleted and LocalId feed the read-only columns and are null while the
            /// record is unmapped.
            /// </summary>
            public string GroupType { get { return PaymentType != null ? PaymentType.PaymentGroup.ToString() : null; } }
            public bool? Deleted { get { return PaymentType != null ? PaymentType.Deleted : (bool?)null; } }
            public int? LocalId { get { return PaymentType != null ? (int)PaymentType.LocalId : (int?)null; } }
        }

        /// <summary>
        /// Item of the external group combo. ToString supplies the shown text, and Id -1 is the
        /// "all groups" entry.
        /// </summary>
        private class ExternalGroupFilter
        {
            public int Id { get; private set; }
            public string Name { get; private set; }

            public ExternalGroupFilter(int id, string name)
            {
                Id = id;
                Name = name;
            }

            public override string ToString()
            {
                return Name;
            }
        }
        #endregion
    }
}
