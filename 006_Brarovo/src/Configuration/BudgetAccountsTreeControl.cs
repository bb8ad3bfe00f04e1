/*
 * Settings tab that shows the budget account hierarchy as a tree with a three-state "use in
 * budget" check for each account. UpdateUiByModel loads the hierarchy from YearBudgetRepository,
 * and BuildTree flattens it into TreeBudgetNode records linked by Id and ParentId, which the
 * TreeList rebuilds as a tree before parent states are derived from their children. Ticking a box
 * pushes the state down to descendants that are not disabled, recomputes every ancestor, and
 * raises Changed. A node is disabled when it or any descendant holds a reserved account id; such
 * nodes, and the whole tree in ReadOnly mode, are drawn gray and refuse editing. Save sends the
 * ids of all Unchecked accounts to the repository.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Common.BudgetFlow;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common;
using log4net;

namespace Brarovo.Configuration
{
    public partial class BudgetAccountsTreeControl : UserControl, ISettingsTab
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (BudgetAccountsTreeControl));

        /// <summary>
        /// Italic font for disabled nodes. It is created on the first draw from the cell's own font
        /// and disposed together with the control.
        /// </summary>
        private Font _disabledNodeFont;

        public BudgetAccountsTreeControl()
        {
            InitializeComponent();

            // These lines map the check editor's three visual states to CheckState values, so the
            // bound UseInBudgetState property is read and written directly.
            repositoryItemCheckEdit.ValueChecked = CheckState.Checked;
            repositoryItemCheckEdit.ValueGrayed = CheckState.Indeterminate;
            repositoryItemCheckEdit.ValueUnchecked = CheckState.Unchecked;

            Disposed += (sender, args) =>
            {
                if (_disabledNodeFont != null)
                {
                    _disabledNodeFont.Dispose();
                    _disabledNodeFont = null;
                }
            };
        }

        /// <summary>
        /// UpdateUiByModel sets this from the replication setting; when it is true, every cell is
        /// drawn gray and every editor is refused.
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// The getter and setter cover every node at any depth. The setter looks up each shown
        /// account's id in the dictionary, so the dictionary must hold an entry for every one of
        /// them.
        /// </summary>
        public IDictionary<Guid, CheckState> CheckStates
        {
            get { return GetCheckStates(treeListAccounts.Nodes); }
            set { SetCheckStates(treeListAccounts.Nodes, value); }
        }

        /// <summary>
        /// Only the root's descendants become rows, not the root itself, so top-level rows carry
        /// the root's account id as their ParentId.
        /// </summary>
        public void BuildTree(BudgetPlanAccountHierarchy hierarchy)
        {
            var nodes = new List<TreeBudgetNode>();

            // An account with no entry in hierarchy.Result is treated as a leaf.
            nodes.AddRange(GetTreeBudgetNodes(
                parentNode => hierarchy.Result.ContainsKey(parentNode) ? hierarchy.Result[parentNode] : Enumerable.Empty<BudgetPlanAccountHierarchyNode>(),
                hierarchy.RootNode));

            treeListAccounts.DataSource = nodes;
            treeListAccounts.RefreshDataSource();
            treeListAccounts.ExpandAll();

            // Once the data is bound, states are derived bottom-up, which may replace the stored
            // flags of parent rows with their children's common state.
            foreach (TreeListNode treeNode in treeListAccounts.Nodes)
                UpdateCheckStateNode(treeNode);
        }

        /// <summary>
        /// Collects each node's state by account id, recursing into every node's children.
        /// </summary>
        private IDictionary<Guid, CheckState> GetCheckStates(TreeListNodes nodes)
        {
            var checkStates = new Dictionary<Guid, CheckState>();

            foreach (TreeListNode treeListNode in nodes)
            {
                var node = (TreeBudgetNode) treeListAccounts.GetDataRecordByNode(treeListNode);
                checkStates[node.BudgetNode.BudgetAccount.Id] = node.UseInBudgetState;
                checkStates.AddRange(GetCheckStates(treeListNode.Nodes));
            }

            return checkStates;
        }

        private void SetCheckStates(TreeListNodes nodes, IDictionary<Guid, CheckState> checkStates)
        {
            foreach (TreeListNode treeListNode in nodes)
            {
                var node = (TreeBudgetNode) treeListAccounts.GetDataRecordByNode(treeListNode);
                node.UseInBudgetState = checkStates[node.BudgetNode.BudgetAccount.Id];
                SetCheckStates(treeListNode.Nodes, checkStates);
            }
        }

        /// <summary>
        /// Flattens the tree in pre-order, so each child is followed at once by its own
        /// descendants. Every row records its parent's account id.
        /// </summary>
        private IEnumerable<TreeBudgetNode> GetTreeBudgetNodes(Func<BudgetPlanAccountHierarchyNode, IEnumerable<BudgetPlanAccountHierarchyNode>> childNodes, BudgetPlanAccountHierarchyNode parentNode)
        {
            var list = new List<TreeBudgetNode>();

            foreach (var node in childNodes(parentNode))
            {
                list.Add(new TreeBudgetNode(node, parentNode.BudgetAccount.Id));
                list.AddRange(GetTreeBudgetNodes(childNodes, node));
            }

            return list;
        }

        private void RaiseEditValueChangedEvent()
        {
            if (Changed != null)
                Changed(this, null);
        }

        /// <summary>
        /// A node counts as disabled when its own account id is reserved or any descendant's is, so
        /// every ancestor of a reserved account is disabled too. Each call walks the whole subtree,
        /// and the drawing handler calls it for every cell it paints.
        /// </summary>
        private bool IsDisabledNode(TreeListNode n)
        {
            var disabled = false;
            var item = (TreeBudgetNode) treeListAccounts.GetDataRecordByNode(n);
            if (item != null && PnlBudgetHierarchy.ReservedAccountIds.Contains(item.BudgetNode.AccountId))
                disabled = true;

            foreach (TreeListNode node in n.Nodes)
            {
                if (IsDisabledNode(node))
                {
                    disabled = true;
                    break;
                }
            }

            return disabled;
        }

        /// <summary>
        /// Children are updated first so that their derived states feed into the parent. Example:
        /// two Checked children make the parent Checked; Checked and Unchecked make it
        /// Indeterminate; a child that is Indeterminate makes the parent Indeterminate. A leaf
        /// keeps its stored state, and a disabled parent whose children all agree also keeps its
        /// own state.
        /// </summary>
        private void UpdateCheckStateNode(TreeListNode rootNode)
        {
            var node = (TreeBudgetNode) treeListAccounts.GetDataRecordByNode(rootNode);
            CheckState? expectedCheckState = null;
            var isIndeterminate = false;

            foreach (TreeListNode childNode in rootNode.Nodes)
            {
                UpdateCheckStateNode(childNode);

                var childItem = (TreeBudgetNode) treeListAccounts.GetDataRecordByNode(childNode);

                isIndeterminate |= childItem.UseInBudgetState == CheckState.Indeterminate
                                   || expectedCheckState != null && expectedCheckState.Value != childItem.UseInBudgetState;

                expectedCheckState = childItem.UseInBudgetState;
            }

            if (isIndeterminate)
                node.UseInBudgetState = CheckState.Indeterminate;
            else if (!IsDisabledNode(rootNode) && expectedCheckState != null)
                node.UseInBudgetState = expectedCheckState.Value;
        }

        /// <summary>
        /// Sets the given node, then the state of each descendant that is not disabled; a disabled
        /// child is skipped together with its whole subtree.
        /// </summary>
        private void CheckRecursiveChildNodes(TreeListNode treeListNode, CheckState checkState)
        {
            var item = (TreeBudgetNode) treeListAccounts.GetDataRecordByNode(treeListNode);
            item.UseInBudgetState = checkState;

            foreach (TreeListNode node in treeListNode.Nodes)
            {
                if (!IsDisabledNode(node))
                {
                    var treeBudgetNode = (TreeBudgetNode) treeListAccounts.GetDataRecordByNode(node);
                    treeBudgetNode.UseInBudgetState = checkState;
                    CheckRecursiveChildNodes(node, checkState);
                }
            }
        }

        /// <summary>
        /// Walks up the tree: each parent takes its children's common state, or Indeterminate when
        /// any child differs or is Indeterminate, and the walk then moves on to the grandparent.
        /// </summary>
        private void CheckRecursiveParentNodes(TreeListNode treeListNode)
        {
            if (treeListNode.ParentNode != null)
            {
                var node = (TreeBudgetNode) treeListAccounts.GetDataRecordByNode(treeListNode.ParentNode);
                var brotherItems = treeListNode.ParentNode.Nodes.Select(n => (TreeBudgetNode) treeListAccounts.GetDataRecordByNode(n));
                CheckState? expectedCheckState = null;

                foreach (var brother in brotherItems)
                {
                    if (brother.UseInBudgetState == CheckState.Indeterminate || expectedCheckState != null && expectedCheckState.Value != brother.UseInBudgetState)
                    {
                        node.UseInBudgetState = CheckState.Indeterminate;
                        expectedCheckState = null;
                        break;
                    }
                    else
                        expectedCheckState = brother.UseInBudgetState;
                }

                if (expectedCheckState != null)
                {
                    // A disabled parent whose children are all Unchecked becomes Indeterminate, so
                    // it never shows as fully Unchecked; a shared Checked state is copied as it
                    // is.
                    if (expectedCheckState == CheckState.Unchecked)
                        node.UseInBudgetState = IsDisabledNode(treeListNode.ParentNode) ? CheckState.Indeterminate : expectedCheckState.Value;
                    else
                        node.UseInBudgetState = expectedCheckState.Value;
                }

                CheckRecursiveParentNodes(treeListNode.ParentNode);
            }
        }

        /// <summary>
        /// The new state is taken from the sending editor and written to the focused node's record.
        /// BeginUpdate and EndUpdate wrap both cascades so the tree repaints once, and Changed is
        /// raised only after the update has ended.
        /// </summary>
        private void repositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            treeListAccounts.BeginUpdate();

            var item = (TreeBudgetNode) treeListAccounts.GetDataRecordByNode(treeListAccounts.FocusedNode);
            item.UseInBudgetState = ((CheckEdit) sender).CheckState;

            try
            {
                CheckRecursiveChildNodes(treeListAccounts.FocusedNode, item.UseInBudgetState);
                CheckRecursiveParentNodes(treeListAccounts.FocusedNode);
            }
            finally
            {
                treeListAccounts.EndUpdate();
            }

            RaiseEditValueChangedEvent();
        }

        /// <summary>
        /// Disabled nodes get gray italic text, while ReadOnly alone gives gray text only; in both
        /// cases the check box is drawn as disabled. Cells without a check editor, such as the name
        /// column, stop after the text styling.
        /// </summary>
        private void treeListAccounts_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (IsDisabledNode(e.Node) || ReadOnly)
            {
                e.Appearance.ForeColor = Color.DarkGray;
                    
                if (IsDisabledNode(e.Node))
                {
                    if (_disabledNodeFont == null)
                        _disabledNodeFont = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Italic);
                    e.Appearance.Font = _disabledNodeFont;
                }

                var checkEditViewInfo = e.EditViewInfo as CheckEditViewInfo;
                if (checkEditViewInfo == null)
                    return;
                
                checkEditViewInfo.CheckInfo.State = ObjectState.Disabled;
            }
        }

        /// <summary>
        /// Cancelling the editor here is what actually blocks edits; the drawing handler only
        /// changes how cells look.
        /// </summary>
        private void treeListAccounts_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (IsDisabledNode(treeListAccounts.FocusedNode) || ReadOnly)
                e.Cancel = true;
        }

        #region ISettingsTab Members

        public string Caption
        {
            get { return Resources.BudgetAccountsTreeControlCaption; }
        }

        public event EventHandler Changed;

        public Control Control
        {
            get { return this; }
        }

        public void UpdateUiByModel(CafeSetup cafeSetup, Department department)
        {
            // ReadOnly is set before loading, so it takes effect even when loading fails or
            // returns early.
            ReadOnly = CompanySetup.IsReplicationConfigured;

            try
            {
                // Any exception while loading or building shows an error message and leaves the
                // tree as it was.
                var hierarchy = new YearBudgetRepository(this).GetFullHierarchy();

                //FC-68751 Пустая синхронизация с цепью, при отсутствии иерархии приложение падает
                if (hierarchy.RootNode == null && CompanySetup.IsReplicationConfigured)
                {
                    Log.Warn("An empty plan-fact for the replicating RMS. Please start replication with Chain.");
                    return;
                }

                BuildTree(hierarchy);
            }
            catch (Exception)
            {
                GuiUtil.ShowErrorMessage(this, Resources.BudgetAccountsTreeControlLoadHierarchyFailed);
                return;
            }
        }

        /// <summary>
        /// This tab keeps its state in the tree rather than the model; Save writes that state
        /// through the repository.
        /// </summary>
        public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy)
        {
        }

        /// <summary>
        /// This tab has nothing to validate, so it always reports success.
        /// </summary>
        public bool ValidateUi(Action activateTab)
        {
            return true;
        }

        public bool Save()
        {
            // Only Unchecked accounts are sent, so Checked and Indeterminate both count as used.
            // The CheckStates snapshot is taken here, while the filtering runs only when the
            // repository enumerates the query.
            var notUsedAccounts = from pair in CheckStates where pair.Value == CheckState.Unchecked select pair.Key;
            return new YearBudgetRepository(this).UpdateHierarchyUsage(notUsedAccounts);
        }

        #endregion
    }

    /// <summary>
    /// Row record bound to the tree list. Id and ParentId match the designer's key and parent field
    /// names, and Name and UseInBudgetState feed the two columns.
    /// </summary>
    public sealed class TreeBudgetNode
    {
        public TreeBudgetNode(BudgetPlanAccountHierarchyNode node, Guid parentId)
        {
            ParentId = parentId;
            BudgetNode = node;

            // A new row starts as either Checked or Unchecked; Indeterminate comes only from the
            // states derived for parents.
            UseInBudgetState = BudgetNode.BudgetAccount.UseInBudget ? CheckState.Checked : CheckState.Unchecked;
        }

        public string Name
        {
            get { return BudgetNode.Name; }
        }

        public CheckState UseInBudgetState { get; set; }

        public BudgetPlanAccountHierarchyNode BudgetNode { get; private set; }

        public Guid Id
        {
            get { return BudgetNode.BudgetAccount.Id; }
        }

        public Guid ParentId { get; private set; }
    }
}
