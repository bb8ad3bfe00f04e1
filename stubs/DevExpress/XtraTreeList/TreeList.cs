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
        /// <summary>The editor open in the focused cell, or null.</summary>
        public object ActiveEditor { get; set; }
        public int TopVisibleNodeIndex { get; set; }
        public global::DevExpress.Utils.ToolTipController GetToolTipController() { return toolTipController ?? (toolTipController = new global::DevExpress.Utils.ToolTipController()); }
        private global::DevExpress.Utils.ToolTipController toolTipController;
        public void ClearSorting() { }
        /// <summary>Expands the node's parents and scrolls to it.</summary>
        public void MakeNodeVisible(global::DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            for (var parent = node?.ParentNode; parent != null; parent = parent.ParentNode) parent.Expanded = true;
            EnsureShown();
            var row = shownNodes.IndexOf(node);
            if (row >= 0 && (row < table.FirstDisplayedScrollingRowIndex || row >= table.FirstDisplayedScrollingRowIndex + table.DisplayedRowCount(false))) table.FirstDisplayedScrollingRowIndex = row;
        }
        /// <summary>The nodes are laid out anew: a node built from a data source row shows the row's current values.</summary>
        public void EndSort()
        {
            foreach (var node in GetNodeList()) if (node.Row != null) ReadRow(node);
        }
        public void BeginSort() { }
        public event global::DevExpress.XtraTreeList.BeforeDragNodeEventHandler BeforeDragNode;
        public event global::DevExpress.XtraTreeList.CompareNodeValuesEventHandler CompareNodeValues;
        /// <summary>The tree is drawn again: the nodes of the bound rows show the rows' values as they are now.</summary>
        public void LayoutChanged()
        {
            foreach (var node in GetNodeList().FindAll(n => n.Row != null)) ReadRow(node);
            ShowNodes();
        }
        private global::DevExpress.XtraTreeList.TreeListNodesIterator nodesIteratorValue;
        public global::DevExpress.XtraTreeList.TreeListNodesIterator NodesIterator { get => nodesIteratorValue ?? (nodesIteratorValue = new global::DevExpress.XtraTreeList.TreeListNodesIterator(this)); set => nodesIteratorValue = value; }
        /// <summary>
        /// What lies under a point, as the tree shows it: the header row, then the shown nodes one below the
        /// other from the top one shown; across a row: the level indent (18 a level), the check box, the
        /// select image and the state image (16 each, when shown), then the columns side by side by their
        /// widths, the first beginning with the node's expand button (16) when the node has children.
        /// </summary>
        public global::DevExpress.XtraTreeList.TreeListHitInfo CalcHitInfo(global::System.Drawing.Point pointClient)
        {
            EnsureShown();
            var info = new global::DevExpress.XtraTreeList.TreeListHitInfo { HitInfoType = global::DevExpress.XtraTreeList.HitInfoType.Empty };
            var index = table.ColumnAt(pointClient.X - table.Left);
            info.Column = index >= 0 && index < shownColumns.Count ? shownColumns[index] : null;
            var y = pointClient.Y - table.Top;
            if (table.ColumnHeadersVisible && y >= 0 && y < table.ColumnHeadersHeight)
            {
                if (info.Column != null) info.HitInfoType = global::DevExpress.XtraTreeList.HitInfoType.Column;
                return info;
            }
            var row = y < 0 ? -1 : table.RowAt(y);
            if (row < 0 || row >= shownNodes.Count)
            {
                info.Column = null;
                if (y >= table.RowsTop && y < table.Height) info.HitInfoType = global::DevExpress.XtraTreeList.HitInfoType.EmptyRow;
                return info;
            }
            info.Node = shownNodes[row];
            info.HitInfoType = info.Column != null ? global::DevExpress.XtraTreeList.HitInfoType.Cell : global::DevExpress.XtraTreeList.HitInfoType.Row;
            if (index != 0) return info;
            var x = pointClient.X - table.Left - table.CellBounds(row, 0).X;
            var left = info.Node.Level * 18;
            if (x < left) { info.HitInfoType = global::DevExpress.XtraTreeList.HitInfoType.Empty; info.Column = null; return info; }
            foreach (var part in new[] { OptionsView.ShowCheckBoxes ? global::DevExpress.XtraTreeList.HitInfoType.CheckBox : global::DevExpress.XtraTreeList.HitInfoType.Empty,
                SelectImageList != null ? global::DevExpress.XtraTreeList.HitInfoType.SelectImage : global::DevExpress.XtraTreeList.HitInfoType.Empty,
                StateImageList != null ? global::DevExpress.XtraTreeList.HitInfoType.StateImage : global::DevExpress.XtraTreeList.HitInfoType.Empty })
            {
                if (part == global::DevExpress.XtraTreeList.HitInfoType.Empty) continue;
                if (x < left + 16) { info.HitInfoType = part; info.Column = null; return info; }
                left += 16;
            }
            if (x < left + 16 && info.Node.HasChildren) { info.HitInfoType = global::DevExpress.XtraTreeList.HitInfoType.Button; info.Column = null; }
            return info;
        }

        /// <summary>Where a node's first cell shows its value: after the level indent, the check box, the images and the expand button.</summary>
        private int Indent(global::DevExpress.XtraTreeList.Nodes.TreeListNode node) => node.Level * 18 + (OptionsView.ShowCheckBoxes ? 16 : 0) + (SelectImageList != null ? 16 : 0) + (StateImageList != null ? 16 : 0) + 16;

        public event DevExpress.XtraTreeList.GetStateImageEventHandler GetStateImage;
        public object StateImageList { get; set; }
        public event global::DevExpress.XtraTreeList.CustomColumnDataEventHandler CustomUnboundColumnData;
        public global::DevExpress.XtraTreeList.TreeListOptionsPrint OptionsPrint { get; set; } = new global::DevExpress.XtraTreeList.TreeListOptionsPrint();
        /// <summary>Expands the nodes above the level and collapses the others.</summary>
        public void ExpandToLevel(int level)
        {
            foreach (var node in GetNodeList()) node.Expanded = node.Level < level;
        }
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
        /// <summary>Makes the node the selection.</summary>
        public void SelectNode(global::DevExpress.XtraTreeList.Nodes.TreeListNode rootNode)
        {
            Selection.Clear();
            if (rootNode != null) Selection.Add(rootNode);
            ShowSelection();
            SelectionChanged?.Invoke(this, global::System.EventArgs.Empty);
        }
        /// <summary>
        /// Filters the nodes: each is shown as far as the tree's own filter goes (the stand-in keeps no filter
        /// criteria, so every node passes it), then FilterNode may hide or show it; only the nodes left visible are shown.
        /// </summary>
        public void FilterNodes()
        {
            foreach (var node in GetNodeList())
            {
                node.Visible = true;
                FilterNode?.Invoke(this, new global::DevExpress.XtraTreeList.FilterNodeEventArgs { Node = node });
            }
            ShowNodes();
        }
        public string ImageIndexFieldName { get; set; } = "ImageIndex";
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
        public void CollapseAll()
        {
            foreach (var node in GetNodeList()) node.Expanded = false;
        }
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
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn focusedColumn;
        /// <summary>The focused cell's column; moving to another column posts the open editor's value first.</summary>
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn FocusedColumn
        {
            get => focusedColumn;
            set
            {
                if (focusedColumn == value) return;
                CloseEditor();
                focusedColumn = value;
                ShowFocus();
            }
        }
        public global::DevExpress.XtraTreeList.TreeListMultiSelection Selection { get; set; } = new global::DevExpress.XtraTreeList.TreeListMultiSelection();
        public void EndInit() { }
        public event System.EventHandler NodesReloaded;
        public global::DevExpress.XtraTreeList.TreeListOptionsView OptionsView { get; set; } = new global::DevExpress.XtraTreeList.TreeListOptionsView();
        public void BeginInit() { }
        public event global::System.ComponentModel.CancelEventHandler ShowingEditor;
        public event global::DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItemsValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get => repositoryItemsValue ?? (repositoryItemsValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemCollection()); set => repositoryItemsValue = value; }
        public string ParentFieldName { get; set; } = "ParentID";
        public string KeyFieldName { get; set; } = "ID";
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public bool IsCellSelected(object node, global::DevExpress.XtraTreeList.Columns.TreeListColumn columnStatus) { return default; }
        public event global::DevExpress.XtraTreeList.NodeChangedEventHandler NodeChanged;
        private global::DevExpress.XtraTreeList.TreeListPrintAppearanceCollection appearancePrintLazy;
        public global::DevExpress.XtraTreeList.TreeListPrintAppearanceCollection AppearancePrint { get => appearancePrintLazy ?? (appearancePrintLazy = new global::DevExpress.XtraTreeList.TreeListPrintAppearanceCollection()); set => appearancePrintLazy = value; }
        public event DevExpress.XtraTreeList.GetNodeDisplayValueEventHandler GetNodeDisplayValue;
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        private readonly global::DevExpress.Utils.InPlaceTable table = new global::DevExpress.Utils.InPlaceTable();
        private readonly global::DevExpress.Utils.InPlaceEditor editing;
        private global::DevExpress.XtraTreeList.Nodes.TreeListNode focusedNode;
        private object dataSource;
        private int loadCount;
        private bool showing;
        private bool dirty;
        private bool downOnFocusedNode;
        private System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode> shownNodes = new System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode>();
        private System.Collections.Generic.List<global::DevExpress.XtraTreeList.Columns.TreeListColumn> shownColumns = new System.Collections.Generic.List<global::DevExpress.XtraTreeList.Columns.TreeListColumn>();
        private global::DevExpress.XtraTreeList.Nodes.TreeListNode editingNode;
        private global::DevExpress.XtraTreeList.Columns.TreeListColumn editingColumn;

        public TreeList()
        {
            Nodes = new global::DevExpress.XtraTreeList.Nodes.TreeListNodes(this, null);
            editing = new global::DevExpress.Utils.InPlaceEditor(this);
            table.CurrentCellChanged += (s, e) =>
            {
                if (showing || table.CurrentCell == null || table.CurrentCell.RowIndex >= shownNodes.Count) return;
                var row = table.CurrentCell.RowIndex;
                FocusedNode = shownNodes[row];
                if (table.CurrentCell.ColumnIndex < shownColumns.Count) FocusedColumn = shownColumns[table.CurrentCell.ColumnIndex];
                if (FocusedNode != shownNodes[row]) ShowFocus();
                else if (!OptionsSelection.MultiSelect && (Selection.Count != 1 || Selection[0] != FocusedNode)) SelectNode(FocusedNode);
            };
            table.SelectionChanged += (s, e) =>
            {
                if (showing || !table.MultiSelect) return;
                var selected = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<System.Windows.Forms.DataGridViewRow>(table.SelectedRows), r => shownNodes[r.Index]));
                if (selected.Count == Selection.Count && System.Linq.Enumerable.All(selected, Selection.Contains)) return;
                Selection.Clear();
                Selection.AddRange(System.Linq.Enumerable.OrderBy(selected, shownNodes.IndexOf));
                SelectionChanged?.Invoke(this, global::System.EventArgs.Empty);
            };
            table.CellPainting += PaintTreeCell;
            table.BeforeMouseDown += TableMouseDown;
            table.MouseUp += (s, e) =>
            {
                OnMouseUp(ToTree(e));
                EndDrag(ToTree(e));
                if (e.Button == System.Windows.Forms.MouseButtons.Right) PopupMenuShowing?.Invoke(this, new global::DevExpress.XtraTreeList.PopupMenuShowingEventArgs { Point = ToTree(e).Location });
            };
            table.MouseClick += TableMouseClick;
            table.MouseDoubleClick += (s, e) =>
            {
                var point = ToTree(e);
                OnDoubleClick(point);
                OnMouseDoubleClick(point);
                var hit = CalcHitInfo(point.Location);
                if (e.Button == System.Windows.Forms.MouseButtons.Left && OptionsBehavior.AllowExpandOnDblClick && hit.Node != null && hit.Node.HasChildren
                    && (hit.HitInfoType == global::DevExpress.XtraTreeList.HitInfoType.Cell || hit.HitInfoType == global::DevExpress.XtraTreeList.HitInfoType.Row) && ActiveEditor == null)
                    hit.Node.Expanded = !hit.Node.Expanded;
            };
            table.MouseMove += (s, e) =>
            {
                OnMouseMove(ToTree(e));
                Drag(ToTree(e));
            };
            table.MouseWheel += (s, e) => OnMouseWheel(ToTree(e));
            table.Scroll += (s, e) => CloseEditor();
            table.BeforeKeyDown += (s, e) => RowsKeyDown(e);
            table.BeforeKeyPress += (s, e) => RowsKeyPress(e);
            table.BeforeKeyUp += (s, e) => OnKeyUp(e);
            editing.KeyDown += (s, e) => EditorKeyDown(e);
            editing.KeyPress += (s, e) => OnKeyPress(e);
            editing.KeyUp += (s, e) => OnKeyUp(e);
            editing.FocusLeft += (s, e) => CloseEditor();
            Controls.Add(table);
        }

        private System.Windows.Forms.MouseEventArgs ToTree(System.Windows.Forms.MouseEventArgs e) =>
            new global::DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, e.X + table.Left, e.Y + table.Top, e.Delta);

        protected override void OnContextMenuStripChanged(global::System.EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            table.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnHandleCreated(global::System.EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureShown();
        }

        private void TableMouseDown(object sender, System.Windows.Forms.HandledMouseEventArgs e)
        {
            EnsureShown();
            var row = table.RowAt(e.Y);
            downOnFocusedNode = row >= 0 && row < shownNodes.Count && shownNodes[row] == FocusedNode;
            CloseEditor();
            if (ActiveEditor != null) { e.Handled = true; return; }
            var point = ToTree(e);
            OnMouseDown(point);
            var hit = CalcHitInfo(point.Location);
            dragNode = e.Button == System.Windows.Forms.MouseButtons.Left && OptionsDragAndDrop.DragNodesMode != global::DevExpress.XtraTreeList.DragNodesMode.None ? hit.Node : null;
            dragFrom = point.Location;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right click focuses the node only when the options say so; the table does no more with it.
                if (OptionsSelection.SelectNodesOnRightClick && hit.Node != null) FocusedNode = hit.Node;
                e.Handled = true;
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Left && hit.HitInfoType == global::DevExpress.XtraTreeList.HitInfoType.Button)
            {
                hit.Node.Expanded = !hit.Node.Expanded;
                e.Handled = true;
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Left && hit.HitInfoType == global::DevExpress.XtraTreeList.HitInfoType.CheckBox)
            {
                FocusedNode = hit.Node;
                ToggleCheck(hit.Node);
                e.Handled = true;
            }
        }

        /// <summary>The node pressed where the tree lets its nodes be dragged, the point pressed, and whether the node is being dragged.</summary>
        private global::DevExpress.XtraTreeList.Nodes.TreeListNode dragNode;
        private System.Drawing.Point dragFrom;
        private bool dragging;

        /// <summary>
        /// A pressed node moved past the drag distance is dragged where BeforeDragNode lets it: the tree hears DragOver
        /// (with the node as the data, the point on the screen) as the pointer moves.
        /// </summary>
        private void Drag(System.Windows.Forms.MouseEventArgs e)
        {
            if (dragNode == null || e.Button != System.Windows.Forms.MouseButtons.Left) return;
            if (!dragging)
            {
                var size = System.Windows.Forms.SystemInformation.DragSize;
                if (System.Math.Abs(e.X - dragFrom.X) <= size.Width / 2 && System.Math.Abs(e.Y - dragFrom.Y) <= size.Height / 2) return;
                var before = new global::DevExpress.XtraTreeList.BeforeDragNodeEventArgs { Node = dragNode, CanDrag = true };
                BeforeDragNode?.Invoke(this, before);
                if (!before.CanDrag) { dragNode = null; return; }
                dragging = true;
            }
            OnDragOver(DragArgs(dragNode, e.Location));
        }

        /// <summary>A drag let go over the tree, where DragOver allowed an effect, is dropped there: the tree hears DragDrop.</summary>
        private void EndDrag(System.Windows.Forms.MouseEventArgs e)
        {
            var node = dragging ? dragNode : null;
            dragNode = null;
            dragging = false;
            if (node == null || !ClientRectangle.Contains(e.Location)) return;
            var args = DragArgs(node, e.Location);
            OnDragOver(args);
            if (args.Effect != System.Windows.Forms.DragDropEffects.None) OnDragDrop(args);
        }

        private System.Windows.Forms.DragEventArgs DragArgs(global::DevExpress.XtraTreeList.Nodes.TreeListNode node, System.Drawing.Point point)
        {
            var screen = PointToScreen(point);
            return new System.Windows.Forms.DragEventArgs(new System.Windows.Forms.DataObject(node), 1, screen.X, screen.Y, System.Windows.Forms.DragDropEffects.Move, System.Windows.Forms.DragDropEffects.None);
        }

        private void TableMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var point = ToTree(e);
            OnClick(point);
            OnMouseClick(point);
            // A left click on a cell of the focused node edits it: a check box toggles at once, another cell opens its editor.
            var hit = CalcHitInfo(point.Location);
            if (e.Button != System.Windows.Forms.MouseButtons.Left || ModifierKeys != System.Windows.Forms.Keys.None || hit.HitInfoType != global::DevExpress.XtraTreeList.HitInfoType.Cell || hit.Node != FocusedNode) return;
            FocusedColumn = hit.Column;
            if (IsCheckColumn(hit.Column)) ToggleCellCheck();
            else if (downOnFocusedNode) ShowEditor();
        }

        /// <summary>A key pressed on the nodes: the tree's; then Enter and F2 open the focused cell's editor, Space ticks the node's check box, plus and minus (Right and Left on the first column) expand and collapse the node.</summary>
        private void RowsKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            EnsureShown();
            OnKeyDown(e);
            var node = FocusedNode;
            if (e.Handled || node == null) return;
            var first = FocusedColumn == null || shownColumns.IndexOf(FocusedColumn) <= 0;
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Enter:
                case System.Windows.Forms.Keys.F2:
                    if (IsCheckColumn(FocusedColumn)) ToggleCellCheck(); else ShowEditor();
                    break;
                case System.Windows.Forms.Keys.Space:
                    if (OptionsView.ShowCheckBoxes && e.Modifiers == System.Windows.Forms.Keys.None) ToggleCheck(node);
                    else if (IsCheckColumn(FocusedColumn)) ToggleCellCheck();
                    else return;
                    break;
                case System.Windows.Forms.Keys.Add:
                case System.Windows.Forms.Keys.Right when first && node.HasChildren && !node.Expanded:
                    node.Expanded = true;
                    break;
                case System.Windows.Forms.Keys.Subtract:
                case System.Windows.Forms.Keys.Left when first && node.Expanded:
                    node.Expanded = false;
                    break;
                default: return;
            }
            e.Handled = true;
        }

        /// <summary>A character typed on the nodes: the tree's; a printable one opens the focused cell's editor with it.</summary>
        private void RowsKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || e.KeyChar == ' ' || e.KeyChar == '+' || e.KeyChar == '-' || ModifierKeys == System.Windows.Forms.Keys.Control || IsCheckColumn(FocusedColumn)) return;
            ShowEditor();
            if (!(ActiveEditor is global::DevExpress.XtraEditors.BaseEdit editor)) return;
            foreach (var box in System.Linq.Enumerable.OfType<System.Windows.Forms.TextBoxBase>(editor.Controls))
            {
                box.Text = e.KeyChar.ToString();
                box.SelectionStart = box.TextLength;
            }
            e.Handled = true;
        }

        /// <summary>A key pressed in the open editor: the tree's; then Enter posts and closes it, Escape closes it unposted, Tab and Up/Down post and move on.</summary>
        private void EditorKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || ActiveEditor == null) return;
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Enter: CloseEditor(); break;
                case System.Windows.Forms.Keys.Escape: HideEditor(); break;
                case System.Windows.Forms.Keys.Tab:
                    var next = shownColumns.IndexOf(FocusedColumn) + (e.Shift ? -1 : 1);
                    CloseEditor();
                    if (ActiveEditor == null && next >= 0 && next < shownColumns.Count) FocusedColumn = shownColumns[next];
                    break;
                case System.Windows.Forms.Keys.Up:
                case System.Windows.Forms.Keys.Down:
                    var row = shownNodes.IndexOf(FocusedNode) + (e.KeyCode == System.Windows.Forms.Keys.Up ? -1 : 1);
                    CloseEditor();
                    if (ActiveEditor == null && row >= 0 && row < shownNodes.Count) FocusedNode = shownNodes[row];
                    break;
                default: return;
            }
            e.Handled = true;
        }

        protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData) => editing.DialogKey(keyData) || base.ProcessDialogKey(keyData);

        protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m) => base.ProcessKeyPreview(ref m) || editing.PreviewKey(ref m);

        /// <summary>Ticks or clears the node's check box (its children too when checking is recursive, its parents following them) and raises AfterCheckNode.</summary>
        private void ToggleCheck(global::DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            var state = node.CheckState == System.Windows.Forms.CheckState.Checked ? System.Windows.Forms.CheckState.Unchecked : System.Windows.Forms.CheckState.Checked;
            node.CheckState = state;
            if (OptionsBehavior.AllowRecursiveNodeChecking)
            {
                void Down(global::DevExpress.XtraTreeList.Nodes.TreeListNodes nodes) { foreach (var child in nodes) { child.CheckState = state; Down(child.Nodes); } }
                Down(node.Nodes);
                for (var parent = node.ParentNode; parent != null; parent = parent.ParentNode)
                    parent.CheckState = System.Linq.Enumerable.All(parent.Nodes, n => n.CheckState == System.Windows.Forms.CheckState.Checked) ? System.Windows.Forms.CheckState.Checked
                        : System.Linq.Enumerable.All(parent.Nodes, n => n.CheckState == System.Windows.Forms.CheckState.Unchecked) ? System.Windows.Forms.CheckState.Unchecked : System.Windows.Forms.CheckState.Indeterminate;
            }
            AfterCheckNode?.Invoke(this, new global::DevExpress.XtraTreeList.NodeEventArgs { Node = node });
        }

        /// <summary>Whether the column's cells show check boxes (a check box editor).</summary>
        private static bool IsCheckColumn(global::DevExpress.XtraTreeList.Columns.TreeListColumn column) => column?.ColumnEdit is global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;

        /// <summary>The value of a node's cell: the node's value of the column's field, else what CustomUnboundColumnData gives.</summary>
        private object CellValue(global::DevExpress.XtraTreeList.Nodes.TreeListNode node, global::DevExpress.XtraTreeList.Columns.TreeListColumn column)
        {
            if (column == null) return null;
            if (node.HasValue(column.FieldName) || node.Row == null || CustomUnboundColumnData == null) return node[column];
            var e = new global::DevExpress.XtraTreeList.TreeListCustomColumnDataEventArgs { Column = column, Row = node.Row, IsGetData = true };
            CustomUnboundColumnData(this, e);
            return e.Value;
        }

        /// <summary>The text a node's cell shows: the column's look-up display text or its format; GetNodeDisplayValue may change the node's first cell.</summary>
        private object ShownValue(global::DevExpress.XtraTreeList.Nodes.TreeListNode node, global::DevExpress.XtraTreeList.Columns.TreeListColumn column, bool first)
        {
            var value = CellValue(node, column);
            if (IsCheckColumn(column))
            {
                var check = (global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)column.ColumnEdit;
                return check.ValueChecked != null ? Equals(value, check.ValueChecked) : value is bool b && b;
            }
            if (first && GetNodeDisplayValue != null)
            {
                var e = new global::DevExpress.XtraTreeList.GetNodeDisplayValueEventArgs { Node = node, Value = value };
                GetNodeDisplayValue(this, e);
                value = e.Value;
            }
            var text = (column.ColumnEdit as global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)?.GetDisplayText(value);
            if (!string.IsNullOrEmpty(text)) return text;
            var pattern = column.Format.FormatString;
            if (!string.IsNullOrEmpty(pattern) && value is System.IFormattable formattable)
            {
                try { return pattern.Contains("{") ? string.Format(pattern, value) : formattable.ToString(pattern, null); }
                catch (System.FormatException) { }
            }
            return System.Convert.ToString(value);
        }

        /// <summary>
        /// Opens the editor of the focused cell when the tree and the column let it be edited and no
        /// ShowingEditor handler refuses: the cell's repository editor, over the cell, with its value; each
        /// change of its value raises CellValueChanging.
        /// </summary>
        public void ShowEditor()
        {
            CloseEditor();
            var node = FocusedNode;
            var column = FocusedColumn;
            if (ActiveEditor != null || node == null || column == null || !OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowFocus) return;
            var showing = new System.ComponentModel.CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel) return;
            var custom = new global::DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs { Node = node, Column = column };
            CustomNodeCellEdit?.Invoke(this, custom);
            var item = (global::DevExpress.XtraEditors.Repository.RepositoryItem)custom.RepositoryItem ?? column.ColumnEdit;
            var editor = global::DevExpress.Utils.InPlaceEditor.Create(item);
            editor.EditValue = CellValue(node, column);
            editor.IsModified = false;
            editor.EditValueChanged += (sender, e) =>
            {
                if (ActiveEditor == editor) CellValueChanging?.Invoke(this, new global::DevExpress.XtraTreeList.CellValueChangedEventArgs { Node = editingNode, Column = editingColumn, Value = editor.EditValue });
            };
            editingNode = node;
            editingColumn = column;
            ActiveEditor = editor;
            EnsureShown();
            var row = shownNodes.IndexOf(node);
            var bounds = table.CellBounds(row, shownColumns.IndexOf(column));
            if (shownColumns.IndexOf(column) == 0) { bounds.X += Indent(node); bounds.Width -= Indent(node); }
            bounds.Offset(table.Location);
            editing.Open(editor, bounds, !(editor is global::DevExpress.XtraEditors.CheckEdit) && !bounds.IsEmpty);
        }

        /// <summary>Posts the open editor's value (when changed): ValidatingEditor may change or refuse it (a refused one raises InvalidValueException and stays), then the node takes it and CellValueChanged is raised.</summary>
        public void PostEditor() => Post();

        private bool Post()
        {
            if (!(ActiveEditor is global::DevExpress.XtraEditors.BaseEdit editor) || !editor.IsModified) return true;
            var e = new global::DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs { Value = editor.EditValue, Valid = true };
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid)
            {
                var invalid = new global::DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs { ErrorText = e.ErrorText };
                InvalidValueException?.Invoke(this, invalid);
                editor.ErrorText = invalid.ErrorText;
                return false;
            }
            editor.IsModified = false;
            editingNode[editingColumn] = e.Value;
            var property = editingNode.Row == null || string.IsNullOrEmpty(editingColumn.FieldName) ? null : System.ComponentModel.TypeDescriptor.GetProperties(editingNode.Row).Find(editingColumn.FieldName, false);
            if (property != null && !property.IsReadOnly)
            {
                try { property.SetValue(editingNode.Row, e.Value); }
                catch (System.ArgumentException) { }
            }
            CellValueChanged?.Invoke(this, new global::DevExpress.XtraTreeList.CellValueChangedEventArgs { Node = editingNode, Column = editingColumn, Value = e.Value });
            ShowNodes();
            return true;
        }

        /// <summary>Posts the open editor's value and closes it (a refused value keeps it open).</summary>
        public void CloseEditor() { if (Post()) HideEditor(); }

        /// <summary>Closes the open editor without posting its value.</summary>
        public void HideEditor()
        {
            if (ActiveEditor == null) return;
            ActiveEditor = null;
            if (editing.Close() && table.CanFocus) table.Focus();
        }

        /// <summary>Ticks or clears the focused check box cell through its editor.</summary>
        private void ToggleCellCheck()
        {
            ShowEditor();
            if (!(ActiveEditor is global::DevExpress.XtraEditors.CheckEdit editor)) return;
            editor.TakeCheckState((bool)ShownValue(editingNode, editingColumn, false) ? System.Windows.Forms.CheckState.Unchecked : System.Windows.Forms.CheckState.Checked);
            CloseEditor();
        }

        public event DevExpress.XtraTreeList.FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event global::DevExpress.XtraTreeList.NodeEventHandler AfterFocusNode;
        public event global::DevExpress.XtraTreeList.BeforeFocusNodeEventHandler BeforeFocusNode;

        public global::DevExpress.XtraTreeList.Nodes.TreeListNodes Nodes { get; }

        public global::DevExpress.XtraTreeList.Columns.TreeListColumnCollection Columns { get; } = new global::DevExpress.XtraTreeList.Columns.TreeListColumnCollection();

        /// <summary>The focused node; BeforeFocusNode may refuse a move; the open editor posts its value first.</summary>
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode FocusedNode
        {
            get => focusedNode;
            set
            {
                if (focusedNode == value) return;
                CloseEditor();
                if (ActiveEditor != null) return;
                var before = new global::DevExpress.XtraTreeList.BeforeFocusNodeEventArgs { CanFocus = true };
                BeforeFocusNode?.Invoke(this, before);
                if (!before.CanFocus) return;
                var old = focusedNode;
                focusedNode = value;
                // Without multi-select the selection is the focused node.
                if (!OptionsSelection.MultiSelect) SelectNode(value);
                FocusedNodeChanged?.Invoke(this, new global::DevExpress.XtraTreeList.FocusedNodeChangedEventArgs(old, value));
                AfterFocusNode?.Invoke(this, new global::DevExpress.XtraTreeList.NodeEventArgs { Node = value });
                ShowFocus();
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
                ReadRow(node);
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
            // Nodes come to a tree with none focused: the first is focused, as the tree shows it current.
            if (FocusedNode == null && Nodes.Count > 0) FocusedNode = Nodes[0];
        }

        private static void ReadRow(global::DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            foreach (System.ComponentModel.PropertyDescriptor property in System.ComponentModel.TypeDescriptor.GetProperties(node.Row)) node[property.Name] = property.GetValue(node.Row);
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

        /// <summary>A node is to be expanded or collapsed: false when a BeforeCollapse handler refuses.</summary>
        internal bool Expanding(global::DevExpress.XtraTreeList.Nodes.TreeListNode node, bool expand)
        {
            if (expand) { BeforeExpand?.Invoke(this, new global::DevExpress.XtraTreeList.BeforeExpandEventArgs()); return true; }
            var e = new global::DevExpress.XtraTreeList.BeforeCollapseEventArgs { CanCollapse = true };
            BeforeCollapse?.Invoke(this, e);
            return e.CanCollapse;
        }

        /// <summary>A node was expanded or collapsed.</summary>
        internal void Expanded(global::DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            CloseEditor();
            ShowNodes();
            (node.Expanded ? AfterExpand : AfterCollapse)?.Invoke(this, new global::DevExpress.XtraTreeList.NodeEventArgs { Node = node });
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

        /// <summary>The tree is shown again (at once where it is read, else when the window is idle).</summary>
        internal void ShowNodes()
        {
            if (loadCount > 0) return;
            if (!dirty && IsHandleCreated) BeginInvoke((System.Action)EnsureShown);
            dirty = true;
        }

        /// <summary>
        /// Shows the visible columns (by visible index) and the nodes whose parents are expanded, one a row:
        /// the first cell holds the node's indent, check box and expand button before its value.
        /// </summary>
        private void EnsureShown()
        {
            if (!dirty || loadCount > 0) return;
            dirty = false;
            showing = true;
            try
            {
                var columns = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(Columns.FindAll(c => c.Visible), c => c.VisibleIndex));
                if (columns.Count == 0 && Columns.Count > 0) columns.Add(Columns[0]);
                if (!System.Linq.Enumerable.SequenceEqual(columns, shownColumns) || table.Columns.Count != columns.Count)
                {
                    table.Rows.Clear();
                    table.Columns.Clear();
                    foreach (var column in columns)
                    {
                        var shown = IsCheckColumn(column) ? (System.Windows.Forms.DataGridViewColumn)new System.Windows.Forms.DataGridViewCheckBoxColumn() : new System.Windows.Forms.DataGridViewTextBoxColumn();
                        shown.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                        shown.Width = column.Width > 0 ? column.Width : 75;
                        table.Columns.Add(shown);
                    }
                }
                shownColumns = columns;
                table.ColumnHeadersVisible = OptionsView.ShowColumns;
                table.ColumnHeadersHeight = ColumnPanelRowHeight > 0 ? ColumnPanelRowHeight : 20;
                table.MultiSelect = OptionsSelection.MultiSelect;
                table.FillWidth = OptionsView.AutoWidth;
                for (var i = 0; i < columns.Count; i++)
                {
                    table.Columns[i].HeaderText = string.IsNullOrEmpty(columns[i].Caption) ? columns[i].FieldName : columns[i].Caption;
                    table.Columns[i].FillWeight = columns[i].Width > 0 ? columns[i].Width : 75;
                }
                table.FitColumns();
                var nodes = new System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode>();
                void Add(global::DevExpress.XtraTreeList.Nodes.TreeListNodes level)
                {
                    foreach (var node in level)
                    {
                        if (!node.Visible) continue;
                        nodes.Add(node);
                        if (node.Expanded) Add(node.Nodes);
                    }
                }
                Add(Nodes);
                shownNodes = nodes;
                var count = columns.Count > 0 ? nodes.Count : 0;
                table.SetRowCount(count);
                for (var row = 0; row < count; row++)
                {
                    for (var i = 0; i < columns.Count; i++) table.Rows[row].Cells[i].Value = ShownValue(nodes[row], columns[i], i == 0);
                    table.Rows[row].Cells[0].Style.Padding = new System.Windows.Forms.Padding(Indent(nodes[row]), 0, 0, 0);
                }
                // The nodes' check boxes and images are drawn anew, even where their texts stay.
                table.Invalidate();
            }
            finally { showing = false; }
            ShowFocus();
        }

        /// <summary>Moves the table's current cell to the focused node and marks the selection.</summary>
        private void ShowFocus()
        {
            if (dirty) { ShowNodes(); return; }
            var row = shownNodes.IndexOf(FocusedNode);
            var column = System.Math.Max(0, shownColumns.IndexOf(FocusedColumn));
            var wasShowing = showing;
            showing = true;
            try
            {
                // No shown node is focused: no row is current either, so a click on any row focuses its node.
                if (row < 0) table.CurrentCell = null;
                table.ShowCurrent(row, column);
                ShowSelection();
            }
            finally { showing = wasShowing; }
        }

        private void ShowSelection()
        {
            if (!table.MultiSelect || dirty) return;
            var wasShowing = showing;
            showing = true;
            try
            {
                for (var row = 0; row < table.Rows.Count; row++)
                {
                    var selected = Selection.Contains(shownNodes[row]);
                    if (table.Rows[row].Selected != selected) table.Rows[row].Selected = selected;
                    // The focused node shows as the selected ones do, also where it is not among them.
                    var focused = shownNodes[row] == FocusedNode;
                    table.Rows[row].DefaultCellStyle.BackColor = focused ? table.DefaultCellStyle.SelectionBackColor : System.Drawing.Color.Empty;
                    table.Rows[row].DefaultCellStyle.ForeColor = focused ? table.DefaultCellStyle.SelectionForeColor : System.Drawing.Color.Empty;
                }
            }
            finally { showing = wasShowing; }
        }

        /// <summary>Draws a node's first cell: its value after the indent, with the check box, the select image and the expand button (a box with + or -).</summary>
        private void PaintTreeCell(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex != 0 || e.RowIndex < 0 || e.RowIndex >= shownNodes.Count) return;
            var node = shownNodes[e.RowIndex];
            e.Paint(e.CellBounds, System.Windows.Forms.DataGridViewPaintParts.All);
            var left = e.CellBounds.X + node.Level * 18;
            var middle = e.CellBounds.Y + e.CellBounds.Height / 2;
            if (OptionsView.ShowCheckBoxes)
            {
                var state = node.CheckState == System.Windows.Forms.CheckState.Checked ? System.Windows.Forms.ButtonState.Checked : node.CheckState == System.Windows.Forms.CheckState.Indeterminate ? System.Windows.Forms.ButtonState.Checked | System.Windows.Forms.ButtonState.Inactive : System.Windows.Forms.ButtonState.Normal;
                System.Windows.Forms.ControlPaint.DrawCheckBox(e.Graphics, left + 1, middle - 7, 13, 13, state | System.Windows.Forms.ButtonState.Flat);
                left += 16;
            }
            if (SelectImageList != null)
            {
                // The select image: the list's image at the index the node's ImageIndexFieldName value gives.
                var value = node[ImageIndexFieldName ?? string.Empty];
                var index = value is int || value is System.Enum ? System.Convert.ToInt32(value) : -1;
                var image = SelectImageList is System.Windows.Forms.ImageList list ? (index >= 0 && index < list.Images.Count ? list.Images[index] : null) : (SelectImageList as global::DevExpress.Utils.ImageCollection)?.Images[index];
                if (image != null) e.Graphics.DrawImage(image, left, middle - image.Height / 2, image.Width, image.Height);
                left += 16;
            }
            if (StateImageList != null) left += 16;
            if (node.HasChildren)
            {
                var box = new System.Drawing.Rectangle(left + 3, middle - 5, 9, 9);
                e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Window, box);
                e.Graphics.DrawRectangle(System.Drawing.SystemPens.ControlDark, box);
                e.Graphics.DrawLine(System.Drawing.SystemPens.ControlText, box.Left + 2, middle, box.Right - 2, middle);
                if (!node.Expanded) e.Graphics.DrawLine(System.Drawing.SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
            }
            e.Handled = true;
        }

        public int ColumnPanelRowHeight { get; set; }
        public int HorzScrollStep { get; set; }
        public event System.EventHandler EndSorting;
        public event global::DevExpress.XtraTreeList.ColumnChangedEventHandler ColumnWidthChanged;
        public event global::DevExpress.XtraTreeList.ColumnChangedEventHandler ColumnChanged;
    }
}
