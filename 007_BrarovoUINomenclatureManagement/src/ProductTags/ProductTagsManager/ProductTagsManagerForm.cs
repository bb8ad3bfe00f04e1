/*
 * Loads product tag groups and their tags into a tree list, shows which products use each tag, and
 * lets the user add, edit, delete and restore groups. SetData has to run first, because it binds
 * the saved layout and does the first load. Data goes from EntityManager into the flat records
 * list, with each group record followed by its tag records. RefreshUsage fills tagUsageDict and
 * ApplyUsages copies the product names into the tag records. RefreshRecords keeps group expansion
 * and the focused record across a reload, and treeList_FilterNode hides deleted rows unless the
 * show-deleted box is checked.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Controls.Tree;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsEditor;

#endregion

namespace Brarovo.UI.NomenclatureManagement.ProductTags.ProductTagsManager {
    public partial class ProductTagsManagerForm: XtraUserControl {
        /// <summary>
        /// Data source of the tree list. RefreshRecords clears and rebuilds it, adding each group
        /// record and then that group's tag records.
        /// </summary>
        private readonly BindingList<ProductTagsManagerRecord> records = new BindingList<ProductTagsManagerRecord>();
        
        /// <summary>
        /// Maps a tag to the NameLocal values of the products that carry it. A tag that no product
        /// uses has no entry at all.
        /// </summary>
        private readonly Dictionary<ProductTag, List<string>> tagUsageDict = new Dictionary<ProductTag, List<string>>();
        /// <summary>
        /// Expanded flag of each root node, keyed by its group. It is captured before a reload so
        /// the rebuilt nodes can get the same state back.
        /// </summary>
        private readonly Dictionary<ProductTagGroup, bool> nodeExpandedStates = new Dictionary<ProductTagGroup, bool>(); 
        
        private ProductTagsManagerRecord lastSelectedRecord;
        
        /// <summary>
        /// Stays null until SetData runs.
        /// </summary>
        private BaseLayoutSaveHelper layoutSaveHelper;

        public ProductTagsManagerForm() {
            InitializeComponent();
            treeList.DataSource = records;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            // Uses the null-conditional call because SetData may never have assigned the helper.
            layoutSaveHelper?.UnsubscribeTreeList();
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Group records are the ones with a null Tag. Delete needs at least one selected group
        /// that is not deleted, and Restore needs at least one that is deleted.
        /// </summary>
        bool CanDelete => treeList.GetSelectedRecords<ProductTagsManagerRecord>().Any(r => r.Tag == null && !r.Deleted);
        bool CanRestore => treeList.GetSelectedRecords<ProductTagsManagerRecord>().Any(r => r.Tag == null && r.Deleted);
        /// <summary>
        /// True only when the selected records have exactly one distinct TagGroup value.
        /// </summary>
        bool CanEdit => GetSingleSelectedGroupRecord() != null;
        
        public void SetData() {
            layoutSaveHelper = treeList.UpdateSettings("ProductTagsManagerForm");

            RefreshAllData();
            // On the first load nodeExpandedStates is still empty, so RestoreExpandedState changes
            // nothing and every node is expanded here.
            treeList.ExpandAll();
        }
        
        private void RefreshAllData() {
            // Usage must be built before RefreshRecords, because ApplyUsages reads tagUsageDict.
            // Calls that run only RefreshRecords reuse the last usage.
            RefreshUsage();
            RefreshRecords();
        }
        
        private void RefreshRecords() {
            // Runs while the old nodes still exist, before records is cleared.
            SaveExpandedState();
            
            // Suppresses redraw while records is cleared and refilled. The finally block ends the
            // update even if loading throws.
            treeList.BeginUpdate();
            try {
                records.Clear();
                foreach (ProductTagGroup tagGroup in EntityManager.INSTANCE.GetAll<ProductTagGroup>()) {
                    ProductTagsManagerRecord groupRecord = ProductTagsManagerRecord.Create(tagGroup);
                    records.Add(groupRecord);

                    foreach (ProductTag tag in tagGroup.GetTags()) {
                        ProductTagsManagerRecord record = ProductTagsManagerRecord.Create(tag);
                        records.Add(record);
                    }
                }

                ApplyUsages();
            } finally {
                treeList.EndUpdate();
                treeList.RefreshDataSource();
            }
            
            // Runs after RefreshDataSource because the nodes it walks exist only then.
            RestoreExpandedState();
            UpdateColumnDeletedVisibility();
            // Runs treeList_FilterNode again, so deleted rows are hidden again if needed.
            treeList.FilterNodes();
        }

        private void RefreshUsage() {
            tagUsageDict.Clear();
            
            // The checkbox decides whether deleted products count towards usage. CheckedChanged
            // does not rebuild usage, so a change shows only after RefreshAllData.
            List<Product> allProducts = checkEditShowDeleted.Checked
                ? EntityManager.INSTANCE.GetAll<Product>().OrderByNameLocal()
                : EntityManager.INSTANCE.GetAllNotDeleted<Product>().OrderByNameLocal();
            
            List<ProductTag> allTags = EntityManager.INSTANCE.GetAll<ProductTag>().ToList();
            
            // Checks every tag against every product and skips products whose ProductTags is null.
            // Names are appended in product order, that is, ordered by NameLocal.
            foreach (Product product in allProducts) {
                if (product.ProductTags == null) {
                    continue;
                }
                
                foreach (ProductTag tag in allTags) {
                    if (product.ProductTags.Contains(tag)) {
                        if (!tagUsageDict.ContainsKey(tag)) {
                            tagUsageDict[tag] = new List<string>();
                        }
                        
                        tagUsageDict[tag].Add(product.NameLocal);
                    }
                }
            }
        }

        private void ApplyUsages() {
            List<ProductTagsManagerRecord> tagRecords = records.Where(r => r.Tag != null).ToList();
            
            foreach (ProductTagsManagerRecord tagRecord in tagRecords) {
                if (tagUsageDict.TryGetValue(tagRecord.Tag, out List<string> products)) {
                    // Names are sorted in descending order before joining: for ["Apple", "Pear"],
                    // "Pear" comes first. Tags with no dictionary entry keep the Products value
                    // that Create gave them.
                    tagRecord.Products = products.OrderByDescending(s => s).JoinWithComma();
                }
            }
        }
        
        private void SaveExpandedState() {
            nodeExpandedStates.Clear();
            
            // Only root nodes are stored, keyed by TagGroup.
            foreach (TreeListNode rootNode in treeList.Nodes.Where(n => n.Level == 0)) {
                ProductTagsManagerRecord tagGroupRecord = treeList.GetRecordGood<ProductTagsManagerRecord>(rootNode);
                
                if (tagGroupRecord != null) {
                    nodeExpandedStates[tagGroupRecord.TagGroup] = rootNode.Expanded;
                }
            }

            lastSelectedRecord = treeList.GetFocusedRecord<ProductTagsManagerRecord>();
        }
        
        private void RestoreExpandedState() {
            foreach (TreeListNode rootNode in treeList.Nodes.Where(n => n.Level == 0)) {
                ProductTagsManagerRecord tagGroupRecord = treeList.GetRecordGood<ProductTagsManagerRecord>(rootNode);
                
                if (tagGroupRecord != null) {
                    // Only root records are compared. The previously focused record is selected
                    // again only if both its Tag and its TagGroup equal a root's, and the
                    // selection is cleared first so that node is the only one selected.
                    if (lastSelectedRecord != null 
                        && Equals(tagGroupRecord.Tag, lastSelectedRecord.Tag) 
                        && Equals(tagGroupRecord.TagGroup, lastSelectedRecord.TagGroup)) 
                    {
                        treeList.Selection.Clear();
                        treeList.SelectNode(rootNode);
                    }
                    
                    // Groups added since the save have no entry and keep the tree's default state.
                    if (nodeExpandedStates.TryGetValue(tagGroupRecord.TagGroup, out bool expanded)) {
                        rootNode.Expanded = expanded;
                    }
                }
            }
        }

        private void ShowEditorDialog(ProductTagGroup group) {
            using (ProductTagsEditorDialog dialog = new ProductTagsEditorDialog(group)) {
                // A null group is passed by buttonAdd_Click. The list reloads only when the dialog
                // returns OK.
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    RefreshRecords();
                }
            }
        }

        /// <summary>
        /// A delete of true marks the groups deleted and false restores them, both through the same
        /// service call. The list reloads only when the call reports success, and usage is not
        /// rebuilt.
        /// </summary>
        private void Delete(List<ProductTagGroup> groups, bool delete) {
            AsyncCallHelper callHelper = new AsyncCallHelper(MainFormInstance.MainForm);
            
            var serviceCall = ServiceClientFactory.ProductsService.DeleteProductTagGroups(groups, delete); 
            if (callHelper.Call(serviceCall)) {
                RefreshRecords();
            }
        }
        
        private ProductTagsManagerRecord GetSingleSelectedGroupRecord() {
            var groups = treeList.GetSelectedRecords<ProductTagsManagerRecord>()
                .Distinct(record => record.TagGroup)
                .ToList();
            
            // Single cannot throw here because the count was checked first.
            return groups.Count == 1 ? groups.Single() : null;
        }

        private void UpdateColumnDeletedVisibility() {
            columnDeleted.Visible = checkEditShowDeleted.Checked;
        }

        #region GUI

        void EditSelected() {
            var group = GetSingleSelectedGroupRecord();
            if (group == null)
                return;
            
            ShowEditorDialog(group.TagGroup);
        }
        
        void DeleteSelected() {
            var groups = treeList.GetSelectedRecords<ProductTagsManagerRecord>()
                .Where(r => r.Tag == null && !r.Deleted)
                .Select(r => r.TagGroup)
                .ToList();
            
            // Returns without a service call when no non-deleted group is selected, for example
            // when only tag rows are selected.
            if (groups.IsEmpty())
                return;
            
            Delete(groups, true);
        }
        
        private void buttonAdd_Click(object sender, EventArgs e) {
            ShowEditorDialog(null);
        }
        
        private void buttonEdit_Click(object sender, EventArgs e) {
            EditSelected();
        }

        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e) {
            EditSelected();
        }
        
        private void treeList_DoubleClick(object sender, EventArgs e) {
            // DoubleClick gives a plain EventArgs, so the mouse position is available only when
            // the cast succeeds.
            MouseEventArgs mouseEventArgs = e as MouseEventArgs;
            if (mouseEventArgs == null) {
                return;
            }

            TreeListHitInfo info = treeList.CalcHitInfo(mouseEventArgs.Location);
            // Reacts only to a left double-click on a node and ignores empty space. It edits the
            // current selection.
            if (info?.Node != null && mouseEventArgs.Button == MouseButtons.Left) {
                EditSelected();
            }
        }
        
        private void buttonDelete_Click(object sender, EventArgs e) {
            DeleteSelected();
        }
        
        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e) {
            DeleteSelected();
        }

        private void barButtonItemRestore_ItemClick(object sender, ItemClickEventArgs e) {
            var groups = treeList.GetSelectedRecords<ProductTagsManagerRecord>()
                .Where(r => r.Tag == null && r.Deleted)
                .Select(r => r.TagGroup)
                .ToList();
            if (groups.IsEmpty())
                return;
            
            Delete(groups, false);
        }

        private void treeList_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e) {
            ProductTagsManagerRecord record = treeList.GetRecordGood<ProductTagsManagerRecord>(e.Node);
            e.Appearance.StrikeOutDeletable(record);
        }

        private void treeList_FilterNode(object sender, FilterNodeEventArgs e) {
            // The node is made visible first because this handler alone decides its visibility. A
            // node with no record stays visible.
            e.Node.Visible = true;

            ProductTagsManagerRecord record = this.treeList.GetRecordGood<ProductTagsManagerRecord>(e.Node);
            if (record == null) {
                return;
            }

            if (record.Deleted && !this.checkEditShowDeleted.Checked) {
                e.Node.Visible = false;
                // Marks the node handled so the tree list's own filtering does not override the
                // hidden state.
                e.Handled = true;
            }
        }

        private void checkEditShowDeleted_CheckedChanged(object sender, EventArgs e) {
            UpdateColumnDeletedVisibility();
            // Shows or hides the Deleted column and filters the nodes again, but does not reload
            // the product usage.
            treeList.FilterNodes();
        }

        private void treeList_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            TreeListHitInfo info = treeList.CalcHitInfo(e.Point);
            // The menu opens only over a cell, and its items are enabled from the current
            // selection just before it is shown.
            if (info.HitInfoType == HitInfoType.Cell) {
                barButtonItemDelete.Enabled = CanDelete;
                barButtonItemRestore.Enabled = CanRestore;
                barButtonItemEdit.Enabled = CanEdit;
                
                popupMenu.ShowPopup(treeList.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Updates only the buttons. The popup items are updated when the menu opens.
        /// </summary>
        private void treeList_SelectionChanged(object sender, EventArgs e) {
            buttonDelete.Enabled = CanDelete;
            buttonEdit.Enabled = CanEdit;
        }
        
        private void treeList_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e) {
            ProductTagsManagerRecord record = treeList.GetRecordGood<ProductTagsManagerRecord>(e.Node);
            if (record == null) {
                return;
            }

            // Tag rows get the blank text editor in the multiple-tags column, so that value
            // appears only on group rows.
            if (e.Column == columnMultipleTags && record.Tag != null) {
                e.RepositoryItem = repositoryItemTextEditBlank;
            }
        }
        
        private void buttonRefresh_Click(object sender, EventArgs e) {
            RefreshAllData();
        }
        
        /// <summary>
        /// The key checks are independent: F5 reloads usage and records, Delete removes the
        /// selected groups and Return edits the selected group.
        /// </summary>
        private void treeList_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5) {
                RefreshAllData();
            }
            if (e.KeyCode == Keys.Delete) {
                DeleteSelected();
            }
            if (e.KeyCode == Keys.Return) {
                EditSelected();
            }
        }
        
        #endregion
    }
}
