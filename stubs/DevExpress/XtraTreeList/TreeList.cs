// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeList : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize, global::DevExpress.XtraPrinting.IPrintable
    {
        /// <summary>Layout persistence is not kept by the stand-in: saving writes nothing and restoring leaves the layout as it is.</summary>
        public void SaveLayoutToStream(System.IO.Stream stream) { }
        public void RestoreLayoutFromStream(System.IO.Stream stream) { }
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event DevExpress.XtraTreeList.CellValueChangedEventHandler CellValueChanging;
        public event global::DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;
        public event global::DevExpress.XtraTreeList.BeforeExpandEventHandler BeforeExpand;
        private global::DevExpress.XtraTreeList.TreeListViewInfo viewInfoValue;
        public global::DevExpress.XtraTreeList.TreeListViewInfo ViewInfo { get => viewInfoValue ?? (viewInfoValue = new global::DevExpress.XtraTreeList.TreeListViewInfo()); set => viewInfoValue = value; }
        public void BestFitColumns() { }
        private global::DevExpress.XtraTreeList.TreeListOptionsDragAndDrop optionsDragAndDropValue;
        public global::DevExpress.XtraTreeList.TreeListOptionsDragAndDrop OptionsDragAndDrop { get => optionsDragAndDropValue ?? (optionsDragAndDropValue = new global::DevExpress.XtraTreeList.TreeListOptionsDragAndDrop()); set => optionsDragAndDropValue = value; }
        public int FixedLineWidth { get; set; }
        public object ActiveEditor { get; set; }
        public int TopVisibleNodeIndex { get; set; }
        public global::DevExpress.Utils.ToolTipController GetToolTipController() { return toolTipController ?? (toolTipController = new global::DevExpress.Utils.ToolTipController()); }
        private global::DevExpress.Utils.ToolTipController toolTipController;
        public void ClearSorting() { }
        public void MakeNodeVisible(global::DevExpress.XtraTreeList.Nodes.TreeListNode node) { }
        public void EndSort() { }
        public void BeginSort() { }
        public event global::DevExpress.XtraTreeList.BeforeDragNodeEventHandler BeforeDragNode;
        public event global::DevExpress.XtraTreeList.CompareNodeValuesEventHandler CompareNodeValues;
        public void LayoutChanged() { }
        private global::DevExpress.XtraTreeList.TreeListNodesIterator nodesIteratorValue;
        public global::DevExpress.XtraTreeList.TreeListNodesIterator NodesIterator { get => nodesIteratorValue ?? (nodesIteratorValue = new global::DevExpress.XtraTreeList.TreeListNodesIterator(this)); set => nodesIteratorValue = value; }
        /// <summary>
        /// What lies under a point: a header row (ColumnPanelRowHeight, 20 when unset), then the shown
        /// nodes one below the other (20 each); across a row: the level indent (18 a
        /// level), the select image and state image (16 each, when their lists are set), then the
        /// visible columns side by side by their widths (75 when unset).
        /// </summary>
        public global::DevExpress.XtraTreeList.TreeListHitInfo CalcHitInfo(global::System.Drawing.Point pointClient)
        {
            var header = ColumnPanelRowHeight > 0 ? ColumnPanelRowHeight : 20;
            const int height = 20;
            var info = new global::DevExpress.XtraTreeList.TreeListHitInfo { HitInfoType = global::DevExpress.XtraTreeList.HitInfoType.Empty };
            var shown = GetNodeList().FindAll(n => n.Visible && (n.ParentNode == null || IsShown(n.ParentNode)));
            var index = pointClient.Y < header ? -1 : (pointClient.Y - header) / height;
            if (pointClient.Y >= header && index < shown.Count) info.Node = shown[index];
            var left = info.Node == null ? 0 : info.Node.Level * 18;
            if (info.Node != null && pointClient.X < left) return info;
            if (info.Node != null && SelectImageList != null)
            {
                if (pointClient.X < left + 16) { info.HitInfoType = global::DevExpress.XtraTreeList.HitInfoType.SelectImage; return info; }
                left += 16;
            }
            if (info.Node != null && StateImageList != null)
            {
                if (pointClient.X < left + 16) { info.HitInfoType = global::DevExpress.XtraTreeList.HitInfoType.StateImage; return info; }
                left += 16;
            }
            var columns = Columns.FindAll(c => c.Visible);
            columns.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            foreach (var column in columns)
            {
                var width = column.Width > 0 ? column.Width : 75;
                if (pointClient.X >= left && pointClient.X < left + width) { info.Column = column; break; }
                left += width;
            }
            if (pointClient.Y >= 0 && pointClient.Y < header) info.HitInfoType = info.Column != null ? global::DevExpress.XtraTreeList.HitInfoType.Column : info.HitInfoType;
            else if (info.Node != null) info.HitInfoType = info.Column != null ? global::DevExpress.XtraTreeList.HitInfoType.Cell : global::DevExpress.XtraTreeList.HitInfoType.Row;
            else if (pointClient.Y >= header) info.HitInfoType = global::DevExpress.XtraTreeList.HitInfoType.EmptyRow;
            return info;
        }
        private static bool IsShown(global::DevExpress.XtraTreeList.Nodes.TreeListNode node) => node.Visible && node.Expanded && (node.ParentNode == null || IsShown(node.ParentNode));
        public event DevExpress.XtraTreeList.GetStateImageEventHandler GetStateImage;
        public object StateImageList { get; set; }
        public event global::DevExpress.XtraTreeList.CustomColumnDataEventHandler CustomUnboundColumnData;
        public global::DevExpress.XtraTreeList.TreeListOptionsPrint OptionsPrint { get; set; } = new global::DevExpress.XtraTreeList.TreeListOptionsPrint();
        public void ExpandToLevel(int @int) { }
        public void SetTabSwitchable() { }
        public object SelectImageList { get; set; }
        private global::DevExpress.XtraTreeList.TreeListFormatConditions formatConditionsValue;
        public global::DevExpress.XtraTreeList.TreeListFormatConditions FormatConditions { get => formatConditionsValue ?? (formatConditionsValue = new global::DevExpress.XtraTreeList.TreeListFormatConditions()); set => formatConditionsValue = value; }
        public event DevExpress.XtraTreeList.NodeEventHandler AfterCheckNode;
        public System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode> GetAllCheckedNodes()
        {
            var result = new System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode>();
            void Walk(global::DevExpress.XtraTreeList.Nodes.TreeListNodes nodes)
            {
                foreach (var node in nodes)
                {
                    if (node.CheckState == global::System.Windows.Forms.CheckState.Checked) result.Add(node);
                    Walk(node.Nodes);
                }
            }
            Walk(Nodes);
            return result;
        }
        public event global::DevExpress.XtraTreeList.CellValueChangedEventHandler CellValueChanged;
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeelValue;
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get => lookAndFeelValue ?? (lookAndFeelValue = new global::DevExpress.LookAndFeel.UserLookAndFeel()); set => lookAndFeelValue = value; }
        public event global::System.EventHandler SelectionChanged;
        public event global::DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public void SelectNode(global::DevExpress.XtraTreeList.Nodes.TreeListNode rootNode) { }
        public void FilterNodes() { }
        public string ImageIndexFieldName { get; set; }
        public event global::DevExpress.XtraTreeList.FilterNodeEventHandler FilterNode;
        public event global::DevExpress.XtraTreeList.NodeEventHandler AfterCollapse;
        public event global::DevExpress.XtraTreeList.NodeEventHandler AfterExpand;
        private global::DevExpress.XtraTreeList.TreeListOptionsFind optionsFindValue;
        public global::DevExpress.XtraTreeList.TreeListOptionsFind OptionsFind { get => optionsFindValue ?? (optionsFindValue = new global::DevExpress.XtraTreeList.TreeListOptionsFind()); set => optionsFindValue = value; }
        private global::DevExpress.XtraTreeList.TreeListOptionsFilter optionsFilterValue;
        public global::DevExpress.XtraTreeList.TreeListOptionsFilter OptionsFilter { get => optionsFilterValue ?? (optionsFilterValue = new global::DevExpress.XtraTreeList.TreeListOptionsFilter()); set => optionsFilterValue = value; }
        private global::DevExpress.XtraTreeList.TreeListAppearanceCollection appearanceLazy;
        public global::DevExpress.XtraTreeList.TreeListAppearanceCollection Appearance { get => appearanceLazy ?? (appearanceLazy = new global::DevExpress.XtraTreeList.TreeListAppearanceCollection()); set => appearanceLazy = value; }
        /// <summary>The text typed in the find panel; empty when nothing is searched.</summary>
        public string FindFilterText { get; set; } = string.Empty;
        public void CollapseAll() { }
        public event DevExpress.XtraTreeList.PopupMenuShowingEventHandler PopupMenuShowing;
        public event DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler CustomDrawColumnHeader;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event DevExpress.XtraTreeList.BeforeCollapseEventHandler BeforeCollapse;
        public event DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public global::DevExpress.XtraTreeList.TreeListOptionsSelection OptionsSelection { get; set; } = new global::DevExpress.XtraTreeList.TreeListOptionsSelection();
        public global::DevExpress.XtraTreeList.TreeListOptionsMenu OptionsMenu { get; set; } = new global::DevExpress.XtraTreeList.TreeListOptionsMenu();
        private global::DevExpress.XtraTreeList.TreeListOptionsCustomization optionsCustomizationValue;
        public global::DevExpress.XtraTreeList.TreeListOptionsCustomization OptionsCustomization { get => optionsCustomizationValue ?? (optionsCustomizationValue = new global::DevExpress.XtraTreeList.TreeListOptionsCustomization()); set => optionsCustomizationValue = value; }
        public global::DevExpress.XtraTreeList.TreeListOptionsBehavior OptionsBehavior { get; set; } = new global::DevExpress.XtraTreeList.TreeListOptionsBehavior();
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public void PostEditor() { }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn FocusedColumn { get; set; }
        public global::DevExpress.XtraTreeList.TreeListMultiSelection Selection { get; set; } = new global::DevExpress.XtraTreeList.TreeListMultiSelection();
        public void EndInit() { }
        public event System.EventHandler NodesReloaded;
        public global::DevExpress.XtraTreeList.TreeListOptionsView OptionsView { get; set; } = new global::DevExpress.XtraTreeList.TreeListOptionsView();
        public void BeginInit() { }
        public event global::System.ComponentModel.CancelEventHandler ShowingEditor;
        public event global::DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItemsValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get => repositoryItemsValue ?? (repositoryItemsValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemCollection()); set => repositoryItemsValue = value; }
        public string ParentFieldName { get; set; }
        public string KeyFieldName { get; set; }
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public bool IsCellSelected(object node, global::DevExpress.XtraTreeList.Columns.TreeListColumn columnStatus) { return default; }
        public event global::DevExpress.XtraTreeList.NodeChangedEventHandler NodeChanged;
        private global::DevExpress.XtraTreeList.TreeListPrintAppearanceCollection appearancePrintLazy;
        public global::DevExpress.XtraTreeList.TreeListPrintAppearanceCollection AppearancePrint { get => appearancePrintLazy ?? (appearancePrintLazy = new global::DevExpress.XtraTreeList.TreeListPrintAppearanceCollection()); set => appearancePrintLazy = value; }
        public event DevExpress.XtraTreeList.GetNodeDisplayValueEventHandler GetNodeDisplayValue;
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        private readonly System.Windows.Forms.TreeView view = new System.Windows.Forms.TreeView { Dock = System.Windows.Forms.DockStyle.Fill, HideSelection = false };
        private global::DevExpress.XtraTreeList.Nodes.TreeListNode focusedNode;
        private object dataSource;
        private int loadCount;
        private bool showing;

        public TreeList()
        {
            Nodes = new global::DevExpress.XtraTreeList.Nodes.TreeListNodes(this, null);
            view.AfterSelect += (s, e) => { if (!showing) FocusedNode = e.Node?.Tag as global::DevExpress.XtraTreeList.Nodes.TreeListNode; };
            Controls.Add(view);
        }

        public event DevExpress.XtraTreeList.FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event global::DevExpress.XtraTreeList.NodeEventHandler AfterFocusNode;
        public event global::DevExpress.XtraTreeList.BeforeFocusNodeEventHandler BeforeFocusNode;

        public global::DevExpress.XtraTreeList.Nodes.TreeListNodes Nodes { get; }

        public global::DevExpress.XtraTreeList.Columns.TreeListColumnCollection Columns { get; } = new global::DevExpress.XtraTreeList.Columns.TreeListColumnCollection();

        public global::DevExpress.XtraTreeList.Nodes.TreeListNode FocusedNode
        {
            get => focusedNode;
            set
            {
                if (focusedNode == value) return;
                var old = focusedNode;
                focusedNode = value;
                FocusedNodeChanged?.Invoke(this, new global::DevExpress.XtraTreeList.FocusedNodeChangedEventArgs(old, value));
                AfterFocusNode?.Invoke(this, new global::DevExpress.XtraTreeList.NodeEventArgs { Node = value });
            }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        /// <summary>Builds the nodes from the data source: a node a row, put under the row whose key is its parent value.</summary>
        public void RefreshDataSource()
        {
            if (dataSource == null) return;
            var rows = dataSource is System.ComponentModel.IListSource source ? source.GetList() : dataSource as System.Collections.IEnumerable;
            if (rows == null) return;
            BeginUnboundLoad();
            Nodes.Clear();
            var byKey = new System.Collections.Generic.Dictionary<object, global::DevExpress.XtraTreeList.Nodes.TreeListNode>();
            var all = new System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode>();
            foreach (var row in rows)
            {
                var node = new global::DevExpress.XtraTreeList.Nodes.TreeListNode { Row = row };
                foreach (System.ComponentModel.PropertyDescriptor property in System.ComponentModel.TypeDescriptor.GetProperties(row)) node[property.Name] = property.GetValue(row);
                var key = string.IsNullOrEmpty(KeyFieldName) ? null : node[KeyFieldName];
                if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
                all.Add(node);
            }
            foreach (var node in all)
            {
                var parentKey = string.IsNullOrEmpty(ParentFieldName) ? null : node[ParentFieldName];
                if (parentKey != null && byKey.TryGetValue(parentKey, out var parent) && parent != node) parent.Nodes.Add(node);
                else Nodes.Add(node);
            }
            EndUnboundLoad();
        }

        public global::DevExpress.XtraTreeList.Nodes.TreeListNode AppendNode(object[] nodeData, global::DevExpress.XtraTreeList.Nodes.TreeListNode parentNode, global::System.Windows.Forms.CheckState checkState)
        {
            var node = AppendNode(nodeData, parentNode);
            node.CheckState = checkState;
            return node;
        }

        public global::DevExpress.XtraTreeList.Nodes.TreeListNode AppendNode(object nodeData, global::DevExpress.XtraTreeList.Nodes.TreeListNode parentNode)
        {
            var node = new global::DevExpress.XtraTreeList.Nodes.TreeListNode();
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length && i < Columns.Count; i++) node[Columns[i]] = values[i];
            (parentNode?.Nodes ?? Nodes).Add(node);
            ShowNodes();
            return node;
        }

        public void DeleteNode(global::DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            (node?.ParentNode?.Nodes ?? Nodes).Remove(node);
            if (FocusedNode == node) FocusedNode = null;
            ShowNodes();
        }

        public void ClearNodes()
        {
            Nodes.Clear();
            FocusedNode = null;
            ShowNodes();
        }

        public void SetFocusedNode(global::DevExpress.XtraTreeList.Nodes.TreeListNode node) => FocusedNode = node;

        public object GetDataRecordByNode(global::DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            if (node == null || node.Row != null) return node?.Row;
            var values = new System.Collections.ArrayList();
            foreach (var column in Columns) values.Add(node[column]);
            return values;
        }

        public System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode> GetNodeList()
        {
            var list = new System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode>();
            void Walk(global::DevExpress.XtraTreeList.Nodes.TreeListNodes nodes)
            {
                foreach (var node in nodes)
                {
                    list.Add(node);
                    Walk(node.Nodes);
                }
            }
            Walk(Nodes);
            return list;
        }

        public global::DevExpress.XtraTreeList.Nodes.TreeListNode FindNodeByKeyID(object keyId) => GetNodeList().Find(n => Equals(n[KeyFieldName ?? string.Empty], keyId));
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode FindNodeByFieldValue(string fieldName, object value) => GetNodeList().Find(n => Equals(n[fieldName], value));
        public int GetVisibleIndexByNode(global::DevExpress.XtraTreeList.Nodes.TreeListNode node) => GetNodeList().FindAll(n => n.Visible).IndexOf(node);

        public global::DevExpress.XtraTreeList.Nodes.TreeListNode GetNodeByVisibleIndex(int index)
        {
            var nodes = GetNodeList().FindAll(n => n.Visible);
            return index >= 0 && index < nodes.Count ? nodes[index] : null;
        }

        public void ExpandAll()
        {
            foreach (var node in GetNodeList()) node.Expanded = true;
            ShowNodes();
        }

        public void BeginUnboundLoad() => loadCount++;

        public void EndUnboundLoad()
        {
            if (loadCount > 0) loadCount--;
            ShowNodes();
        }

        /// <summary>Shows the nodes in the tree view, each with the value of the first visible column.</summary>
        private void ShowNodes()
        {
            if (loadCount > 0) return;
            showing = true;
            try
            {
                var first = Columns.Find(c => c.Visible) ?? (Columns.Count > 0 ? Columns[0] : null);
                view.BeginUpdate();
                view.Nodes.Clear();
                void Add(System.Windows.Forms.TreeNodeCollection target, global::DevExpress.XtraTreeList.Nodes.TreeListNodes nodes)
                {
                    foreach (var node in nodes)
                    {
                        var item = target.Add(System.Convert.ToString(first == null ? null : node[first]));
                        item.Tag = node;
                        Add(item.Nodes, node.Nodes);
                        if (node.Expanded) item.Expand();
                    }
                }
                Add(view.Nodes, Nodes);
                view.EndUpdate();
            }
            finally { showing = false; }
        }
        public int ColumnPanelRowHeight { get; set; }
        public int HorzScrollStep { get; set; }
        public event System.EventHandler EndSorting;
        public event global::DevExpress.XtraTreeList.ColumnChangedEventHandler ColumnWidthChanged;
        public event global::DevExpress.XtraTreeList.ColumnChangedEventHandler ColumnChanged;
    }
}
