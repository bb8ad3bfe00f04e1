/*
 * Edits a corporation's hierarchy of entities, shown in brarovoDataView as a tree or a grid, with
 * the selected record's property page beside it. Each loaded entity becomes a type-specific
 * IPropertyPageModel in brarovoDataView_CustomCreateRecord, and that model's Changed event enables
 * the save buttons. Add, delete, restore, copy, paste and drag-and-drop change parent links,
 * Deleted flags and IsChanged in memory only. SaveCorporation pushes the open page into its model,
 * validates, copies Registered flags from EntityManager and calls model.Save. LoadData disposes
 * old records and reloads, and Apply runs it after a successful save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{   
    /// <summary>
    /// The panel's Invoker is set to this control in the constructor, so its buttons reach
    /// OnBrarovoRefresh and the OK, Cancel and Apply handlers, which are implemented explicitly
    /// through IBrarovoOkCancelApply.
    /// </summary>
    public sealed class CorporationControl : XtraUserControl,
                                       ICheckForClose,
                                       IBrarovoRefreshOkCancelApply
    {
        /// <summary>
        /// Shows one record's property page inside xtraScrollableControl. Its CurrentModel is the
        /// record being edited, and setting it to null leaves no record on the panel, as grid mode
        /// and LoadData do.
        /// </summary>
        private readonly CorporationPropertyPageSite propertyPageSite;

        /// <summary>
        /// Head of the subtree that Paste duplicates, set by Copy. Null means there is nothing to
        /// paste. LoadData clears it because the record it points to is disposed during a reload.
        /// </summary>
        private IPropertyPageModel copiedItem;

        /// <summary>
        /// True while the tree is cleared, reloaded or rebound. Focus changes raised during that
        /// time would otherwise reach UpdateRecord and load passing records into the property page.
        /// </summary>
        private bool snoozeFocusedNodeChangedHandler;

        /// <summary>
        /// Built in the constructor over a function that reads brarovoDataView.AllRecords, so its
        /// Items are the records the data view holds when they are read.
        /// </summary>
        private readonly CorporationControlModel model;

        /// <summary>
        /// One shared placeholder parent that CreatePastedList gives to every pasted copy except
        /// the head. SetParents finds these copies by the placeholder's type and relinks them to
        /// the right new parent.
        /// </summary>
        private readonly FictionalParent nonExistingFictionalParent = new FictionalParent();

        /// <summary>
        /// Creates the editor for the Code column, so every edit to a code passes through
        /// repositoryItemTextEditCode_EditValueChanging, which rejects codes already in use.
        /// </summary>
        private void InitCodeEditor()
        {
            repositoryItemTextEditCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCode)).BeginInit();
            this.brarovoDataView.ColumnCode.ColumnEdit = this.repositoryItemTextEditCode;

            // repositoryItemTextEditCode
            this.repositoryItemTextEditCode.AutoHeight = false;
            this.repositoryItemTextEditCode.Name = "repositoryItemTextEditCode";
            this.repositoryItemTextEditCode.ValidateOnEnterKey = true;
            this.repositoryItemTextEditCode.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemTextEditCode_EditValueChanging);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCode)).EndInit();
        }

        /// <summary>
        /// Sets up both views: the tree and the grid are each sorted by type and then by name, the
        /// tree gets its mouse and key handlers, and the grid gets filtering, grouping and edit
        /// tracking.
        /// </summary>
        private void InitView()
        {
            this.brarovoDataView.TreeList.OptionsView.ShowIndicator   = false;
            this.brarovoDataView.TreeList.OptionsMenu.EnableColumnMenu = false;

            // Both sort orders are set inside one BeginSort and EndSort pair, so the tree re-sorts
            // once rather than after each assignment.
            this.brarovoDataView.TreeList.BeginSort();
            this.brarovoDataView.TreeList.Columns[this.brarovoDataView.ColumnType.FieldName].SortOrder = SortOrder.Ascending;
            this.brarovoDataView.TreeList.Columns[this.brarovoDataView.ColumnName.FieldName].SortOrder = SortOrder.Ascending;
            this.brarovoDataView.TreeList.EndSort();

            this.brarovoDataView.TreeList.MouseClick += this.treeList_MouseClick;
            this.brarovoDataView.TreeList.KeyDown += this.treeList_KeyDown;

            // The grid options below apply only when MainView is a GridView. With any other view
            // they are skipped.
            GridView grid = this.brarovoDataView.MainView as GridView;
            if (grid != null)
            {
                grid.OptionsFilter.AllowColumnMRUFilterList = true;
                grid.OptionsFilter.AllowFilterEditor        = true;
                grid.OptionsFilter.AllowMRUFilterList       = true;
                grid.OptionsCustomization.AllowGroup        = true;
                grid.OptionsView.ShowGroupPanel             = true;

                // Every grid column may be grouped and moved, to match the group panel switched on
                // above.
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in grid.Columns)
                {
                    column.OptionsColumn.AllowGroup = DefaultBoolean.True;
                    column.OptionsColumn.AllowMove  = true;
                }

                grid.BeginSort();
                grid.Columns[this.brarovoDataView.ColumnType.FieldName].SortOrder = ColumnSortOrder.Ascending;
                grid.Columns[this.brarovoDataView.ColumnName.FieldName].SortOrder = ColumnSortOrder.Ascending;
                grid.EndSort();

                // Grid edits mark their row's record as changed. Tree edits are tracked by
                // TreeCellValueChanged, wired in InitializeComponent.
                grid.CellValueChanged += this.GridCellValueChanged;
            }
        }
        
        /// <summary>
        /// Switches to tree mode and shows the property panel. The panel visibility is changed only
        /// when the mode actually changes. The designer already starts the view as TreeList, so the
        /// constructor's call leaves the splitter as designed.
        /// </summary>
        private void InitTree()
        {
            if (this.brarovoDataView.DataViewState != BrarovoDataViewState.TreeList)
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            }

            this.brarovoDataView.SetMode(BrarovoDataViewState.TreeList);
            this.xtraScrollableControl.Visible = true;

            // The button state depends on the view mode, so it is recomputed after each switch.
            UpdateCommandButtonsState();
        }
        
        /// <summary>
        /// Grid mode hides the property panel and clears CurrentModel, so no record is open for
        /// editing. UpdateCommandButtonsState then disables Add, Delete, Copy and Paste and enables
        /// the Excel export.
        /// </summary>
        private void InitGrid()
        {
            if (this.brarovoDataView.DataViewState != BrarovoDataViewState.GridView)
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
            }

            this.brarovoDataView.SetMode(BrarovoDataViewState.GridView);

            this.xtraScrollableControl.Visible = false;
            this.propertyPageSite.CurrentModel = null;

            UpdateCommandButtonsState();
        }
        
        /// <summary>
        /// Reloads every record and drops all pending edits. The order matters: the copy buffer and
        /// the open page are cleared, the old records are unsubscribed and disposed, and the view
        /// is reloaded with focus handling snoozed. Then the first root is shown, and finally the
        /// save buttons and the model's IsChanged are reset. Returns true whenever it completes.
        /// </summary>
        internal bool LoadData()
        {
            this.copiedItem = null;
            propertyPageSite.CurrentModel = null;

            foreach (IPropertyPageModel propertyPageModel in this.model.Items)
            {
                // The handler is removed before Dispose, so a disposed record can no longer call
                // PropertyPageModelChanged and enable the save buttons.
                propertyPageModel.Changed -= this.PropertyPageModelChanged;
                propertyPageModel.Dispose();
            }

            // The flag is reset in finally, so a failing load cannot leave the focus handler
            // switched off for good.
            this.snoozeFocusedNodeChangedHandler = true;
            try
            {
                this.brarovoDataView.TreeList.ClearNodes();
                this.brarovoDataView.LoadData();
            }
            finally
            {
                this.snoozeFocusedNodeChangedHandler = false;
            }

            // Called only after the data view holds the new records, which the model reads through
            // its Items function.
            model.Refresh();
            
            var nodes = this.brarovoDataView.TreeList.Nodes;
            // With an empty tree nothing is selected and CurrentModel stays null. Otherwise the
            // first root is selected and loaded into the property page.
            if (nodes != null && nodes.Count > 0)
            {
                var node = nodes[0];
                SelectNode(node);
                var foundNode = brarovoDataView.TreeList.GetDataRecordByNode(node) as IPropertyPageModel;
                UpdateRecord(foundNode);
                
            }

            // Dirty state is reset after the reload and the selection, so the freshly loaded data
            // counts as unchanged and the save buttons start disabled.
            EnableSaveButtons(false);
            this.model.IsChanged = false;

            UpdateCommandButtonsState();

            return true;
        }
        
        /// <summary>
        /// Depth-first search by Id. Each node is checked before its children, and the first match
        /// wins; null is returned if no node matches. The item must not be null, because its Id is
        /// read on every visit.
        /// </summary>
        private TreeListNode FindNodeByItem(TreeListNodes collection, IPropertyPageModel item)
        {
            foreach (TreeListNode node in collection)
            {
                var treeNode = (IPropertyPageModel)this.brarovoDataView.TreeList.GetDataRecordByNode(node);
                if (treeNode != null && treeNode.Id == item.Id)
                {
                    return node;
                }

                var foundNode = this.FindNodeByItem(node.Nodes, item);
                if (foundNode != null)
                {
                    return foundNode;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns false without saving if validation fails. The open page is written into its
        /// model first, so validation and saving see the user's latest edits.
        /// </summary>
        private bool SaveCorporation()
        {
            // Only pages that implement IRmsPropertyPage can push their UI into the model. Other
            // pages are left as they are.
            var currentPage = this.propertyPageSite.CurrentPage as IRmsPropertyPage;
            if (currentPage != null)
            {
                currentPage.UpdateModelByUi();
            }

            if (!ValidateModels())
            {
                return false;
            }

            // Runs after validation and directly before Save, so the saved departments carry the
            // current Registered flags.
            ActualizeDepartmentsRegistered();
            return model.Save();
        }

        /// <summary>
        /// For each department record whose Id is known to EntityManager, the stored entity's
        /// Registered flag overwrites the edited copy's flag. New departments that EntityManager
        /// does not know keep their own flag.
        /// </summary>
        private void ActualizeDepartmentsRegistered()
        {
            var changedDepartments = model.Items.Select(rec => rec.Entity).OfType<Brarovo.Data.Department>();
            foreach (Brarovo.Data.Department changedDepartment in changedDepartments)
            {
                if (EntityManager.INSTANCE.Contains(changedDepartment.Id))
                {
                    var department = EntityManager.INSTANCE.Get<Brarovo.Data.Department>(changedDepartment.Id);
                    changedDepartment.Registered = department.Registered;
                }
            }
        }
        
        /// <summary>
        /// The validator gets a callback that selects the failing record's node. Focusing that node
        /// makes brarovoDataView_FocusedNodeChanged load the record into the property page site,
        /// and the callback returns that page. If no page is open afterwards, ArgumentNullException
        /// is thrown.
        /// </summary>
        private bool ValidateModels()
        {
            return CorporationObjectsValidator.Validate(this, model.Items, delegate(IPropertyPageModel ppm)
                         {
                             SelectNode(ppm);
                             if (propertyPageSite.CurrentPage == null)
                             {
                                 throw new ArgumentNullException("CurrentPage");
                             }
                             return propertyPageSite.CurrentPage;
                         });
        }
        
        /// <summary>
        /// Returns copiedItem first, followed by every record whose parent chain reaches copiedItem
        /// before it reaches the corporation, in model.Items order. Example: for C (corporation)
        /// &gt; J &gt; D (copied) &gt; S, S climbs to D and is added, while J climbs to C and
        /// stops, giving [D, S]. copiedItem must not be null.
        /// </summary>
        private List<IPropertyPageModel> GetCopiedList()
        {
            // список, который собираемся вставлять
            var copiedList = new List<IPropertyPageModel>();
            copiedList.Add(this.copiedItem);

            // Для данного узла формируем список его наследников
            foreach (IPropertyPageModel corporationRecord in this.model.Items)
            {
                // The copied item itself is skipped here because it is already first in the list.
                if (corporationRecord.Id != this.copiedItem.Id)
                {
                    // Начиная с каждого item'а пытаемся подняться по списку соответствия parent-child к корневому узлу.
                    // Если нашли копируемый item, значит добавляем
                    var parentRecord = corporationRecord;
                    while (parentRecord != null)
                    {
                        if(parentRecord.Entity.CorporatedType() == CorporatedEntityType.CORPORATION)
                        {
                            // корень, поднимемся выше не получиться. Значит не наш случай, отсюда выходим
                            break;
                        }

                        if (parentRecord.Id == this.copiedItem.Id)
                        {
                            // нашли совпадение, значит добавляем в список
                            copiedList.Add(corporationRecord);
                            break;
                        }

                        // текущий парент не тот, устанавливаем текущей записью его парент
                        var currentParentId = parentRecord.ParentId;
                        // The parent is looked up among the data view's records. A null result
                        // ends the walk, and the record is not added.
                        parentRecord = this.brarovoDataView.Find(rc => rc.Id == currentParentId) as IPropertyPageModel;
                    }
                }
            }

            return copiedList;
        }

        /// <summary>
        /// pastedList[i] is the copy of copiedList[i], so a position in one list names the same
        /// record in the other. Each copy holding the placeholder parent gets the copy of its
        /// original parent. Example: copiedList [D, S] and pastedList [D', S']: S.ParentId equals
        /// D.Id, which is at position 0, so S' gets D' as its parent. The head keeps the real
        /// parent set earlier and is skipped.
        /// </summary>
        private static void SetParents(IList<PersistedEntity> pastedList, List<IPropertyPageModel> copiedList)
        {
            for (var i = 0; i < pastedList.Count; ++i)
            {
                var current = (ICorporatedEntityProps)pastedList[i];
                if (!(current.CEParent is FictionalParent)) continue;
                // Holds the matching record, and IndexOf turns it into a position. A non-head
                // record's direct parent lies on the chain that led to copiedItem, so that parent
                // is in copiedList too.
                var index = copiedList.Find(rc => rc.Id == copiedList[i].ParentId);
                var newParent = pastedList[copiedList.IndexOf(index)];
                current.CEParent = newParent;
            }
        }

        /// <summary>
        /// Copies each record's entity through CopyPasteCorporatedEntity, keeping copiedList order.
        /// The head copy is attached to the selected record's entity, and the rest get the
        /// placeholder parent until SetParents runs. selNode must not be null, and its Entity must
        /// be a CorporatedEntity because of the cast.
        /// </summary>
        private List<PersistedEntity> CreatePastedList(IEnumerable<IPropertyPageModel> copiedList, IPropertyPageModel selNode)
        {
            var pastedList = new List<PersistedEntity>();

            foreach (IPropertyPageModel corporationRecord in copiedList)
            {
                // Для головного узла вставки равным первому вызову вставки будет выступать
                // выделеный узел, для остальных узлов - соответствующие скопированные
                CorporatedEntity currentParent = null;
                if (corporationRecord.Id == this.copiedItem.Id)
                {
                    currentParent = (CorporatedEntity)selNode.Entity;
                }

                // из копируемого entity создаем его копию и тут же устанавливаем парент узла вставки
                var entity = this.model.CopyPasteCorporatedEntity(corporationRecord.Entity);
                pastedList.Add(entity);
                // The head is attached through CorporatedEntity.Parent. The others are attached
                // through the ICorporatedEntityProps.CEParent setter, which SetParents later reads
                // and rewrites.
                if (currentParent != null)
                {
                    ((CorporatedEntity)pastedList[pastedList.Count - 1]).Parent = currentParent;
                }
                else
                {
                    ((ICorporatedEntityProps)pastedList[pastedList.Count - 1]).CEParent = this.nonExistingFictionalParent;
                }
            }

            return pastedList;
        }

        /// <summary>
        /// Only stores a reference. Entities are duplicated at Paste time, so edits made to the
        /// subtree between Copy and Paste are included in the copy. With no selection the buffer
        /// becomes null.
        /// </summary>
        private void Copy()
        {
            var currentItem = GetSelectedRecord();
            copiedItem = currentItem;
        }
        
        /// <summary>
        /// Collects the subtree, copies it, relinks the copies to each other and adds them. Every
        /// AddNewItem call here passes a parent, so the save buttons and command states are updated
        /// once at the end rather than per item.
        /// </summary>
        private void Paste()
        {
            if (copiedItem == null)
            {
                return;
            }

            var copiedList = GetCopiedList();
            var pastedList = CreatePastedList(copiedList, GetSelectedRecord());
            SetParents(pastedList, copiedList);

            foreach (var o in pastedList)
            {
                // The copy's own CEParent is passed as the explicit parent, so AddNewItem keeps it
                // and ignores the current selection.
                AddNewItem(o, ((ICorporatedEntityProps)o).CEParent);
            }

            EnableSaveButtons(true);
            UpdateCommandButtonsState();
        }

        /// <summary>
        /// Single throws unless exactly one record holds a Corporation entity.
        /// </summary>
        private Corporation GetCorporation()
        {
            var corporations = model.Items.Select(rec => rec.Entity).OfType<Corporation>();
            return corporations.Single();
        }

        /// <summary>
        /// Returns the record of the first node in the selection that reports Selected, or null
        /// when there is none.
        /// </summary>
        private IPropertyPageModel GetSelectedRecord()
        {
            IPropertyPageModel propertyPageModel = null;

            foreach (TreeListNode treeListNode in this.brarovoDataView.TreeList.Selection)
            {
                if (treeListNode.Selected)
                {
                    propertyPageModel = (IPropertyPageModel)brarovoDataView.TreeList.GetDataRecordByNode(treeListNode);
                    break;
                }
            }

            return propertyPageModel;
        }
    
        /// <summary>
        /// Makes the node the only selected and focused node. When focus actually moves, the
        /// FocusedNodeChanged handler loads the node's record into the property page, unless the
        /// handler is snoozed.
        /// </summary>
        void SelectNode(TreeListNode node)
        {
            this.brarovoDataView.TreeList.Selection.Clear();
            if (!this.brarovoDataView.TreeList.Selection.Contains(node))
            {
                this.brarovoDataView.TreeList.FocusedNode = node;
                this.brarovoDataView.TreeList.Selection.Add(node);
            }
        }

        /// <summary>
        /// Looks the record up by Id rather than by reference, so a record from before a reload
        /// still finds its new node. Records with no node are ignored.
        /// </summary>
        void SelectNode(IPropertyPageModel corporationObjectModel)
        {
            TreeListNode node = this.FindNodeByItem(this.brarovoDataView.TreeList.Nodes, corporationObjectModel);
            if (node != null)
            {
                SelectNode(node);
            }
        }
        
        /// <summary>
        /// False for no record or a deleted one. Otherwise allowed only when CorporatedParent finds
        /// nothing for the predicate "type is neither ORGDEVELOPMENT nor CORPORATION", so any
        /// entity of another type that it reports blocks the add.
        /// </summary>
        private bool CanAddJurPerson(IPropertyPageModel node)
        {
            if (node == null || node.Entity.Deleted)
            {
                return false;
            }

            var parentJurPerson = node.Entity.CorporatedParent(e => e.CorporatedType().NotIn(CorporatedEntityType.ORGDEVELOPMENT, CorporatedEntityType.CORPORATION));
            return parentJurPerson == null;
        }

        /// <summary>
        /// Judged on the node's own type only: every non-deleted record except STORE, GROUP and
        /// RESTAURANTSECTION may hold one.
        /// </summary>
        private static bool CanAddOrgDevelopment(IPropertyPageModel node)
        {
            if (node == null || node.Entity.Deleted)
            {
                return false;
            }

            return node.Entity.CorporatedType().NotIn(CorporatedEntityType.STORE, CorporatedEntityType.GROUP, CorporatedEntityType.RESTAURANTSECTION);
        }

        /// <summary>
        /// Needs CorporatedParent to report a JURPERSON and to report nothing of a type outside
        /// JURPERSON, ORGDEVELOPMENT and CORPORATION. The same rule also gates the menus for
        /// manufacture, central store and central office, Paste in both menus, and drag-over
        /// targets.
        /// </summary>
        static internal bool CanAddDepartment(IPropertyPageModel node)
        {
            if (node == null || node.Entity.Deleted)
            {
                return false;
            }

            var parentJurPerson = node.Entity.CorporatedParent(e => e.CorporatedType() == CorporatedEntityType.JURPERSON);
            if (parentJurPerson == null)
            {
                return false;
            }

            var parentDepartment = node.Entity.CorporatedParent(e => e.CorporatedType().NotIn(CorporatedEntityType.JURPERSON, CorporatedEntityType.ORGDEVELOPMENT, CorporatedEntityType.CORPORATION));
            return parentDepartment == null;
        }

        /// <summary>
        /// Only a non-deleted Brarovo.Data.Department that is currently Registered can be
        /// unregistered.
        /// </summary>
        private static bool EnableUnregisterDepartment(IPropertyPageModel node)
        {
            if (node == null || node.Entity.Deleted)
            {
                return false;
            }
            var department = node.Entity as Brarovo.Data.Department;
            return department != null && department.Registered;
        }

        /// <summary>
        /// Needs CorporatedParent to report a DEPARTMENT, MANUFACTURE or CENTRALSTORE, and to
        /// report no STORE for the store test.
        /// </summary>
        private bool CanAddStore(IPropertyPageModel node)
        {
            if (node == null || node.Entity.Deleted)
            {
                return false;
            }

            var parentDepartment = node.Entity.CorporatedParent(e => e.CorporatedType().In(CorporatedEntityType.DEPARTMENT, CorporatedEntityType.MANUFACTURE, CorporatedEntityType.CENTRALSTORE));
            if (parentDepartment == null)
            {
                return false;
            }

            var parentStore = node.Entity.CorporatedParent(e => e.CorporatedType() == CorporatedEntityType.STORE);
            return parentStore == null;
        }

        /// <summary>
        /// Prepares the shared contextMenuActions for the Add button, with plain captions. With
        /// nothing selected it selects the first root, so the tree must have at least one node. The
        /// items that act on a node are hidden, and the node overload shows them again, so every
        /// preparation sets them explicitly. Always returns true.
        /// </summary>
        private bool PrepareMenuItems()
        {
            var selNode = this.GetSelectedRecord();
            if (selNode == null)
            {
                var rootNode = this.brarovoDataView.TreeList.Nodes[0];
                this.SelectNode(rootNode);
                selNode = (IPropertyPageModel)this.brarovoDataView.TreeList.GetDataRecordByNode(rootNode);
            }

            this.toolStripMenuItemJurPerson.Text = Resources.CorporationControlJurPerson;
            this.toolStripMenuItemOrgDevelopment.Text = Resources.CorporationControlOrgDevelopment;
            this.toolStripMenuItemMercBusiness.Text = Resources.CorporationControlMercBussines;
            this.toolStripMenuItemManufacture.Text = Resources.CorporationControlManufacture;
            this.toolStripMenuItemCentralStore.Text = Resources.CorporationControlCentralStore;
            this.toolStripMenuItemCentralOffice.Text = Resources.CorporationControlCentralOffice;
            this.toolStripMenuItemSlPoint.Text = Resources.CorporationControlSlPoint;
            this.toolStripMenuItemStore.Text = Resources.CorporationControlStore;
            this.toolStripMenuItemUnregisterDepartment.Text = Resources.CorporationControlUnregisterDepartment;

            this.toolStripMenuItemJurPerson.Enabled = CanAddJurPerson(selNode);
            this.toolStripMenuItemOrgDevelopment.Enabled = CanAddOrgDevelopment(selNode);
            this.toolStripMenuItemMercBusiness.Enabled = CanAddDepartment(selNode);
            // The chained assignment gives manufacture, central store and central office the same
            // enabled state as the department item.
            this.toolStripMenuItemManufacture.Enabled =
            this.toolStripMenuItemCentralStore.Enabled =
            this.toolStripMenuItemCentralOffice.Enabled = this.toolStripMenuItemMercBusiness.Enabled;
            // This item is hidden in both menu preparations.
            this.toolStripMenuItemSlPoint.Visible = false;
            this.toolStripMenuItemStore.Enabled = CanAddStore(selNode);

            this.toolStripMenuItemDelete.Visible = false;
            this.toolStripMenuItemUnDelete.Visible = false;
            this.toolStripMenuItemCopy.Visible = false;
            this.toolStripMenuItemPaste.Visible = false;
            this.toolStripMenuItemUnregisterDepartment.Enabled = EnableUnregisterDepartment(selNode);
            
            return true;
        }
        
        /// <summary>
        /// Prepares the same menu for a right-clicked node, with "add" captions and the delete,
        /// restore, copy and paste items shown. Returns false for a null node, so the caller does
        /// not open the menu.
        /// </summary>
        private bool PrepareMenuItems(TreeListNode node)
        {
            if (node == null)
            {
                return false;
            }

            // The record may be null, because of the as cast. The Can* checks accept null, but the
            // lines further down read selNode.ParentId and selNode.Entity directly.
            var selNode = this.brarovoDataView.TreeList.GetDataRecordByNode(node) as IPropertyPageModel;
            this.toolStripMenuItemJurPerson.Text = Resources.CorporationControlAddJurPerson;
            this.toolStripMenuItemOrgDevelopment.Text = Resources.CorporationControlAddOrgDevelopment;
            this.toolStripMenuItemMercBusiness.Text = Resources.CorporationControlAddMercBusiness;
            this.toolStripMenuItemManufacture.Text = Resources.CorporationControlAddManufacture;
            this.toolStripMenuItemCentralStore.Text = Resources.CorporationControlAddCenralStore;
            this.toolStripMenuItemCentralOffice.Text = Resources.CorporationControlAddCentralOffice;
            this.toolStripMenuItemSlPoint.Text = Resources.CorporationControlAddSlPoint;
            this.toolStripMenuItemStore.Text = Resources.CorporationControlAddStore;
            this.toolStripMenuItemUnregisterDepartment.Text = Resources.CorporationControlUnregisterDepartment;

            this.toolStripMenuItemJurPerson.Enabled = CanAddJurPerson(selNode);
            this.toolStripMenuItemOrgDevelopment.Enabled = CanAddOrgDevelopment(selNode);
            this.toolStripMenuItemMercBusiness.Enabled = CanAddDepartment(selNode);
            this.toolStripMenuItemManufacture.Enabled =
            this.toolStripMenuItemCentralStore.Enabled =
            this.toolStripMenuItemCentralOffice.Enabled = this.toolStripMenuItemMercBusiness.Enabled;
            this.toolStripMenuItemSlPoint.Visible = false;
            this.toolStripMenuItemStore.Enabled = CanAddStore(selNode);
            this.toolStripMenuItemDelete.Visible = true;
            // Delete needs a ParentId different from Guid.Empty and a live entity. Restore needs
            // the same ParentId test and a deleted entity, so at most one of the two is enabled.
            this.toolStripMenuItemDelete.Enabled = selNode.ParentId.CompareTo(Guid.Empty) != 0 && !selNode.Entity.Deleted;
            this.toolStripMenuItemUnDelete.Visible = true;
            this.toolStripMenuItemUnDelete.Enabled = selNode.ParentId.CompareTo(Guid.Empty) != 0 && selNode.Entity.Deleted;
            
            this.toolStripMenuItemCopy.Visible = true;
            // Only non-deleted DepartmentEntity records can be copied. Paste needs something
            // copied and a target that passes CanAddDepartment.
            this.toolStripMenuItemCopy.Enabled = selNode.Entity is DepartmentEntity && !selNode.Entity.Deleted;
            this.toolStripMenuItemPaste.Visible = true;
            this.toolStripMenuItemPaste.Enabled = copiedItem != null && CanAddDepartment(selNode) && !selNode.Entity.Deleted;
            this.toolStripMenuItemUnregisterDepartment.Enabled = EnableUnregisterDepartment(selNode);

            return true;
        }
        
        /// <summary>
        /// The new item's parent comes from the current selection, or from the corporation if
        /// nothing is selected.
        /// </summary>
        private void AddNewItem(PersistedEntity item)
        {
            AddNewItem(item, null);
        }

        /// <summary>
        /// Attaches the entity to a parent, wraps it in a record marked changed and adds it to the
        /// view, expanding the parent node so it shows. An explicit parent means the call comes
        /// from Paste, so the save buttons and command states are left for the caller to update.
        /// </summary>
        private void AddNewItem(PersistedEntity item, PersistedEntity parent)
        {
            IPropertyPageModel selNode = null;
            if (parent == null)
            {
                selNode = GetSelectedRecord();
            }

            ((ICorporatedEntityProps)item).CEParent = parent ?? ((selNode != null)?selNode.Entity:GetCorporation());

            CorporationControlRecord node = brarovoDataView.CreateRecord(item);
            IPropertyPageModel propertyPageModel = (IPropertyPageModel)node;
            propertyPageModel.IsChanged = true;

            brarovoDataView.Add(node);
            var nodes = new List<object> {node};
            this.brarovoDataView.AddItems(nodes);

            // The new node is found by Id so its parent can be expanded. A node with no parent
            // node has nothing to expand.
            var node1 = FindNodeByItem(this.brarovoDataView.TreeList.Nodes, propertyPageModel);
            if (node1 != null && node1.ParentNode != null)
            {
                node1.ParentNode.Expanded = true;
            }

            if (parent == null)
            {
                EnableSaveButtons(true);
                UpdateCommandButtonsState();
            }
        }

        /// <summary>
        /// A delete argument of true marks the selected record and its subtree deleted, and false
        /// restores it. Nothing happens with no selection or with the corporation record.
        /// FilterData then reapplies the show-deleted filter, and focus moves to the parent of the
        /// node that had focus.
        /// </summary>
        private void DeleteItem(bool delete)
        {
            // Captured before the change, so focus can still move to this node's parent
            // afterwards.
            var node = this.brarovoDataView.TreeList.FocusedNode;
            var corporationRecord = (IPropertyPageModel)this.brarovoDataView.GetSelectedItem();
            if (corporationRecord == null || (corporationRecord.Entity.CorporatedType() == CorporatedEntityType.CORPORATION))
            {
                return;
            }

            DeleteAllItems(corporationRecord, !delete);

            this.brarovoDataView.FilterData();

            EnableSaveButtons(true);
            UpdateCommandButtonsState();

            if (node != null && node.ParentNode != null)
            {
                this.brarovoDataView.TreeList.FocusedNode = node.ParentNode;
            }
        }

        /// <summary>
        /// Deleting recurses down through children (records whose ParentId is this Id), while
        /// restoring recurses up through the parent chain, so a record never stays live under a
        /// deleted parent. Example: for C &gt; J &gt; D &gt; S, deleting D marks S and D; restoring
        /// S also restores D, J and C but not S's siblings. Every touched record gets IsChanged
        /// set.
        /// </summary>
        private void DeleteAllItems(IPropertyPageModel item, bool restore)
        {
            if (item == null)
            {
                return;
            }

            foreach (IPropertyPageModel parent in this.model.Items)
            {
                if (!restore)
                {
                    if (parent.ParentId == item.Id)
                    {
                        DeleteAllItems(parent, restore);
                    }
                }
                else
                {
                    if (item.ParentId == parent.Id)
                    {
                        DeleteAllItems(parent, restore);
                    }
                }
            }

            item.Entity.Deleted = !restore;
            item.IsChanged = true;
        }
        
        /// <summary>
        /// Only a different, non-null record replaces the open page. A null record keeps the
        /// current page on the panel.
        /// </summary>
        private void UpdateRecord(IPropertyPageModel record)
        {
            if ((record != null) && !object.Equals(record, this.propertyPageSite.CurrentModel))
            {
                this.propertyPageSite.CurrentModel = record;
                this.UpdateCommandButtonsState();
            }
        }

        /// <summary>
        /// Every tree action needs tree mode, a selection and a non-deleted CurrentModel. That
        /// record is read from the property page site, not from the selection. Delete also excludes
        /// the corporation, Copy needs a DepartmentEntity, and Paste needs CanAddDepartment.
        /// </summary>
        private void UpdateCommandButtonsState()
        {
            IPropertyPageModel record = this.propertyPageSite.CurrentModel;
            var enableDelete = record != null && !record.Entity.Deleted;
            this.buttonAdd.Enabled = this.brarovoDataView.DataViewState != BrarovoDataViewState.GridView
                                     && this.brarovoDataView.TreeList.Selection.Count > 0
                                     && enableDelete;

            this.buttonDelete.Enabled = this.brarovoDataView.DataViewState != BrarovoDataViewState.GridView
                                        && this.brarovoDataView.TreeList.Selection.Count > 0
                                        && enableDelete
                                        && record.Entity.CorporatedType() != CorporatedEntityType.CORPORATION;

            this.toolStripMenuCopy.Enabled = this.brarovoDataView.DataViewState != BrarovoDataViewState.GridView
                                             && this.brarovoDataView.TreeList.Selection.Count > 0
                                             && enableDelete
                                             && record.Entity is DepartmentEntity;

            this.toolStripMenuPaste.Enabled = this.brarovoDataView.DataViewState != BrarovoDataViewState.GridView
                                              && this.brarovoDataView.TreeList.Selection.Count > 0
                                              && enableDelete
                                              && CanAddDepartment(record);

            // Excel export is shown and enabled only in grid mode.
            this.toolStripMenuExcel.Enabled = this.toolStripMenuExcel.Visible = this.brarovoDataView.DataViewState == BrarovoDataViewState.GridView;

            // The Action button opens a menu holding these three items, so it is enabled only
            // while at least one of them is.
            this.buttonAction.Enabled = toolStripMenuCopy.Enabled || toolStripMenuPaste.Enabled || toolStripMenuExcel.Enabled;
        }
        
        /// <summary>
        /// Конструктор без параметров
        /// </summary>
        public CorporationControl()
            :base()
        {
            // At design time the method stops right after the designer layout, leaving the model
            // and the property page site unset.
            InitializeComponent();

            if (VsHelper.IsDesigntime)
            {
                return;
            }

            // Hooked before any data is loaded, so each loaded entity becomes a type-specific
            // property page model.
            this.brarovoDataView.CustomCreateRecord += this.brarovoDataView_CustomCreateRecord;

            // The model is given a function over brarovoDataView.AllRecords rather than a fixed
            // list.
            model = new CorporationControlModel(() => brarovoDataView.AllRecords.Cast<IPropertyPageModel>());
            model.Changed += this.ModelChanged;

            this.Dock = DockStyle.Fill;

            panelRefreshOkCancelApply.Invoker = this;
            panelRefreshOkCancelApply.ButtonRefresh.Text = Resources.CorporationControlCancelChanges;

            // Must exist before InitTree, because InitTree calls UpdateCommandButtonsState, which
            // reads propertyPageSite.CurrentModel.
            this.propertyPageSite = new CorporationPropertyPageSite(this.xtraScrollableControl);
            this.brarovoSearchToolbar.BrarovoDataView = this.brarovoDataView;
            this.InitCodeEditor();
            this.InitView();
            this.InitTree();

            // Node dragging is turned on here. BeforeDragNode limits what can start a drag,
            // DragOver chooses the cursor effect, and DragDrop changes the parent.
            this.brarovoDataView.TreeList.OptionsBehavior.DragNodes = true;
            this.brarovoDataView.TreeList.DragOver += this.brarovoDataView_DragOver;
            this.brarovoDataView.TreeList.DragDrop += this.brarovoDataView_DragDrop;
            this.brarovoDataView.TreeList.BeforeDragNode += TreeList_BeforeDragNode;
        }
        #region Events

        /// <summary>
        /// Chooses a property page model class by entity type, with PropertyPageModel for any other
        /// type. The record is subscribed to PropertyPageModelChanged, and LoadData removes that
        /// subscription before disposing it. The final cast requires every chosen class to be a
        /// CorporationControlRecord.
        /// </summary>
        private void brarovoDataView_CustomCreateRecord(object sender, EventArgsWithResult<PersistedEntity, CorporationControlRecord> e)
        {
            // выполняется при загрузке данных
            var entity = e.Value;
            var entityType = entity.CorporatedType();
            IPropertyPageModel propertyPageModel;
            if (entityType == CorporatedEntityType.DEPARTMENT)
            {
                propertyPageModel = new DepartmentPropertyPageModel(entity, this.model);
            }
            else if (entityType == CorporatedEntityType.JURPERSON)
            {
                propertyPageModel = new JurPersonPropertyPageModel(entity, this.model);
            }
            else if (entityType == CorporatedEntityType.CORPORATION)
            {
                propertyPageModel = new CorporationPropertyPageModel(entity, this.model);
            }
            else if (entityType == CorporatedEntityType.GROUP)
            {
                propertyPageModel = new GroupPropertyPageModel(entity, this.model);
            }
            else if (entityType == CorporatedEntityType.RESTAURANTSECTION)
            {
                propertyPageModel = new RestaurantSectionPropertyPageModel(entity, this.model);
            }
            else if (entityType == CorporatedEntityType.ORGDEVELOPMENT)
            {
                propertyPageModel = new DocumentNumerationPropertyPageModel(entity, this.model);
            }
            else if (entityType.In(CorporatedEntityType.MANUFACTURE, CorporatedEntityType.CENTRALSTORE, CorporatedEntityType.CENTRALOFFICE))
            {
                propertyPageModel = new DepartmentEntityPropertyPageModel(entity, this.model);
            }
            else
            {
                propertyPageModel = new PropertyPageModel(entity, this.model);
            }

            propertyPageModel.Changed += PropertyPageModelChanged;
            e.Result = (CorporationControlRecord) propertyPageModel;
        }

        /// <summary>
        /// OK, Refresh (captioned as cancelling changes) and Apply are always switched together.
        /// </summary>
        private void EnableSaveButtons(bool enable)
        {
            this.panelRefreshOkCancelApply.ButtonOK.Enabled = 
            this.panelRefreshOkCancelApply.ButtonRefresh.Enabled =
            this.panelRefreshOkCancelApply.ButtonApply.Enabled = enable;
        }

        /// <summary>
        /// Only enables the buttons. They are disabled again only by LoadData or by an explicit
        /// EnableSaveButtons(false).
        /// </summary>
        private void ModelChanged(object sender, EventArgs<bool> e)
        {
            if (e.Value)
            {
                EnableSaveButtons(true);
            }
        }

        /// <summary>
        /// Unchanged notifications are ignored. With needRefresh the data source is rebound inside
        /// BeginUpdate and EndUpdate, with focus handling snoozed so the rebinding does not replace
        /// the open page. Both are restored in finally.
        /// </summary>
        private void PropertyPageModelChanged(bool isChanged, bool needRefresh)
        {
            if (!isChanged)
            {
                return;
            }
            this.EnableSaveButtons(isChanged);
            if (!needRefresh)
            {
                return;
            }

            this.snoozeFocusedNodeChangedHandler = true;
            this.brarovoDataView.BeginUpdate();
            try
            {
                this.brarovoDataView.RefreshDataSource();
            }
            finally
            {
                this.brarovoDataView.EndUpdate();
                this.snoozeFocusedNodeChangedHandler = false;
            }
        }
        
        /// <summary>
        /// Marks the tree node's record changed after an in-place edit, so HasChanges sees it.
        /// </summary>
        private void TreeCellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            ((IPropertyPageModel)brarovoDataView.TreeList.GetDataRecordByNode(e.Node)).IsChanged = true;
        }
                
        private void GridCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A null result means the row has no record, and it is skipped.
            var nodeModel = brarovoDataView.MainGridView.GetRow<IPropertyPageModel>(e.RowHandle);
            if (nodeModel != null)
            {
                nodeModel.IsChanged = true;
            }
        }
        
        /// <summary>
        /// While snoozed, focus changes are ignored, so bulk reloads do not open pages for passing
        /// nodes.
        /// </summary>
        private void brarovoDataView_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (this.snoozeFocusedNodeChangedHandler)
            {
                return;
            }
            UpdateRecord(brarovoDataView.TreeList.GetDataRecordByNode(e.Node) as IPropertyPageModel);
        }
        
        void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            var info = this.brarovoDataView.TreeList.CalcHitInfo(e.Location);
            // Only right clicks on a cell or a row with a node open the menu. The node is selected
            // first, so later actions work on the clicked record.
            if (e.Button == MouseButtons.Right)
            {
                if (info.Node == null || ((info.HitInfoType != HitInfoType.Cell) && (info.HitInfoType != HitInfoType.Row)))
                {
                    return;
                }

                this.SelectNode(info.Node);
                if (this.PrepareMenuItems(info.Node))
                {
                    // The click point is in tree coordinates, so it is converted to screen
                    // coordinates for the menu.
                    this.contextMenuActions.Show(this.brarovoDataView.TreeList.PointToScreen(e.Location));
                }
            }
        }

        /// <summary>
        /// The Delete key takes the same path as the Delete button and menu item: the selected
        /// record and its subtree are marked deleted.
        /// </summary>
        void treeList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.DeleteItem(true);
            }
        }
        
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The menu opens just below the Add button, with captions prepared for the current
            // selection.
            if (this.PrepareMenuItems())
            {
                this.contextMenuActions.Show(this, this.buttonAdd.Left, this.buttonAdd.Top + this.buttonAdd.Height);
            }
        }

        private void buttonView_Click(object sender, EventArgs e)
        {
            // Opens the tree or grid view menu below its button.
            this.contextMenuView.Show(this, this.buttonView.Left, this.buttonView.Top + this.buttonView.Height);
        }
        
        private void toolStripMenuViewTree_Click(object sender, EventArgs e)
        {
            this.InitTree();
        }
        
        private void toolStripMenuViewGrid_Click(object sender, EventArgs e)
        {
            this.InitGrid();
        }

        private void buttonAction_Click(object sender, EventArgs e)
        {
            // Opens the copy, paste and Excel menu below the Action button.
            this.contextMenuAction.Show(this, this.buttonAction.Left, this.buttonAction.Top + this.buttonAction.Height);
        }
        
        private void toolStripMenuCopy_Click(object sender, EventArgs e)
        {
            this.Copy();
        }
        
        private void toolStripMenuPaste_Click(object sender, EventArgs e)
        {
            this.Paste();
        }
        
        private void toolStripMenuItemJurPerson_Click(object sender, EventArgs e)
        {
            // The new entity is attached to the selected record, or to the corporation when
            // nothing is selected.
            var entity = this.model.CreateCorporatedEntity(CorporatedEntityType.JURPERSON, Resources.CorporationControlNewJurPerson, string.Empty);
            AddNewItem(entity);
        }
        
        private void toolStripMenuItemOrgDevelopment_Click(object sender, EventArgs e)
        {
            var entity = this.model.CreateCorporatedEntity(CorporatedEntityType.ORGDEVELOPMENT, Resources.CorporationControlNewStructuralSubdivision, string.Empty);
            AddNewItem(entity);
        }
        
        private void toolStripMenuItemMercBusiness_Click(object sender, EventArgs e)
        {
            // A new department starts with the global period closing settings read from the model.
            // Its conceptions are copied from its jur person after AddNewItem has set CEParent.
            var dataEntity = (DepartmentEntity)model.CreateCorporatedEntity(CorporatedEntityType.DEPARTMENT, Resources.CorporationControlNewTradingEnterprise, string.Empty);
            var corporationClosePeriodData = new CorporationClosePeriodData(model);
            dataEntity.PeriodCloseDate = corporationClosePeriodData.GlobalClosePeriodDate;
            dataEntity.PeriodClosingDate = corporationClosePeriodData.GlobalClosingPeriodDate;
            dataEntity.UsePeriodClosingDate = corporationClosePeriodData.UseGlobalClosingPeriodDate;
            AddNewItem(dataEntity);
            dataEntity.Conceptions.AddRange(dataEntity.GetJurPerson().Conceptions);
        }
        
        private void toolStripMenuItemManufacture_Click(object sender, EventArgs e)
        {
            PersistedEntity entity = model.CreateCorporatedEntity(CorporatedEntityType.MANUFACTURE, Resources.CorporationControlNewManufacture, string.Empty);
            AddNewItem(entity);
        }
        
        private void toolStripMenuItemCentralStore_Click(object sender, EventArgs e)
        {
            PersistedEntity entity = model.CreateCorporatedEntity(CorporatedEntityType.CENTRALSTORE, Resources.CorporationControlNewCentrStorage, string.Empty);
            AddNewItem(entity);
        }
        
        private void toolStripMenuItemCentralOffice_Click(object sender, EventArgs e)
        {
            PersistedEntity entity = model.CreateCorporatedEntity(CorporatedEntityType.CENTRALOFFICE, Resources.CorporationControlNewCentrOffice, string.Empty);
            AddNewItem(entity);
        }
        
        private void toolStripMenuItemStore_Click(object sender, EventArgs e)
        {
            var entity = this.model.CreateCorporatedEntity(CorporatedEntityType.STORE, Resources.CorporationControlNewStorage, string.Empty);
            AddNewItem(entity);
        }
        
        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            this.DeleteItem(true);
        }
        
        private void toolStripMenuItemUnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteItem(false);
        }
        
        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            this.Copy();
        }
        
        private void toolStripMenuItemPaste_Click(object sender, EventArgs e)
        {
            this.Paste();
        }
        
        private void toolStripMenuExcel_Click(object sender, EventArgs e)
        {
            // Exports the data view as a whole to Excel.
            ExcelExport.Export(new ExcelExportParams { DataSource = brarovoDataView });
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            this.DeleteItem(true);
        }

        private void repositoryItemTextEditCode_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Cancels the edit when the new text is already one of the model's department codes.
            // Example: with codes "01" and "02", changing a code to "02" is rejected and the old
            // value stays.
            var existedCodes = model.GetDepartmentEntityCodes(null);
            var text = (string)e.NewValue;
            e.Cancel = existedCodes.Contains(text);
        }

        /// <summary>
        /// Requires a Department record with a non-blank DepartmentId and the user's confirmation.
        /// It then calls the service asynchronously and stops if the call does not complete. Each
        /// known status gets its own message. Afterwards the record's entity is replaced by a copy
        /// of EntityManager's stored entity.
        /// </summary>
        private void toolStripMenuItemUnregisterDepartment_Click(object sender, EventArgs e)
        {
            var corporationRecord = (IPropertyPageModel) this.brarovoDataView.GetSelectedItem();
            if (corporationRecord == null)
            {
                return;
            }

            var department = corporationRecord.Entity as Brarovo.Data.Department;
            if (department == null || string.IsNullOrWhiteSpace(department.DepartmentId))
            {
                return;
            }

            if (DialogResult.Yes != GuiUtil.ShowConfirmationDialog(this,
                string.Format(Resources.CorporationControlSureToOffTheTradingEnterpriseFromCO, @"braratroChain"), Text, Resources.CorporationControlDisable))
            {
                return;
            }

            AsyncCallHelper<SlaveRegistrationStatus> helper = new AsyncCallHelper<SlaveRegistrationStatus>
            {
                Message = string.Format(Resources.CorporationControlWaitForCOServerDisconnection, Environment.NewLine),
                ErrorMessage = Resources.CorporationControlCOServerDisconnectionFailed,
                CancelMessage = string.Format(Resources.CorporationControlCOServerDisconnectionCanceled, Environment.NewLine)
            };

            IServiceMethodCall<SlaveRegistrationStatus> call = ServiceClientFactory.ReplicationMasterServerService.ForcedUnregistedDepartment((DepartmentEntity)department);

            // A false result from Call ends the handler before any result is shown or any flag is
            // changed.
            if(!helper.Call(call))
            {
                return;
            }

            var result = helper.Value;

            if(result == SlaveRegistrationStatus.SUCCESS)
            {
                GuiUtil.ShowMessageBox(this, Resources.CorporationControlSuccessfulTradeEntDisconectionFromCOServer,
                    GuiCommon.Properties.Resources.InformationMessageCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else if(result == SlaveRegistrationStatus.NOT_FOUND)
            {
                string message = Resources.CorporationControlTheEnterpriceNotRegisteredOnCOServer;
                GuiUtil.ShowMessageBox(this, message,
                    GuiCommon.Properties.Resources.ErrorMessageCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else if(result == SlaveRegistrationStatus.ERROR)
            {
                string message = Resources.CorporationControlTradeEntRegistrationCancelError;
                GuiUtil.ShowMessageBox(this, message,
                    GuiCommon.Properties.Resources.ErrorMessageCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

            }

            department.Registered = false;

            // The record gets a fresh copy of the stored entity, so the edited copy is replaced.
            var realDepartment = EntityManager.INSTANCE.Get<PersistedEntity>(department.Id);
            if (realDepartment != null)
            {
                corporationRecord.Entity = realDepartment.CreateCopy();
                UpdateRecord(corporationRecord);
            }
        }
        #endregion

        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            // FilterData reapplies the filter, so deleted records appear or disappear at once.
            this.brarovoDataView.ShowDeletedEntities = this.checkEditShowDeleted.Checked;
            this.brarovoDataView.FilterData();
        }

        /// <summary>
        /// Move is allowed only while a TreeListNode is dragged over a record that passes
        /// CanAddDepartment and is not already the dragged node's parent. Anything else gets None.
        /// </summary>
        private void brarovoDataView_DragOver(object sender, DragEventArgs e)
        {
            if (!(e.Data.GetData(typeof(TreeListNode)) is TreeListNode)) return;
            var treeNode = e.Data.GetData(typeof (TreeListNode)) as TreeListNode;
            if (treeNode == null) return;
            var hitInfo = brarovoDataView.TreeList.CalcHitInfo(brarovoDataView.TreeList.PointToClient(new Point(e.X, e.Y)));
            var currentNodeEntity = (IPropertyPageModel) brarovoDataView.TreeList.GetDataRecordByNode(hitInfo.Node);
            if ((hitInfo.Node != null || hitInfo.HitInfoType == HitInfoType.Empty) &&
                treeNode.ParentNode != hitInfo.Node && CanAddDepartment(currentNodeEntity))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Only Department entities may start a drag, and the check uses the selected record.
        /// </summary>
        private void TreeList_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            var node = (CorporationControlRecord) brarovoDataView.GetSelectedItem();
            if (node == null) return;
            e.CanDrag = node.Entity is Brarovo.Data.Department;
        }

        /// <summary>
        /// Here targetNode is the dragged node and currentNode is the record under the cursor. The
        /// dragged entity's CEParent becomes the drop target's entity, and the corporation record
        /// is marked changed so the move counts as an unsaved change.
        /// </summary>
        private void brarovoDataView_DragDrop(object sender, DragEventArgs e)
        {
            if (!(e.Data.GetData(typeof(TreeListNode)) is TreeListNode)) return;
            var targetNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            if (targetNode == null) return;
            var hitInfo = brarovoDataView.TreeList.CalcHitInfo(brarovoDataView.TreeList.PointToClient(new Point(e.X, e.Y)));
            var currentNode = (IPropertyPageModel) brarovoDataView.TreeList.GetDataRecordByNode(hitInfo.Node);
            var targetNodeEntity = (IPropertyPageModel)brarovoDataView.TreeList.GetDataRecordByNode(targetNode);
            if (currentNode == null || targetNodeEntity == null) return;
            ((ICorporatedEntityProps)targetNodeEntity.Entity).CEParent = currentNode.Entity;
            // Single throws unless exactly one record holds a corporation entity.
            var corp = (IPropertyPageModel) model.Items.Single(ppm => ppm.Entity.CorporatedType() == CorporatedEntityType.CORPORATION);
            corp.IsChanged = true;
            // The effect is reset to None, so the TreeList does not apply its own node move. The
            // new position comes only from CEParent.
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Returns true to allow closing. With unsaved changes, Cancel keeps the control open, Yes
        /// closes only if the save succeeds, and No closes and drops the changes.
        /// </summary>
        public bool CheckForClose()
        {
            if (model.HasChanges)
            {
                var result = GuiUtil.ShowMessageBox(this,
                    Resources.CorporationControlServerSettingsHasBeenChanged,
                    GuiCommon.Properties.Resources.SaveActionCaption,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);

                if (result == DialogResult.Cancel)
                {
                    return false;
                }

                if (result == DialogResult.Yes)
                {
                    return SaveCorporation();
                }
            }

            return true;
        }

        /// <summary>
        /// Reloads only after the user agrees to discard unsaved changes. Without changes it
        /// reloads right away.
        /// </summary>
        public void OnBrarovoRefresh()
        {
            if (model.HasChanges)
            {
                if (GuiUtil.ContinueWithUnsavedData(this) != DialogResult.Yes)
                {
                    return;
                }
            }

            LoadData();
        }

        /// <summary>
        /// The tab closes only after a successful save, so a failed validation keeps the editor
        /// open.
        /// </summary>
        void IBrarovoOkCancelApply.OnBrarovoOk()
        {
            if (SaveCorporation())
            {
                TabManager.INSTANCE.DeleteCurrentTab();
            }
        }

        /// <summary>
        /// Closes the tab without saving and without asking.
        /// </summary>
        void IBrarovoOkCancelApply.OnBrarovoCancel()
        {
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        /// <summary>
        /// The focused record is remembered before saving. After the reload it is selected again by
        /// Id, because the reload replaces every record object.
        /// </summary>
        void IBrarovoOkCancelApply.OnBrarovoApply()
        {
            var selectedNode = (IPropertyPageModel) brarovoDataView.TreeList.GetDataRecordByNode(brarovoDataView.TreeList.FocusedNode);
            if (!SaveCorporation())
            {
                return;
            }
            if(LoadData())
            {
                SelectNode(selectedNode);
            }
        }

        /// <summary>
        /// Only its type matters: SetParents recognises pasted copies that still need their real
        /// parent by checking for this class.
        /// </summary>
        private class FictionalParent : CorporatedEntity
        {
            public FictionalParent()
                : base(Guid.Empty, string.Empty, string.Empty, null)
            {
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Owns the context menus and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelMid;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private System.Windows.Forms.ContextMenuStrip contextMenuActions;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemJurPerson;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOrgDevelopment;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMercBusiness;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemManufacture;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCentralStore;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCentralOffice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSlPoint;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemStore;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUnDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPaste;
        private System.Windows.Forms.ContextMenuStrip contextMenuRename;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRename;
        private DevExpress.XtraEditors.PanelControl panelView;
        private Brarovo.UI.Common.CorporationObjectsControl brarovoDataView;
        private DevExpress.XtraEditors.SimpleButton buttonView;
        private System.Windows.Forms.ContextMenuStrip contextMenuView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuViewTree;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuViewGrid;
        private Brarovo.UI.Common.BrarovoDataViewSearchControl brarovoSearchToolbar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCode;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton buttonAction;
        private System.Windows.Forms.ContextMenuStrip contextMenuAction;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuPaste;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuExcel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUnregisterDepartment;
        private Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel panelRefreshOkCancelApply;
        private DevExpress.XtraEditors.CheckEdit checkEditShowDeleted;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private DevExpress.XtraEditors.PanelControl panelControlSettings;

        /// <summary>
        /// Only the designer container is released here, together with the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The data view's FocusedNodeChanged and CellValueChanged handlers are
        /// wired here, and the drag and grid handlers are wired in the constructor and InitView.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorporationControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelView = new DevExpress.XtraEditors.PanelControl();
            this.brarovoDataView = new Brarovo.UI.Common.CorporationObjectsControl();
            this.panelControlSettings = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.buttonAction = new DevExpress.XtraEditors.SimpleButton();
            this.brarovoSearchToolbar = new Brarovo.UI.Common.BrarovoDataViewSearchControl();
            this.buttonView = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.panelMid = new DevExpress.XtraEditors.PanelControl();
            this.components = new System.ComponentModel.Container();
            this.contextMenuActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemJurPerson = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOrgDevelopment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMercBusiness = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemManufacture = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCentralStore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCentralOffice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSlPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemStore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUnregisterDepartment = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuViewTree = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuViewGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuAction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRename = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.panelRefreshOkCancelApply = new Brarovo.UI.Common.BrarovoRefreshOkCancelApplyPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelView)).BeginInit();
            this.panelView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).BeginInit();
            this.panelControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMid)).BeginInit();
            this.panelMid.SuspendLayout();
            this.contextMenuActions.SuspendLayout();
            this.contextMenuView.SuspendLayout();
            this.contextMenuAction.SuspendLayout();
            this.contextMenuRename.SuspendLayout();
            this.tableLayoutPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelView);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControlSettings);
            this.splitContainerControl1.Panel2.MinSize = 530;
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 420;
            // 
            // panelView
            // 
            this.panelView.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelView.Appearance.BackColor")));
            this.panelView.Appearance.Options.UseBackColor = true;
            this.panelView.Controls.Add(this.brarovoDataView);
            resources.ApplyResources(this.panelView, "panelView");
            this.panelView.Name = "panelView";
            // 
            // brarovoDataView
            // 
            this.brarovoDataView.AvailableTypes = null;
            this.brarovoDataView.ColumnsRemovingAvailable = true;
            this.brarovoDataView.DataViewState = BrarovoDataViewState.TreeList;
            resources.ApplyResources(this.brarovoDataView, "brarovoDataView");
            this.brarovoDataView.ImageDirection = BrarovoDataViewImageDirection.Independent;
            this.brarovoDataView.MenuItemsFactory = defaultMenuItemsFactory1;
            this.brarovoDataView.Name = "brarovoDataView";
            this.brarovoDataView.NeedContextMenuBuild = false;
            this.brarovoDataView.OnlyWorkingDepartments = false;
            this.brarovoDataView.RestoreLayout = true;
            this.brarovoDataView.ShowAddMenuItem = false;
            this.brarovoDataView.ShowClipboardMenu = false;
            this.brarovoDataView.ShowContextMenu = false;
            this.brarovoDataView.ShowDeleteMenuItem = false;
            this.brarovoDataView.ShowEditMenuItem = false;
            this.brarovoDataView.ShowSearchControl = false;
            this.brarovoDataView.UseMultyColumnSortHelper = false;
            this.brarovoDataView.UseMultyDepartmentConditions = false;
            this.brarovoDataView.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.brarovoDataView_FocusedNodeChanged);
            this.brarovoDataView.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.TreeCellValueChanged);
            // 
            // panelControlSettings
            // 
            resources.ApplyResources(this.panelControlSettings, "panelControlSettings");
            this.panelControlSettings.Controls.Add(this.xtraScrollableControl);
            this.panelControlSettings.Name = "panelControlSettings";
            // 
            // xtraScrollableControl
            // 
            resources.ApplyResources(this.xtraScrollableControl, "xtraScrollableControl");
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            // 
            // panelTop
            // 
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelTop.Appearance.BackColor")));
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.buttonAction);
            this.panelTop.Controls.Add(this.brarovoSearchToolbar);
            this.panelTop.Controls.Add(this.buttonView);
            this.panelTop.Controls.Add(this.buttonAdd);
            this.panelTop.Controls.Add(this.buttonDelete);
            this.panelTop.Name = "panelTop";
            // 
            // buttonAction
            // 
            this.buttonAction.Image = ((System.Drawing.Image)(resources.GetObject("buttonAction.Image")));
            this.buttonAction.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.buttonAction, "buttonAction");
            this.buttonAction.Name = "buttonAction";
            this.buttonAction.Click += new System.EventHandler(this.buttonAction_Click);
            // 
            // brarovoSearchToolbar
            // 
            this.brarovoSearchToolbar.HasSearchResult = false;
            resources.ApplyResources(this.brarovoSearchToolbar, "brarovoSearchToolbar");
            this.brarovoSearchToolbar.Name = "brarovoSearchToolbar";
            this.brarovoSearchToolbar.BrarovoDataView = null;
            // 
            // buttonView
            // 
            this.buttonView.Image = ((System.Drawing.Image)(resources.GetObject("buttonView.Image")));
            this.buttonView.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.buttonView, "buttonView");
            this.buttonView.Name = "buttonView";
            this.buttonView.Click += new System.EventHandler(this.buttonView_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // panelMid
            // 
            resources.ApplyResources(this.panelMid, "panelMid");
            this.panelMid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMid.Controls.Add(this.splitContainerControl1);
            this.panelMid.Name = "panelMid";
            // 
            // contextMenuActions
            // 
            this.contextMenuActions.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemJurPerson,
            this.toolStripMenuItemOrgDevelopment,
            this.toolStripMenuItemMercBusiness,
            this.toolStripMenuItemManufacture,
            this.toolStripMenuItemCentralStore,
            this.toolStripMenuItemCentralOffice,
            this.toolStripMenuItemSlPoint,
            this.toolStripMenuItemStore,
            this.toolStripMenuItemDelete,
            this.toolStripMenuItemUnDelete,
            this.toolStripMenuItemCopy,
            this.toolStripMenuItemPaste,
            this.toolStripMenuItemUnregisterDepartment});
            this.contextMenuActions.Name = "contextMenuActions";
            resources.ApplyResources(this.contextMenuActions, "contextMenuActions");
            // 
            // toolStripMenuItemJurPerson
            // 
            this.toolStripMenuItemJurPerson.Name = "toolStripMenuItemJurPerson";
            resources.ApplyResources(this.toolStripMenuItemJurPerson, "toolStripMenuItemJurPerson");
            this.toolStripMenuItemJurPerson.Click += new System.EventHandler(this.toolStripMenuItemJurPerson_Click);
            // 
            // toolStripMenuItemOrgDevelopment
            // 
            this.toolStripMenuItemOrgDevelopment.Name = "toolStripMenuItemOrgDevelopment";
            resources.ApplyResources(this.toolStripMenuItemOrgDevelopment, "toolStripMenuItemOrgDevelopment");
            this.toolStripMenuItemOrgDevelopment.Click += new System.EventHandler(this.toolStripMenuItemOrgDevelopment_Click);
            // 
            // toolStripMenuItemMercBusiness
            // 
            this.toolStripMenuItemMercBusiness.Name = "toolStripMenuItemMercBusiness";
            resources.ApplyResources(this.toolStripMenuItemMercBusiness, "toolStripMenuItemMercBusiness");
            this.toolStripMenuItemMercBusiness.Click += new System.EventHandler(this.toolStripMenuItemMercBusiness_Click);
            // 
            // toolStripMenuItemManufacture
            // 
            this.toolStripMenuItemManufacture.Name = "toolStripMenuItemManufacture";
            resources.ApplyResources(this.toolStripMenuItemManufacture, "toolStripMenuItemManufacture");
            this.toolStripMenuItemManufacture.Click += new System.EventHandler(this.toolStripMenuItemManufacture_Click);
            // 
            // toolStripMenuItemCentralStore
            // 
            this.toolStripMenuItemCentralStore.Name = "toolStripMenuItemCentralStore";
            resources.ApplyResources(this.toolStripMenuItemCentralStore, "toolStripMenuItemCentralStore");
            this.toolStripMenuItemCentralStore.Click += new System.EventHandler(this.toolStripMenuItemCentralStore_Click);
            // 
            // toolStripMenuItemCentralOffice
            // 
            this.toolStripMenuItemCentralOffice.Name = "toolStripMenuItemCentralOffice";
            resources.ApplyResources(this.toolStripMenuItemCentralOffice, "toolStripMenuItemCentralOffice");
            this.toolStripMenuItemCentralOffice.Click += new System.EventHandler(this.toolStripMenuItemCentralOffice_Click);
            // 
            // toolStripMenuItemSlPoint
            // 
            this.toolStripMenuItemSlPoint.Name = "toolStripMenuItemSlPoint";
            resources.ApplyResources(this.toolStripMenuItemSlPoint, "toolStripMenuItemSlPoint");
            // 
            // toolStripMenuItemStore
            // 
            this.toolStripMenuItemStore.Name = "toolStripMenuItemStore";
            resources.ApplyResources(this.toolStripMenuItemStore, "toolStripMenuItemStore");
            this.toolStripMenuItemStore.Click += new System.EventHandler(this.toolStripMenuItemStore_Click);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            resources.ApplyResources(this.toolStripMenuItemDelete, "toolStripMenuItemDelete");
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // toolStripMenuItemUnDelete
            // 
            this.toolStripMenuItemUnDelete.Name = "toolStripMenuItemUnDelete";
            resources.ApplyResources(this.toolStripMenuItemUnDelete, "toolStripMenuItemUnDelete");
            this.toolStripMenuItemUnDelete.Click += new System.EventHandler(this.toolStripMenuItemUnDelete_Click);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            resources.ApplyResources(this.toolStripMenuItemCopy, "toolStripMenuItemCopy");
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // toolStripMenuItemPaste
            // 
            this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
            resources.ApplyResources(this.toolStripMenuItemPaste, "toolStripMenuItemPaste");
            this.toolStripMenuItemPaste.Click += new System.EventHandler(this.toolStripMenuItemPaste_Click);
            // 
            // toolStripMenuItemUnregisterDepartment
            // 
            this.toolStripMenuItemUnregisterDepartment.Name = "toolStripMenuItemUnregisterDepartment";
            resources.ApplyResources(this.toolStripMenuItemUnregisterDepartment, "toolStripMenuItemUnregisterDepartment");
            this.toolStripMenuItemUnregisterDepartment.Click += new System.EventHandler(this.toolStripMenuItemUnregisterDepartment_Click);
            // 
            // contextMenuView
            // 
            this.contextMenuView.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuViewTree,
            this.toolStripMenuViewGrid});
            this.contextMenuView.Name = "contextMenuView";
            resources.ApplyResources(this.contextMenuView, "contextMenuView");
            // 
            // toolStripMenuViewTree
            // 
            this.toolStripMenuViewTree.Name = "toolStripMenuViewTree";
            resources.ApplyResources(this.toolStripMenuViewTree, "toolStripMenuViewTree");
            this.toolStripMenuViewTree.Click += new System.EventHandler(this.toolStripMenuViewTree_Click);
            // 
            // toolStripMenuViewGrid
            // 
            this.toolStripMenuViewGrid.Name = "toolStripMenuViewGrid";
            resources.ApplyResources(this.toolStripMenuViewGrid, "toolStripMenuViewGrid");
            this.toolStripMenuViewGrid.Click += new System.EventHandler(this.toolStripMenuViewGrid_Click);
            // 
            // contextMenuAction
            // 
            this.contextMenuAction.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuAction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuCopy,
            this.toolStripMenuPaste,
            this.toolStripMenuExcel});
            this.contextMenuAction.Name = "contextMenuAction";
            resources.ApplyResources(this.contextMenuAction, "contextMenuAction");
            // 
            // toolStripMenuCopy
            // 
            this.toolStripMenuCopy.Name = "toolStripMenuCopy";
            resources.ApplyResources(this.toolStripMenuCopy, "toolStripMenuCopy");
            this.toolStripMenuCopy.Click += new System.EventHandler(this.toolStripMenuCopy_Click);
            // 
            // toolStripMenuPaste
            // 
            this.toolStripMenuPaste.Name = "toolStripMenuPaste";
            resources.ApplyResources(this.toolStripMenuPaste, "toolStripMenuPaste");
            this.toolStripMenuPaste.Click += new System.EventHandler(this.toolStripMenuPaste_Click);
            // 
            // toolStripMenuExcel
            // 
            this.toolStripMenuExcel.Name = "toolStripMenuExcel";
            resources.ApplyResources(this.toolStripMenuExcel, "toolStripMenuExcel");
            this.toolStripMenuExcel.Click += new System.EventHandler(this.toolStripMenuExcel_Click);
            // 
            // contextMenuRename
            // 
            this.contextMenuRename.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuRename.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRename});
            this.contextMenuRename.Name = "contextMenuRename";
            resources.ApplyResources(this.contextMenuRename, "contextMenuRename");
            // 
            // toolStripMenuItemRename
            // 
            this.toolStripMenuItemRename.Name = "toolStripMenuItemRename";
            resources.ApplyResources(this.toolStripMenuItemRename, "toolStripMenuItemRename");
            // 
            // tableLayoutPanelBottom
            // 
            resources.ApplyResources(this.tableLayoutPanelBottom, "tableLayoutPanelBottom");
            this.tableLayoutPanelBottom.Controls.Add(this.checkEditShowDeleted, 0, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.panelRefreshOkCancelApply, 1, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            // 
            // checkEditShowDeleted
            // 
            resources.ApplyResources(this.checkEditShowDeleted, "checkEditShowDeleted");
            this.checkEditShowDeleted.Name = "checkEditShowDeleted";
            this.checkEditShowDeleted.Properties.Caption = resources.GetString("checkEditShowDeleted.Properties.Caption");
            this.checkEditShowDeleted.CheckedChanged += new System.EventHandler(this.checkEditShowDeleted_CheckedChanged);
            // 
            // panelRefreshOkCancelApply
            // 
            resources.ApplyResources(this.panelRefreshOkCancelApply, "panelRefreshOkCancelApply");
            this.panelRefreshOkCancelApply.Name = "panelRefreshOkCancelApply";
            this.panelRefreshOkCancelApply.SetRefreshButtonBold = false;
            // 
            // CorporationControl
            // 
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelMid);
            this.Controls.Add(this.tableLayoutPanelBottom);
            this.Name = "CorporationControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelView)).EndInit();
            this.panelView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoDataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSettings)).EndInit();
            this.panelControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMid)).EndInit();
            this.panelMid.ResumeLayout(false);
            this.contextMenuActions.ResumeLayout(false);
            this.contextMenuView.ResumeLayout(false);
            this.contextMenuAction.ResumeLayout(false);
            this.contextMenuRename.ResumeLayout(false);
            this.tableLayoutPanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowDeleted.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
