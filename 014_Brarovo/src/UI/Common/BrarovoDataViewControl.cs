/*
 * Shows one list of IDataViewData records either as a DevExpress grid or as a parent/child tree
 * list laid over it, and keeps the two views in step. InitDataView has to run first. It builds the
 * tree and the helper objects, and members such as the DataSource setter use the tree. The grid
 * binds the caller's list, while the tree binds a shallow ArrayList copy, so AddItems and
 * DeleteItems change both. Each refresh saves the selected, focused and expanded records as Ids
 * and puts them back afterwards. Searching and clearing are passed on to event subscribers, with
 * the active view's state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management.Instrumentation;
using System.Windows.Forms;

using DevExpress.Skins;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoDataView;
using Brarovo.UI.Common.src.Controls.BrarovoDataView;
using Brarovo.UI.Common.ControlExtentions;

using Brarovo.GuiCommon.Properties;

namespace Brarovo.UI.Common
{
    public class BrarovoDataViewControl : Controls.BrarovoGrid.BrarovoGrid
    {
        /// <summary>
        /// Raised by the DataViewState setter only when the value changes and the tree exists; the
        /// second argument is true the first time that view is switched to.
        /// </summary>
        public event SwitchStateDelegate OnSwitchDataView;

        /// <summary>
        /// SearchInternal returns this handler's result; with no subscriber every search returns
        /// false.
        /// </summary>
        public event SearchDataDelegate OnSearchData;

        public event ClearSearchDelegate OnClearSearch;

        public event ItemsVisibleChangeDelegate OnChageItemsVisible;

        /// <summary>
        /// Built in InitDataView and null until then.
        /// </summary>
        DataViewSearcher searcher;

        /// <summary>
        /// Built in InitDataView; ReBuildControls calls it, so it needs InitDataView first.
        /// </summary>
        DataViewWatcher watcher;

        BrarovoDataViewState _dataViewState = BrarovoDataViewState.GridView;

        /// <summary>
        /// gridInit and treeInit record whether each view has been switched to before, which makes
        /// the init flag of OnSwitchDataView true only once per view.
        /// </summary>
        bool gridInit;

        bool treeInit;

        DevExpress.XtraTreeList.TreeList treeList;

        [Browsable(false)]
        [ReadOnly(true)]
        public DevExpress.XtraTreeList.TreeList TreeList
        {
            get { return treeList; }
            set { treeList = value; }
        }

        /// <summary>
        /// Shown on a right-click over a column header in either view, as long as
        /// needContextMenuBuild is true.
        /// </summary>
        ContextMenuStrip contexMenuColumn = new ContextMenuStrip() { Name = "contextMenu" };

        bool needContextMenuBuild = true;

        public bool NeedContextMenuBuild
        {
            get { return needContextMenuBuild; }
            set { needContextMenuBuild = value; }
        }

        public ContextMenuStrip ContexMenuColumn
        {
            get { return contexMenuColumn; }
            set { contexMenuColumn = value; }
        }

        /// <summary>
        /// With Independent, InitDataView gives the tree the grid's image list for its state and
        /// select images.
        /// </summary>
        BrarovoDataViewImageDirection imageDirection = BrarovoDataViewImageDirection.Independent;

        public BrarovoDataViewImageDirection ImageDirection
        {
            get { return imageDirection; }
            set { imageDirection = value; }
        }

        ItemsVisibleChanger visibleChanger;

        /// <summary>
        /// Returns the record behind the focused grid row or tree node for the active view, or null
        /// when nothing is focused.
        /// </summary>
        public IDataViewData FocusedItem
        {
            get
            {
                if (DataViewState == BrarovoDataViewState.GridView && MainGridView.FocusedRowHandle > -1)
                    return (IDataViewData)MainGridView.GetRow(MainGridView.FocusedRowHandle);
                if (DataViewState == BrarovoDataViewState.TreeList && treeList.FocusedNode != null)
                {
                    return (IDataViewData)treeList.GetDataRecordByNode(treeList.FocusedNode);
                }

                return null;
            }

        }

        public GridView MainGridView
        {
            get
            {
                // Every GridView cast in this class relies on the main view being a GridView; this
                // getter throws a BrarovoException otherwise.
                if (!(MainView is GridView))
                {
                    throw new BrarovoException(Resources.BrarovoDataViewControlMainGridViewErrorMessage);
                }
                return (GridView) MainView;
            }
        }

        [Browsable(false)]
        public BrarovoDataViewState DataViewState
        {
            get { return _dataViewState; }
            set
            {
                // The check runs before the assignment, so the event fires only on a real change,
                // while the view toggling runs on every set. Setting TreeList twice keeps the tree
                // visible, leaves init false and raises no event.
                bool changed = _dataViewState != value;
                _dataViewState = value;
                // Before InitDataView has made the tree, only the stored state changes.
                if (treeList != null)
                {
                    bool init = false;

                    if (value == BrarovoDataViewState.TreeList)
                    {
                        var grid = (GridView) MainView;

                        treeList.Visible = true;

                        // The grid stays under the tree; only its scroll bars are turned off while
                        // the tree is shown.
                        grid.VertScrollVisibility = grid.HorzScrollVisibility = ScrollVisibility.Never;


                        init = !treeInit;
                        treeInit = true;
                    }
                    else if (value == BrarovoDataViewState.GridView)
                    {
                        var grid = (GridView) MainView;

                        grid.VertScrollVisibility = grid.HorzScrollVisibility = ScrollVisibility.Auto;
                        treeList.Visible = false;

                        init = !gridInit;
                        gridInit = true;
                    }

                    if (OnSwitchDataView != null && changed)
                        OnSwitchDataView(value, init);
                }
            }
        }

        public override object DataSource
        {
            get { return base.DataSource; }
            set
            {
                // Accepts only a generic type that implements IList. A List<T> passes, while an
                // array or an ArrayList throws an ApplicationException.
                if (!value.GetType().IsGenericType || !(value is IList))
                {
                    throw new ApplicationException(string.Format(
                        Resources.BrarovoDataViewControlDataSourceWrongTypeErrorMask,
                        value.GetType()));
                }
                // The state is read from the old binding, before the rebind replaces it.
                var curState = GetCurrentState();

                var dataSource = (IList)value;
                // The tree holds its own list with the same references, so adding to or removing
                // from one list leaves the other unchanged.
                IList copy = new ArrayList(dataSource);
                base.DataSource = dataSource;
                treeList.DataSource = copy;
                
                // RefreshDataSource saves and restores the state a second time, now against the
                // new data.
                SetCurrentState(curState);
                RefreshDataSource();
            }
        }

        bool showSearchControl = false;

        BrarovoDataViewSearchControl searchControl = null;

        /// <summary>
        /// Setting true the first time builds the search control in a top-docked two-column panel,
        /// with an autosized first column and a filling second one; later calls only show it.
        /// Setting false clears its text and hides it, but the panel stays.
        /// </summary>
        public bool ShowSearchControl
        {
            get { return showSearchControl; }
            set
            {
                showSearchControl = value;
                if (value)
                {
                    if (searchControl == null)
                    {
                        // The background is the active skin's version of the system Control color.
                        var backColor = CommonSkins.GetSkin(LookAndFeel.ActiveLookAndFeel).TranslateColor(SystemColors.Control);
                        searchControl = new BrarovoDataViewSearchControl()
                        {
                            Name = "searchControl",
                            BrarovoDataView = this,
                            BackColor = backColor,
                        };
                        var tlPanel = new TableLayoutPanel()
                        {
                            RowCount = 1,
                            ColumnCount = 2,
                            BackColor = backColor,
                            Dock = DockStyle.Top,
                            AutoSize = true,
                        };
                        tlPanel.Controls.Add(searchControl, 0, 0);
                        tlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                        tlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
                        tlPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                        Controls.Add(tlPanel);
                    }
                    else
                    {
                        searchControl.Visible = true;
                    }
                }
                else
                {
                    if (searchControl != null)
                    {
                        searchControl.Text = string.Empty;
                        searchControl.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Filled by PreserveExpandedNodes and null before that call.
        /// </summary>
        protected IList<Guid> PreservedExpandedNodesIds { get; set; }

        public BrarovoDataViewControl() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SaveLayout is false while the watcher switches the view and the layout is reloaded from
        /// file, then set back to true.
        /// </summary>
        public void ReBuildControls()
        {
            SaveLayout = false;
            watcher.SwithchDataView();
            LoadLayoutFromFile();
            SaveLayout = true;
        }

        public void SetItemsVisible()
        {
            if (OnChageItemsVisible != null)
            {
                OnChageItemsVisible();
            }
        }

        /// <summary>
        /// Handles and nodes can change in a refresh, so the state is kept as record Ids and mapped
        /// back. Expansion is applied first because ExpandNodesById collapses the whole tree; focus
        /// and selection follow.
        /// </summary>
        public override void RefreshDataSource()
        {
            List<Guid> selectedRowIds = GetSelectedRowsId();
            Guid focusedRowId = GetFocusedRowId();

            List<Guid> expandedNodes = GetExpandedNodesId();

            treeList.RefreshDataSource();
            base.RefreshDataSource();

            // Rebuilds the Name column's combo items from the refreshed list.
            InitComboBoxName();

            ExpandNodesById(expandedNodes);
            SetFocusedRowById(focusedRowId);
            SetSelectedRowsById(selectedRowIds);

            if(OnChageItemsVisible != null)
                OnChageItemsVisible();
        }

        /// <summary>
        /// The selection and focus come from whichever view is active; the expanded nodes always
        /// come from the tree.
        /// </summary>
        public BrarovoDataViewControlState GetCurrentState()
        {
            return new BrarovoDataViewControlState
            {
                SelectedRowIds = GetSelectedRowsId(),
                ExpanededNodes = GetExpandedNodesId(),
                FocusedId = GetFocusedRowId()
            };
        }

        public void SetCurrentState(BrarovoDataViewControlState state)
        {
            ExpandNodesById(state.ExpanededNodes);
            SetFocusedRowById(state.FocusedId);
            SetSelectedRowsById(state.SelectedRowIds);
        }

        /// <summary>
        /// Collapses everything, then expands each node found by Id and skips unknown Ids. An empty
        /// sequence leaves the tree fully collapsed.
        /// </summary>
        protected void ExpandNodesById(IEnumerable<Guid> nodesId)
        {
            treeList.CollapseAll();
            foreach (Guid id in nodesId)
            {
                TreeListNode node = treeList.FindNodeByKeyID(id);
                if (node != null) node.Expanded = true;
            }
        }

        /// <summary>
        /// Any state other than the two views throws.
        /// </summary>
        public void BestFitColumns()
        {
            switch (_dataViewState)
            {
                case BrarovoDataViewState.GridView :
                    MainGridView.BestFitColumns();
                    break;
                case BrarovoDataViewState.TreeList :
                    treeList.BestFitColumns();
                    break;
                default:
                    throw new BrarovoException(Resources.BrarovoDataViewControlBestFitColumnsErrorMessage);
            }
        }

        public void PreserveExpandedNodes()
        {
            PreservedExpandedNodesIds = GetExpandedNodesId();
        }

        public void RestoreExpandedNodes()
        {
            // Before any PreserveExpandedNodes call, the empty array collapses the whole tree.
            ExpandNodesById(PreservedExpandedNodesIds ?? new Guid[] {});
        }

        protected List<Guid> GetExpandedNodesId()
        {
            // The operation visits every node through the iterator and collects the Ids of the
            // expanded ones.
            var op = new TreeListOperations.GetExpandedNodesOperation(treeList);
            treeList.NodesIterator.DoOperation(op);

            return op.ExpandedNodes;
        }

        /// <summary>
        /// In the grid, each Id is looked for by a linear scan of the data source, and the first
        /// match is selected through its row handle. Three Ids over 1000 rows can take 3000
        /// comparisons. In the tree, the found nodes are added to a cleared selection.
        /// </summary>
        protected void SetSelectedRowsById(IEnumerable<Guid> selectedRowsId)
        {
            var view = (GridView)MainView;
            var dataSource = (IList)DataSource;
            switch (DataViewState)
            {
                case BrarovoDataViewState.GridView:
                    view.ClearSelection();
                    foreach (Guid id in selectedRowsId)
                    {
                        foreach (object o in dataSource)
                            if (((IDataViewData)o).Id == id)
                            {
                                view.SelectRow(view.GetRowHandle(dataSource.IndexOf(o)));
                                break;
                            }
                    }
                    break;
                case BrarovoDataViewState.TreeList:
                    treeList.Selection.Clear();
                    foreach (Guid id in selectedRowsId)
                    {
                        TreeListNode node = treeList.FindNodeByKeyID(id);
                        if (node != null)
                            treeList.Selection.Add(node);
                    }
                    break;
            }

        }

        /// <summary>
        /// Returns Guid.Empty when nothing is focused or no record matches.
        /// </summary>
        protected Guid GetFocusedRowId()
        {
            IList dataSource = (IList)DataSource;
            GridView view = (GridView)MainView;
            switch (DataViewState)
            {
                case BrarovoDataViewState.GridView :
                    // The index is read before the handle check. A negative handle, or an index
                    // the code treats as "no data row" (past Count or int.MinValue), gives
                    // Guid.Empty.
                    int index = view.GetDataSourceRowIndex(view.FocusedRowHandle);
                    if (view.FocusedRowHandle < 0)
                        return Guid.Empty;
                    if (index >= dataSource.Count || index == int.MinValue)
                        return Guid.Empty;
                    return ((IDataViewData)dataSource[index]).Id;
                case BrarovoDataViewState.TreeList :
                    if (treeList.FocusedNode != null)
                    {
                        // The tree's Id comes from the node's "Id" column value, not from the
                        // record.
                        var idValue = treeList.FocusedNode.GetValue("Id");
                        if (idValue != null)
                            return (Guid)idValue;
                    }
                    break;
            }
            return Guid.Empty;
        }

        /// <summary>
        /// The grid scan does not stop at a match, so with duplicate Ids the last one gets the
        /// focus. An Id with no match, such as Guid.Empty, leaves the focus where it was.
        /// </summary>
        protected void SetFocusedRowById(Guid rowId)
        {
            IList dataSource = (IList)DataSource;
            GridView view = (GridView)MainView;
            switch (DataViewState)
            {
                case BrarovoDataViewState.GridView :
                    foreach (object o in dataSource)
                        if (((IDataViewData)o).Id == rowId)
                            view.FocusedRowHandle = view.GetRowHandle(dataSource.IndexOf(o));
                    break;
                case BrarovoDataViewState.TreeList :
                    TreeListNode node = treeList.FindNodeByKeyID(rowId);
                    if (node != null)
                        treeList.FocusedNode = node;
                    break;
            }
        }

        /// <summary>
        /// Collects the Ids of the selected rows or nodes for the active view.
        /// </summary>
        protected List<Guid> GetSelectedRowsId()
        {
            var lstStud = new List<Guid>();
            IList dataSource = (IList)DataSource;
            GridView view = (GridView)MainView;
            switch (DataViewState)
            {
                case BrarovoDataViewState.GridView :

                    var selection = new List<int>(view.GetSelectedRows());
                    foreach (int i in selection)
                    {
                        // Negative handles have no data row and are skipped.
                        if (i > -1)
                        {
                            int index = MainGridView.GetDataSourceRowIndex(i);
                            if (index < dataSource.Count && index != int.MinValue)
                                lstStud.Add(((IDataViewData)dataSource[index]).Id);
                        }
                    }
                    break;
                case BrarovoDataViewState.TreeList :
                    foreach (TreeListNode node in treeList.Selection)
                    {
                        var idValue = node.GetValue("Id");
                        // Nodes whose Id value is null are left out.
                        if(idValue != null)
                            lstStud.Add((Guid)idValue);
                    }
                    break;
            }
            return lstStud;
        }

        /// <summary>
        /// Each item must implement IDataViewData and goes into both the grid list and the tree
        /// copy. A bad item throws after the earlier items were added to both lists, and the
        /// refresh is then skipped.
        /// </summary>
        public virtual void AddItems(List<object> items)
        {
            IList thisDataSource = (IList)DataSource;
            IList tlDataSource = (IList)treeList.DataSource;

            foreach (object o in items)
            {
                if(!(o is IDataViewData))
                    throw new ApplicationException(Resources.BrarovoDataViewControlAddItemsErrorMessage);
                thisDataSource.Add(o);
                tlDataSource.Add(o);
            }

            RefreshDataSource();
        }

        /// <summary>
        /// Removes by the lists' own equality from both lists. For a List&lt;T&gt; or the ArrayList
        /// copy, an item that is not present is ignored. The checks behave as in AddItems.
        /// </summary>
        public virtual void DeleteItems(List<object> items)
        {
            IList thisDataSource = (IList)DataSource;
            IList tlDataSource = (IList)treeList.DataSource;
            foreach (object o in items)
            {
                if (!(o is IDataViewData))
                    throw new System.Exception(Resources.BrarovoDataViewControlAddItemsErrorMessage);
                thisDataSource.Remove(o);
                tlDataSource.Remove(o);
            }
            RefreshDataSource();
        }

        /// <summary>
        /// Builds the grid, then a tree keyed on "Id" and "ParentId", adds the tree to the controls
        /// hidden, creates the helpers and wires the handlers. Without a main view, only a bare
        /// TreeList is made and the helpers stay null.
        /// </summary>
        public void InitDataView()
        {
            if (MainView != null)
            {
                GridViewBuilder.BuildGridView((GridView) MainView);
                treeList = TreeListBuilder.BuildTreeList("Id", "ParentId", (GridView) MainView);
                treeList.Dock = DockStyle.Fill;

                if (ImageDirection == BrarovoDataViewImageDirection.Independent)
                {
                    treeList.StateImageList = treeList.SelectImageList = ((GridView) MainView).Images;
                }

                Controls.Add(treeList);
                treeList.Visible = false;

                treeList.AfterExpand += treeList_AfterExpand;

                watcher = new DataViewWatcher(this, treeList, contexMenuColumn);
                searcher = new DataViewSearcher(this, treeList);
                visibleChanger = new ItemsVisibleChanger(this, treeList);

                // Applies item visibility once, right after the helpers exist.
                visibleChanger.ChangeVisible();

                Click += BrarovoDataViewControl_Click;
                treeList.Click += treeList_Click;
                MouseWheel += BrarovoDataViewControl_MouseWheel;
                treeList.SetTabSwitchable();
            }
            else
            {
                treeList = new TreeList();
            }
        }
        
        /// <summary>
        /// Wheel events on the control drive the tree's scrolling only while the tree is shown.
        /// </summary>
        private void BrarovoDataViewControl_MouseWheel(object sender, MouseEventArgs e)
        {
            if(DataViewState == BrarovoDataViewState.TreeList)
                OnTreeListMouseWheel(sender, e);
        }

        /// <summary>
        /// По умолчанию дерево прокручивается страницами.
        /// Если пролистывать строчками, считая значение выше в 20 раз больша,
        /// то по <see cref="SystemParameters.WheelScrollLines"/> страница пролистывается слишком быстро.
        /// По этой причине была переопределена анимация при скроллинге.
        /// </summary>
        private void OnTreeListMouseWheel(object sender, MouseEventArgs e)
        {
            // A setting of -1 means the system scrolls one screen at a time, so a whole visible
            // page is used. With 3 lines, a delta of +120 moves TopVisibleNodeIndex up by 3. The
            // size of the delta is ignored, only its sign counts.
            int linesToScroll = SystemInformation.MouseWheelScrollLines;
            if (linesToScroll == -1)
            {
                linesToScroll = TreeList.ViewInfo.VisibleRowCount;
            }
            treeList.TopVisibleNodeIndex += e.Delta > 0 ? -linesToScroll : linesToScroll;
        }
        
        /// <summary>
        /// Only acts when the grid has a "Name" column with an editor. The combo items are rebuilt
        /// from the current list, with the Name as both text and value and the record's ImageIndex
        /// as the image.
        /// </summary>
        private void InitComboBoxName()
        {
            GridView view = (GridView)MainView;
            RepositoryItemImageComboBox ed = view.Columns.ColumnByFieldName("Name") == null ? null : (RepositoryItemImageComboBox)view.Columns.ColumnByFieldName("Name").ColumnEdit;
            if (ed == null)
                return;

            // BeginInit and EndInit group the clearing and refilling into one update.
            ed.BeginInit();
            ed.Items.Clear();
            IList list = (IList)DataSource;
            foreach (object o in list)
            {
                IDataViewData data = (IDataViewData)o;
                ed.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(data.Name, data.Name, data.ImageIndex));
            }
            ed.EndInit();
        }

        /// <summary>
        /// Any click focuses the node under the cursor. A right-click on a header opens the column
        /// menu. A right-click on a cell, preview or row, with ShowContextMenu set, rebuilds the
        /// menu from ContextMenuItems.
        /// </summary>
        void treeList_Click(object sender, EventArgs e)
        {
            var args = (MouseEventArgs)e;
            var hi = treeList.CalcHitInfo(args.Location);
            if (hi.Node != null)
            {
                treeList.FocusedNode = hi.Node;
            }
            if ((needContextMenuBuild) && (args.Button == MouseButtons.Right && hi.HitInfoType == HitInfoType.Column))
            {
                contexMenuColumn.Show(treeList.PointToScreen(args.Location));
            }
            if (args.Button == MouseButtons.Right && ShowContextMenu)
            {
                if (hi.HitInfoType == HitInfoType.Cell || hi.HitInfoType == HitInfoType.PreviewCell
                    || hi.HitInfoType == HitInfoType.Row)
                {
                    menu.Items.Clear();
                    foreach (ToolStripMenuItem item in ContextMenuItems)
                    {
                        // Only BrarovoToolStripMenuItem entries marked Everywhere or TreeOnly go
                        // into the tree's menu; plain entries are left out.
                        if (item is Brarovo.UI.Common.Controls.BrarovoDataView.BrarovoToolStripMenuItem)
                        {
                            BrarovoToolStripMenuItem brarovoTSMI =
                                (BrarovoToolStripMenuItem)item;
                            if (brarovoTSMI.ItemVisible == BrarovoDataViewElementVisible.Everywhere
                                || brarovoTSMI.ItemVisible == BrarovoDataViewElementVisible.TreeOnly)
                            {
                                menu.Items.Add(item);
                            }
                        }
                    }
                    RaisePopulateContextMenu(args);
                    menu.Show(this, args.Location);
                }
            }
        }

        /// <summary>
        /// A click used by the field chooser in the column panel is left alone. Otherwise a
        /// right-click on a header outside any row opens the column menu.
        /// </summary>
        void BrarovoDataViewControl_Click(object sender, EventArgs e)
        {
            var args = (MouseEventArgs)e;
            var hi = (GridHitInfo)MainView.CalcHitInfo(args.Location);
            if (IsUsedFieldChooserInColumnPanel(hi))
            {
                return;
            }
            if ((needContextMenuBuild) && (args.Button == MouseButtons.Right && hi.InColumn && !hi.InRow))
            {
                contexMenuColumn.Show(PointToScreen(args.Location));
            }
        }

        /// <summary>
        /// Runs on every expand and covers only the direct children. A child is visible only if it
        /// is marked Everywhere or TreeOnly; other records stay hidden in the tree.
        /// </summary>
        void treeList_AfterExpand(object sender, NodeEventArgs e)
        {
            foreach (TreeListNode node in e.Node.Nodes)
            {
                var o = (IDataViewData) treeList.GetDataRecordByNode(node);
                node.Visible = o.ElementVisible == BrarovoDataViewElementVisible.Everywhere || o.ElementVisible == BrarovoDataViewElementVisible.TreeOnly;
            }
        }

        /// <summary>
        /// The search overloads without a direction search forward. The ByName versions return the
        /// subscriber's result; the AllFields versions discard it.
        /// </summary>
        public bool SearchByName(string searchString)
        {
            return SearchInternal(searchString, BrarovoDataSearchType.ByName, BrarovoDataSearchDirection.Forward);
        }

        public void SearchByAllFields(string searchString)
        {
            SearchInternal(searchString, BrarovoDataSearchType.AllFields, BrarovoDataSearchDirection.Forward);
        }

        public bool SearchByName(string searchString, BrarovoDataSearchDirection direction)
        {
            return SearchInternal(searchString, BrarovoDataSearchType.ByName, direction);
        }

        public void SearchByAllFields(string searchString, BrarovoDataSearchDirection direction)
        {
            SearchInternal(searchString, BrarovoDataSearchType.AllFields, direction);
        }

        public virtual void ClearSearch()
        {
            if (OnClearSearch != null)
            {
                OnClearSearch();
            }
        }

        /// <summary>
        /// The current view state goes to the subscriber so it can search the view that is shown.
        /// </summary>
        private bool SearchInternal(string searchString, BrarovoDataSearchType searchType, BrarovoDataSearchDirection direction)
        {
            if (OnSearchData != null)
            {
                return OnSearchData(searchString, searchType, _dataViewState, direction);
            }
            return false;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The tree list is disposed here as well as the designer components.
            if (disposing && TreeList != null)
            {
                TreeList.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        #endregion
        /// <summary>
        /// The main view as a grid view; throws, like MainGridView, when it is not one.
        /// </summary>
        public GridView MainViewAsGridView
        {
            get { return MainGridView; }
        }

        /// <summary>
        /// The records of the selected rows of the view shown (grid rows or tree nodes).
        /// </summary>
        public List<T> GetSelectedRecords<T>() where T : class
        {
            // Takes the selected Ids of the active view and returns, in data source order, every
            // record of type T in DataSource whose Id is among them. A record that appears twice
            // is returned twice.
            var ids = new HashSet<Guid>(GetSelectedRowsId());
            var records = DataSource as IEnumerable;
            if (records == null)
            {
                return new List<T>();
            }
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.OfType<T>(records), record => record is IDataViewData && ids.Contains(((IDataViewData)record).Id)));
        }
    }
}
