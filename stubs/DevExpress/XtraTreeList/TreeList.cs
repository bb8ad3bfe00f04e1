// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeList : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize, global::DevExpress.XtraPrinting.IPrintable
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public object GetDataRecordByNode(global::DevExpress.XtraTreeList.Nodes.TreeListNode nodeToCheck) { return default; }
        public event DevExpress.XtraTreeList.CellValueChangedEventHandler CellValueChanging;
        public System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode> GetNodeList() { return default; }
        public event global::DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValueException;
        public event global::DevExpress.XtraTreeList.BeforeExpandEventHandler BeforeExpand;
        private global::DevExpress.XtraTreeList.TreeListViewInfo viewInfoValue;
        public global::DevExpress.XtraTreeList.TreeListViewInfo ViewInfo { get => viewInfoValue ?? (viewInfoValue = new global::DevExpress.XtraTreeList.TreeListViewInfo()); set => viewInfoValue = value; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode FindNodeByKeyID(global::System.Guid rowId) { return default; }
        public void BestFitColumns() { }
        private global::DevExpress.XtraTreeList.TreeListOptionsDragAndDrop optionsDragAndDropValue;
        public global::DevExpress.XtraTreeList.TreeListOptionsDragAndDrop OptionsDragAndDrop { get => optionsDragAndDropValue ?? (optionsDragAndDropValue = new global::DevExpress.XtraTreeList.TreeListOptionsDragAndDrop()); set => optionsDragAndDropValue = value; }
        public int FixedLineWidth { get; set; }
        public object ActiveEditor { get; set; }
        public int TopVisibleNodeIndex { get; set; }
        public object GetToolTipController() { return default; }
        public void ClearSorting() { }
        public void MakeNodeVisible(global::DevExpress.XtraTreeList.Nodes.TreeListNode node) { }
        public void SetFocusedNode(global::DevExpress.XtraTreeList.Nodes.TreeListNode node) { }
        public void EndSort() { }
        public void BeginSort() { }
        public event global::DevExpress.XtraTreeList.BeforeDragNodeEventHandler BeforeDragNode;
        public event global::DevExpress.XtraTreeList.CompareNodeValuesEventHandler CompareNodeValues;
        public void LayoutChanged() { }
        private global::DevExpress.XtraTreeList.TreeListNodesIterator nodesIteratorValue;
        public global::DevExpress.XtraTreeList.TreeListNodesIterator NodesIterator { get => nodesIteratorValue ?? (nodesIteratorValue = new global::DevExpress.XtraTreeList.TreeListNodesIterator()); set => nodesIteratorValue = value; }
        public global::DevExpress.XtraTreeList.NodeEventHandler AfterFocusNode { get; set; }
        public global::DevExpress.XtraTreeList.BeforeFocusNodeEventHandler BeforeFocusNode { get; set; }
        public global::DevExpress.XtraTreeList.TreeListHitInfo CalcHitInfo(global::System.Drawing.Point pointClient) { return default; }
        public event DevExpress.XtraTreeList.GetStateImageEventHandler GetStateImage;
        public global::DevExpress.Utils.ImageCollection StateImageList { get; set; }
        public event global::DevExpress.XtraTreeList.CustomColumnDataEventHandler CustomUnboundColumnData;
        public global::DevExpress.XtraTreeList.TreeListOptionsPrint OptionsPrint { get; set; }
        public void ExpandToLevel(int @int) { }
        public void SetTabSwitchable() { }
        public global::System.Windows.Forms.ImageList SelectImageList { get; set; }
        private global::DevExpress.XtraTreeList.TreeListFormatConditions formatConditionsValue;
        public global::DevExpress.XtraTreeList.TreeListFormatConditions FormatConditions { get => formatConditionsValue ?? (formatConditionsValue = new global::DevExpress.XtraTreeList.TreeListFormatConditions()); set => formatConditionsValue = value; }
        public event DevExpress.XtraTreeList.NodeEventHandler AfterCheckNode;
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode GetNodeByVisibleIndex(int @int) { return default; }
        public object GetAllCheckedNodes() { return default; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode AppendNode(object[] @object, global::DevExpress.XtraTreeList.Nodes.TreeListNode parentNode, global::System.Windows.Forms.CheckState @checked) { return default; }
        public void EndUnboundLoad() { }
        public void BeginUnboundLoad() { }
        public void DeleteNode(global::DevExpress.XtraTreeList.Nodes.TreeListNode node) { }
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
        public global::DevExpress.XtraTreeList.TreeListAppearanceCollection Appearance { get; set; }
        private global::DevExpress.XtraTreeList.TreeListFindFilterText findFilterTextValue;
        public global::DevExpress.XtraTreeList.TreeListFindFilterText FindFilterText { get => findFilterTextValue ?? (findFilterTextValue = new global::DevExpress.XtraTreeList.TreeListFindFilterText()); set => findFilterTextValue = value; }
        public void CollapseAll() { }
        public event DevExpress.XtraTreeList.PopupMenuShowingEventHandler PopupMenuShowing;
        public event DevExpress.XtraTreeList.CustomDrawColumnHeaderEventHandler CustomDrawColumnHeader;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event DevExpress.XtraTreeList.FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event DevExpress.XtraTreeList.BeforeCollapseEventHandler BeforeCollapse;
        public event DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public global::DevExpress.XtraTreeList.TreeListOptionsSelection OptionsSelection { get; set; }
        public global::DevExpress.XtraTreeList.TreeListOptionsMenu OptionsMenu { get; set; }
        private global::DevExpress.XtraTreeList.TreeListOptionsCustomization optionsCustomizationValue;
        public global::DevExpress.XtraTreeList.TreeListOptionsCustomization OptionsCustomization { get => optionsCustomizationValue ?? (optionsCustomizationValue = new global::DevExpress.XtraTreeList.TreeListOptionsCustomization()); set => optionsCustomizationValue = value; }
        public global::DevExpress.XtraTreeList.TreeListOptionsBehavior OptionsBehavior { get; set; }
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public void ClearNodes() { }
        public void PostEditor() { }
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn FocusedColumn { get; set; }
        public object GetSelectedRecords<T0>() { return default; }
        public System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode> Selection { get; set; }
        public void UpdateSettings(string @string) { }
        public void EndInit() { }
        public event System.EventHandler NodesReloaded;
        public global::DevExpress.XtraTreeList.TreeListOptionsView OptionsView { get; set; }
        public void BeginInit() { }
        public event global::System.ComponentModel.CancelEventHandler ShowingEditor;
        public event global::DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItemsValue;
        public global::DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get => repositoryItemsValue ?? (repositoryItemsValue = new global::DevExpress.XtraEditors.Repository.RepositoryItemCollection()); set => repositoryItemsValue = value; }
        public string ParentFieldName { get; set; }
        public string KeyFieldName { get; set; }
        public System.Collections.Generic.List<global::DevExpress.XtraTreeList.Columns.TreeListColumn> Columns { get; set; }
        public void EndUpdate() { }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode FocusedNode { get; set; }
        public void BeginUpdate() { }
        public System.Collections.Generic.List<global::DevExpress.XtraTreeList.Nodes.TreeListNode> Nodes { get; set; }
        public void ExpandAll() { }
        public void RefreshDataSource() { }
        public object DataSource { get; set; }
        public bool IsCellSelected(object node, global::DevExpress.XtraTreeList.Columns.TreeListColumn columnStatus) { return default; }
        public event global::DevExpress.XtraTreeList.NodeChangedEventHandler NodeChanged;
        public global::DevExpress.XtraTreeList.TreeListPrintAppearanceCollection AppearancePrint { get; set; }
        public event DevExpress.XtraTreeList.GetNodeDisplayValueEventHandler GetNodeDisplayValue;
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
