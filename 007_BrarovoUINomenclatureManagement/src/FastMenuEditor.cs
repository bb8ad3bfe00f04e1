/*
 * Edits the quick-label button layout for the department or section focused in a corporation tree,
 * and saves it through the products service. Focusing a tree node leads to LoadData. LoadData
 * takes that node's labels from QuickLabelsCache, or builds new ones, hands them to the buttons
 * control and points the products list at the matching department. Edits in the buttons control
 * set Changed, which enables Save. The shared isLoadingNow flag keeps focus and checkbox changes
 * made during loading from re-entering LoadData or opening copy dialogs. selectedRecord holds the
 * last loaded node so that focus can be put back after a stray click or a declined unsaved-data
 * prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
    /// <summary>
    /// Implements ICheckForClose, so a host can call CheckForClose before it closes the editor.
    /// </summary>
    public class FastMenuEditor : DevExpress.XtraEditors.XtraUserControl, ICheckForClose
    {
        /// <summary>
        /// Image indexes that TreeList_GetStateImage assigns to nodes. A Configured value is used
        /// when the node's labels have at least one entry, a NotConfigured value otherwise.
        /// </summary>
        private const int DepartmentConfigured = 11;
        private const int DepartmentNotConfigured = 12;
        private const int SectionConfigured = 13;
        private const int SectionNotConfigured = 14;

        /// <summary>
        /// Added to Controls by InitExportExcelControl and used only as the data source for the
        /// Excel export.
        /// </summary>
        private readonly BrarovoGrid gridMenuForPrint = new BrarovoGrid();
        /// <summary>
        /// Stores the tree's expanded nodes and its last focused node under this control's type. It
        /// must exist before SetupCorporationTree, because LoadCorporationTreeData restores
        /// expanded nodes through it.
        /// </summary>
        private readonly TreeNodesPersister nodePersister;

        /// <summary>
        /// The node whose labels were last loaded. FocusOnPrevSelected puts focus back on it, and
        /// CorporationTreeFocusedNodeChanged compares the focused node with it to decide whether to
        /// prompt about unsaved data.
        /// </summary>
        private TreeListNode selectedRecord;
        private bool сhanged;
        private bool isMenuByDay;
        /// <summary>
        /// True while tree data or labels are loading. CorporationTreeFocusedNodeChanged and
        /// CheckIsMenuByDay_CheckedChanged return early while it is set, and the IsMenuByDay setter
        /// mirrors its value into the checkbox only then.
        /// </summary>
        private bool isLoadingNow;
        /// <summary>
        /// Set while LoadData shows CreateNewFastMenuForm. The next
        /// ContextMenuCorporationTree_Opening cancels that menu and clears the flag, so exactly one
        /// pending context menu is swallowed.
        /// </summary>
        private bool supressContextMenu;

        public FastMenuEditor()
        {
            InitializeComponent();

            // In the designer the constructor stops here, so no handlers are attached and no
            // service-backed data is loaded.
            if (VsHelper.IsDesigntime)
                return;

            fastMenuButtonsControl.Changed += MenuChanged;
            fastMenuButtonsControl.PopupShowing += FastMenuButtonsControlOnPopupShowing;
            fastMenuButtonsControl.ButtonDoubleClick += FastMenuButtonsControlOnButtonDoubleClick;
            popupMenuActions.BeforePopup += PopupMenuActions_BeforePopup;
            fastMenuProductsList.ItemDoubleClicked += FastMenuProductsListOnItemDoubleClicked;
            // One cache instance is shared by the products list and the buttons control.
            var priceListItemCache = new FastMenuPriceListItemCache();
            fastMenuProductsList.PriceListItemCache = priceListItemCache;
            fastMenuButtonsControl.PriceListItemCache = priceListItemCache;
            // Fills the day radio group with lower-case day names and selects the item whose key
            // is today's DayOfWeek, so editing starts on the current weekday.
            foreach (var kvp in DateTimeUtils.GetDayNames(true))
            {
                radioGroupDays.Properties.Items.Add(new RadioGroupItem(kvp.Key, kvp.Value.ToLower()));
                if (kvp.Key == DateTime.Now.DayOfWeek)
                    radioGroupDays.SelectedIndex = radioGroupDays.Properties.Items.Count - 1;
            }

            nodePersister = new TreeNodesPersister(GetType(), corporationTree.TreeList);

            SetupCorporationTree();
            splitContainerControl.UpdateSettings(GetType().Name);

            // In RMS or single-department mode the start node is that one department, found by its
            // record Id. Otherwise it is the persisted last focused node. If neither yields a
            // node, FocusOnPrevSelected falls back to the first root node.
            if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
            {
                if (MultiDepartments.Instance.ChainOrRmsSingleDepartment != null)
                {
                    var record = new CorporationControlRecord(MultiDepartments.Instance.ChainOrRmsSingleDepartment);
                    selectedRecord = corporationTree.TreeList.FindNodeByKeyID(record.Id);
                }
            }
            else
                selectedRecord = nodePersister.LoadLastFocusedNode();

            // isLoadingNow is already false here, so focusing the node goes through
            // CorporationTreeFocusedNodeChanged, which loads the node's labels.
            FocusOnPrevSelected();
            InitExportExcelControl();

            // Clears any Changed state left by the initial load and disables Save.
            Changed = false;
        }

        /// <summary>
        /// The setter also sets buttonSave.Enabled, so Save is enabled exactly while Changed is
        /// true.
        /// </summary>
        public bool Changed
        {
            get
            {
                return сhanged;
            }
            set
            {
                сhanged = value;
                buttonSave.Enabled = value;
            }
        }

        /// <summary>
        /// Turning the flag on enables day selection and re-applies the selected day to the buttons
        /// control through the radio group handler. Turning it off sets the control's Day to null.
        /// During loading the value is also pushed into the checkbox; that checkbox handler ignores
        /// the change because isLoadingNow is set.
        /// </summary>
        public bool IsMenuByDay
        {
            get
            {
                return isMenuByDay;
            }
            set
            {
                isMenuByDay = value;
                radioGroupDays.Enabled = isMenuByDay;
                barButtonCopyToAnotherDay.Enabled = isMenuByDay;
                if (isMenuByDay)
                    radioGroupDays_SelectedIndexChanged(this, null);
                else
                    fastMenuButtonsControl.Day = null;
                if (isLoadingNow)
                    checkIsMenuByDay.Checked = isMenuByDay;
            }
        }

        /// <summary>
        /// Editing controls need a department or a section to be selected. Removing a menu is
        /// offered only for a section: the bar button is disabled and the context menu item and its
        /// separator are hidden otherwise.
        /// </summary>
        private void SetControlsAvailability()
        {
            var controlRecord = corporationTree.ExtractCorporationControlRecordFrom(selectedRecord);

            var sectionIsSelected = controlRecord.Section != null;
            var departmentIsSelected = controlRecord.Department != null;
            fastMenuButtonsControl.IsEnabled = sectionIsSelected || departmentIsSelected;
            buttonActions.Enabled = sectionIsSelected || departmentIsSelected;
            checkIsMenuByDay.Enabled = sectionIsSelected || departmentIsSelected;
            barButtonRemoveMenu.Enabled = sectionIsSelected;
            toolStripMenuItemRemoveMenu.Visible = sectionIsSelected;
            toolStripSeparator.Visible = sectionIsSelected;
        }

        /// <summary>
        /// The fallback to Nodes[0] requires the tree to have at least one root node.
        /// </summary>
        private void FocusOnPrevSelected()
        {
            if (selectedRecord == null)
                selectedRecord = corporationTree.TreeList.Nodes[0];

            corporationTree.TreeList.FocusedNode = selectedRecord;
        }

        /// <summary>
        /// Limits the tree to departments and sections, sorts it by name, hides the type column and
        /// attaches the tree handlers. The data then loads with isLoadingNow set, so focus changes
        /// raised by the load do not trigger LoadData.
        /// </summary>
        private void SetupCorporationTree()
        {
            corporationTree.ShowGroupsAndSections = true;
            corporationTree.AvailableTypes = new List<Type>
            {
                typeof (DepartmentEntity),
                typeof (RestaurantSection)
            };

            // BeginSort and EndSort wrap the sort-order change so the tree re-sorts once.
            corporationTree.TreeList.BeginSort();
            corporationTree.TreeList.Columns[corporationTree.ColumnName.FieldName].SortOrder = SortOrder.Ascending;
            corporationTree.TreeList.EndSort();

            corporationTree.TreeList.Columns[corporationTree.ColumnType.FieldName].Visible = false;
            corporationTree.SetMode(BrarovoDataViewState.TreeList);

            corporationTree.FocusedNodeChanged += CorporationTreeFocusedNodeChanged;
            corporationTree.TreeList.GetStateImage += TreeList_GetStateImage;
            corporationTree.TreeList.GetNodeDisplayValue += TreeList_GetNodeDisplayValue;
            corporationTree.TreeList.MouseClick += TreeList_MouseClick;
            corporationTree.TreeList.AfterCollapse += TreeList_AfterCollapse;
            corporationTree.TreeList.AfterExpand += TreeList_AfterExpand;

            isLoadingNow = true;
            try
            {
                LoadCorporationTreeData();
            }
            finally
            {
                isLoadingNow = false;
            }
        }

        /// <summary>
        /// The order matters: expanded nodes can only be restored after LoadData has created the
        /// nodes, and the visibility pass runs on the finished tree.
        /// </summary>
        private void LoadCorporationTreeData()
        {
            corporationTree.LoadData();
            nodePersister.LoadExpandedNodes();
            FastMenuCorporationObjectControl.SetFastMenuCorporationObjectsVisibility(corporationTree.TreeList);
        }

        /// <summary>
        /// Builds a grid with three columns bound to ProductFirst, ProductSecond and ProductThird,
        /// captioned I, II and III. The export renders each sheet through this grid.
        /// </summary>
        private void InitExportExcelControl()
        {
            Controls.Add(gridMenuForPrint);
            var viewMain = new GridView
            {
                Name = "viewMain",
                GridControl = gridMenuForPrint
            };

            viewMain.Columns.AddVisible("ProductFirst", "I");
            viewMain.Columns.AddVisible("ProductSecond", "II");
            viewMain.Columns.AddVisible("ProductThird", "III");

            gridMenuForPrint.ViewCollection.Add(viewMain);
            gridMenuForPrint.MainView = viewMain;
        }

        /// <summary>
        /// Each entry of ProductsOnPages becomes one sheet, built from the entry's value and key,
        /// with gridMenuForPrint as the data source.
        /// </summary>
        private void ExcelExportData()
        {
            var data = fastMenuButtonsControl.ProductsOnPages;
            var list = data.Select(p => new ExcelSheetInfo(p.Value, p.Key)).ToList();
            var excelParams = new ExcelExportParams
            {
                DataSource = gridMenuForPrint,
                Sheets = list
            };

            ExcelExport.Export(excelParams);
        }

        /// <summary>
        /// Color and clear-selected need at least one selected product, and clearing the tab needs
        /// at least one product on it. Runs before both the actions popup and the buttons popup
        /// open.
        /// </summary>
        private void UpdatePopupItemsState()
        {
            barButtonChangeItemColor.Enabled = fastMenuButtonsControl.SelectedProducts.Any();
            barButtonClearSelectedItems.Enabled = fastMenuButtonsControl.SelectedProducts.Any();
            barButtonClearSelectedTab.Enabled = fastMenuButtonsControl.Products.Any();
        }

        /// <summary>
        /// The dialog is prefilled from the first product's colors and name, and the chosen colors
        /// are then applied to every product in the list. Transparent stores null, meaning no
        /// color. Each product is saved separately. A null or empty list returns before any dialog
        /// is shown.
        /// </summary>
        private void DoSetColorCells(IReadOnlyList<ProductTreeEntity> products)
        {
            if (products == null || !products.Any())
                return;
            var productForColor = products[0];
            var color = productForColor.Color;
            var fontColor = productForColor.FontColor;
            var name = productForColor.NameLocal;
            var isCategory = productForColor is ProductGroup;

            ChangeColorForm form = new ChangeColorForm(name, isCategory)
            {
                colorEditBack = {Color = color.ToWindowsColor()},
                colorEditText = {Color = fontColor.ToWindowsColor()}
            };

            if (form.ShowDialog(this) != DialogResult.OK)
                return;

            // Becomes true when at least one save succeeds; only then are the button colors
            // repainted.
            var updated = false;
            foreach (var product in products)
            {
                var backgCol = form.colorEditBack.Color;
                var fntColor = form.colorEditText.Color;
                product.Color = (backgCol == Color.Transparent) ? null : backgCol.ToRGBColor();
                product.FontColor = (fntColor == Color.Transparent) ? null : fntColor.ToRGBColor();
                // A Product is saved with UpdateProduct; any other entity is cast to ProductGroup
                // and saved with UpdateProductGroup.
                var saved = !(product is Product) ? 
                    new AsyncCallHelper(this).Call(ServiceClientFactory.ProductsService.UpdateProductGroup(new ByValue<ProductGroup>((ProductGroup)product))) :
                    new AsyncCallHelper(this).Call(ServiceClientFactory.ProductsService.UpdateProduct(new ByValue<Product>(product as Product), false, false));

                if (saved)
                    updated = true;
            }
            if (updated) 
                fastMenuButtonsControl.UpdateSelectedProductsColors();
        }

        private void DoClearSelectedCells()
        {
            fastMenuButtonsControl.ClearSelectedCell();
        }

        /// <summary>
        /// Clears every cell of the current tab only after a Yes in the confirmation box.
        /// </summary>
        private void DoClearTab()
        {
            if (GuiUtil.ShowYesNoMessageBox(MainFormInstance.MainForm, Resources.FastMenuEditorClearAllConfirmation) == DialogResult.Yes)
                fastMenuButtonsControl.ClearAllCells();
        }

        /// <summary>
        /// A cancelled or empty input leaves the caption unchanged, and so does input made only of
        /// spaces, which trims to empty. Other input is trimmed, so "  Drinks " becomes "Drinks".
        /// </summary>
        private void DoRenameTab()
        {
            var name = fastMenuButtonsControl.CurrentTabCaption;
            var newName = InputBoxDialog.Show(Resources.FastMenuTabRenameText, Brarovo.GuiCommon.Properties.Resources.Rename, null, DataType.Text, name)
                as string;
            if (!newName.IsNullOrEmpty())
            {
                newName = newName.Trim();
                if (!newName.IsNullOrEmpty())
                    fastMenuButtonsControl.CurrentTabCaption = newName.Trim();
            }
        }

        /// <summary>
        /// For a section, the labels come from the cache; if the section has none, the user is
        /// asked to create a menu. For a department, the cached labels are used, or new empty ones.
        /// For any other node, new labels for a fresh Department are used. The finally block always
        /// clears loading, refreshes node images, records the focused node as selectedRecord and
        /// updates control availability.
        /// </summary>
        private void LoadData()
        {           
            isLoadingNow = true;
            try
            {
                RestaurantSection currentSection = null;
                Department currentDepartment = null;
                var currentRecord = corporationTree.GetSelectedItem();
                if (currentRecord != null)
                {
                    currentSection = currentRecord.Section;
                    currentDepartment = currentRecord.Department;
                }
                // The products list switches department before the labels are assigned.
                SelectDepartmentOnLoadData(currentSection, currentDepartment);

                if (currentSection != null)
                {
                    var labels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsBySection(currentSection);
                    if (labels != null)
                        fastMenuButtonsControl.Labels = labels;
                    else
                    {
                        supressContextMenu = true;
                        using (var createNewFastMenuForm = new CreateNewFastMenuForm(currentRecord))
                        {
                            if (createNewFastMenuForm.ShowDialog(this) == DialogResult.Yes)
                            {
                                if (createNewFastMenuForm.IsCopyMenuActive)
                                    fastMenuButtonsControl.CopyMenuFrom(createNewFastMenuForm.CheckedRecord, currentSection); // копируем по точному совпадению ресторана и секции
                                else
                                {
                                    var newLabels = new QuickLabels(Guid.NewGuid(), false, currentSection.Group.Department, currentSection, DateTime.Now);
                                    fastMenuButtonsControl.Labels = newLabels;
                                }
                                // A newly created or copied menu is saved at once. Saving reloads
                                // the cache, so the next load of this section finds labels and
                                // skips this dialog.
                                buttonSave_Click(this, null);
                            }
                            else
                            {
                                // Loading is cleared before refocusing, so the return to the
                                // previously loaded node goes through
                                // CorporationTreeFocusedNodeChanged.
                                isLoadingNow = false;
                                FocusOnPrevSelected();
                            }
                        }
                    }
                }
                else if (currentDepartment != null)
                {
                    var labels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsByDepartment(currentDepartment);
                    fastMenuButtonsControl.Labels = labels ?? new QuickLabels(Guid.NewGuid(), false, currentDepartment, null, null);
                }
                else
                {
                    fastMenuButtonsControl.Labels = new QuickLabels(Guid.NewGuid(), false, new Department(), null, null);
                }

                // Null labels give false, which disables day selection.
                IsMenuByDay = fastMenuButtonsControl.Labels != null && fastMenuButtonsControl.Labels.IsDependsOnWeekDay;
            }
            finally
            {
                isLoadingNow = false;
                corporationTree.TreeList.Refresh();
                // From here on the focused node counts as the loaded one for later focus
                // comparisons.
                selectedRecord = corporationTree.TreeList.FocusedNode;
                SetControlsAvailability();
            }
        }

        /// <summary>
        /// Settings are saved even if the user then declines to close. Returns true when there are
        /// no unsaved edits or the user agrees to continue without them.
        /// </summary>
        public bool CheckForClose()
        {
            SaveSettings();
            return !Changed ||
                   GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes;
        }

        /// <summary>
        /// In a chain, the products list uses the section's department or the selected department;
        /// otherwise it uses the company's department. CurrentDepartmentSetFromLoadData stays true
        /// only for the assignment and is reset even if the assignment throws.
        /// </summary>
        private void SelectDepartmentOnLoadData(RestaurantSection currentSection, Department currentDepartment)
        {
            fastMenuProductsList.CurrentDepartmentSetFromLoadData = true;
            try
            {
                if(VisualConfiguration.INSTANCE.IsChain)
                    fastMenuProductsList.CurrentDepartment = currentSection != null ?
                        currentSection.Group.Department : currentDepartment;
                else
                    fastMenuProductsList.CurrentDepartment = CompanySetup.INSTANCE.Department;
            }
            finally
            {
                fastMenuProductsList.CurrentDepartmentSetFromLoadData = false;
            }
        }

        /// <summary>
        /// If the checkbox is checked, the current menu is copied to the chosen days; otherwise it
        /// is copied from the first chosen day. The form's checked items are matched back to
        /// DayOfWeek keys by their day names before conversion. Nothing happens if the form is not
        /// confirmed with OK or no day is checked.
        /// </summary>
        private void CopyToAnotherDay(bool isAllWeek = false)
        {
            var copyOperation = checkIsMenuByDay.Checked ? FastMenuCopyOperation.CopyToDays : FastMenuCopyOperation.CopyFromDays;
            using (var form = new CopyToDaysForm(copyOperation, isAllWeek))
                if (form.ShowDialog(this) == DialogResult.OK && form.checkedListBoxControl.CheckedItems.Count > 0)
                {
                    var days = new List<int?>();
                    foreach (CheckedListBoxItem item in form.checkedListBoxControl.CheckedItems)
                        days.Add(DateTimeUtils.GetDayNames(true).FirstOrDefault(kvp => kvp.Value == (string) item.Value).Key.ToJavaDate());
                    if (checkIsMenuByDay.Checked)
                        fastMenuButtonsControl.CopyCurrentMenuToDays(days);
                    else
                        fastMenuButtonsControl.CopyCurrentMenuFromDays(days.First(), null);
                }
        }

        /// <summary>
        /// Runs the copy dialog before IsMenuByDay changes, so CopyToAnotherDay reads the new
        /// checkbox state. Turning the flag on opens the dialog in all-week mode. The flag is
        /// stored on the labels and marked unsaved even if the dialog is cancelled.
        /// </summary>
        private void CheckIsMenuByDay_CheckedChanged(object sender, EventArgs e)
        {
            if (isLoadingNow)
                return;
            CopyToAnotherDay(isAllWeek: checkIsMenuByDay.Checked);
            IsMenuByDay = checkIsMenuByDay.Checked;
            fastMenuButtonsControl.Labels.IsDependsOnWeekDay = IsMenuByDay;
            Changed = true;
        }

        /// <summary>
        /// Records the collapse under the record Id; nodes without a CorporationControlRecord are
        /// ignored.
        /// </summary>
        private void TreeList_AfterCollapse(object sender, NodeEventArgs e)
        {
            var record = corporationTree.TreeList.GetDataRecordByNode(e.Node) as CorporationControlRecord;
            if (record == null)
                return;
            nodePersister.UpdateOpenedNodes(record.Id, false);
        }

        /// <summary>
        /// Records the expansion under the record Id so LoadExpandedNodes can restore it later.
        /// </summary>
        private void TreeList_AfterExpand(object sender, NodeEventArgs e)
        {
            var record = corporationTree.TreeList.GetDataRecordByNode(e.Node) as CorporationControlRecord;
            if (record == null)
                return;
            nodePersister.UpdateOpenedNodes(record.Id, true);
        }

        /// <summary>
        /// Ignored while loading. Without unsaved edits the new node loads at once, and LoadData
        /// makes it selectedRecord, so the handler stops at the comparison. With unsaved edits the
        /// user is asked: Yes loads the new node, No puts focus back on the old one.
        /// </summary>
        private void CorporationTreeFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (isLoadingNow)
                return;
            if (!Changed)
                LoadData();

            if (corporationTree.TreeList.FocusedNode == selectedRecord)
                return;

            if (GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes)
            {
                LoadData();
                // Cleared after LoadData so that the discarded edits no longer count as unsaved.
                Changed = false;
            }
            else
                corporationTree.TreeList.FocusedNode = e.OldNode;
        }

        public void UnsubscribeOnClose()
        {
            fastMenuProductsList.UnsubscribeOnClose();
        }

        /// <summary>
        /// The menu is cancelled when suppression is pending, when nothing is selected, or when the
        /// record is neither a department nor a section. For a section, Remove requires the
        /// section's own labels, and Copy To is allowed when it has none or they have entries. For
        /// a department, Copy To requires labels with entries.
        /// </summary>
        private void ContextMenuCorporationTree_Opening(object sender, CancelEventArgs e)
        {
            var record = corporationTree.GetSelectedItem();
            if (supressContextMenu || record == null || record.Department == null && record.Section == null)
            {
                supressContextMenu = false;
                e.Cancel = true;
                return;
            }
            if (record.Section != null)
            {
                var labels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsBySection(record.Section);
                toolStripMenuItemRemoveMenu.Enabled = labels != null;
                toolStripMenuItemCopyTo.Enabled = labels == null || labels.Labels.Any();
            }
            else if (record.Department != null)
            {
                var labels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsByDepartment(record.Department);
                toolStripMenuItemCopyTo.Enabled = labels != null && labels.Labels.Any();
            }
            else
               toolStripMenuItemCopyTo.Enabled = false;
        }

        /// <summary>
        /// The displayed node text is computed by FastMenuCorporationObjectControl.
        /// </summary>
        private void TreeList_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            FastMenuCorporationObjectControl.CustomDisplaySection(e, corporationTree.TreeList);
        }

        /// <summary>
        /// A section starts as not configured. It becomes configured when its own labels have
        /// entries or, only when it has no labels of its own, when its department's labels have
        /// entries. A section whose own labels exist but are empty stays not configured even if its
        /// department has entries. Other records keep their default image.
        /// </summary>
        private void TreeList_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            if (corporationTree.TreeList == null)
                return;
            var record = corporationTree.TreeList.GetDataRecordByNode(e.Node) as CorporationControlRecord;
            if (record == null)
                return;
            if (record.Section != null)
            {
                e.NodeImageIndex = SectionNotConfigured;
                var labels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsBySection(record.Section);
                if(labels!=null)
                {
                    if (labels.Labels.Any())
                    {
                        e.NodeImageIndex = SectionConfigured;
                        return;
                    }
                }
                else
                {
                    var dptLabels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsByDepartment(record.Section.Group.Department as Department);
                    if (dptLabels != null && dptLabels.Labels.Any())
                    {
                        e.NodeImageIndex = SectionConfigured;
                        return;
                    }
                }
            }
            else if (record.Department != null)
            {
                var labels = QuickLabelsCache.INSTANCE.GetAllNotDeletedQuickLabelsByDepartment(record.Department);
                e.NodeImageIndex = labels != null && labels.Labels.Any() ? DepartmentConfigured : DepartmentNotConfigured;
            }
        }

        /// <summary>
        /// A right click opens the tree's context menu only when it lands on a department or
        /// section node. Any other click restores focus to the
        /// previously selected node. Focus changes therefore go through FocusedNodeChanged and its
        /// unsaved-data check.
        /// </summary>
        private void TreeList_MouseClick(object sender, MouseEventArgs e)
        {
            var info = corporationTree.TreeList.CalcHitInfo(e.Location);
            var record = info.Node == null ? null : corporationTree.TreeList.GetDataRecordByNode(info.Node) as CorporationControlRecord;
            if (e.Button != MouseButtons.Right || record == null
                || (record.Department == null && record.Section == null))
            {
                FocusOnPrevSelected();
                return;
            }
            // The tree's built-in context menu is disabled in InitializeComponent, so this menu is
            // shown at the click point converted to screen coordinates; its Opening handler then
            // sets the item states.
            contextMenuCorporationTree.Show(corporationTree.TreeList.PointToScreen(e.Location));
        }

        /// <summary>
        /// Double-clicking a product button opens the color dialog for that product alone, and
        /// double-clicking a header renames the tab. Other buttons do nothing.
        /// </summary>
        private void FastMenuButtonsControlOnButtonDoubleClick(object sender, EventArgs eventArgs)
        {
            var fastMenuButton = sender as FastMenuButton;
            if (fastMenuButton == null)
                return;
            if (fastMenuButton.Product != null)
                DoSetColorCells(new List<ProductTreeEntity> { fastMenuButton.Product });
            else if (fastMenuButton.IsHeader)
                DoRenameTab();
        }

        /// <summary>
        /// Updates item states, then shows the popup at the current mouse position.
        /// </summary>
        private void FastMenuButtonsControlOnPopupShowing(object sender, EventArgs eventArgs)
        {
            UpdatePopupItemsState();
            popupMenuFastMenu.ShowPopup(MousePosition);
        }

        /// <summary>
        /// Places the double-clicked product into the buttons control and passes the list's ShowAll
        /// setting along.
        /// </summary>
        private void FastMenuProductsListOnItemDoubleClicked(object sender, EventArgs<ProductTreeEntity> eventArgs)
        {
            fastMenuButtonsControl.SetCurrentProduct(eventArgs.Value, fastMenuProductsList.ShowAll);
        }

        private void MenuChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        /// <summary>
        /// Sends the current labels as a one-element list. On success it clears Changed, reloads
        /// the cache and refreshes node images. On failure Changed stays true and Save stays
        /// enabled.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            var labels = new List<ByValue<QuickLabels>>
            {
                new ByValue<QuickLabels>(fastMenuButtonsControl.Labels)
            };
            var serviceCall = ServiceClientFactory.ProductsService.SaveOrUpdateQuickLabels(labels);
            if (new AsyncCallHelper(this).Call(serviceCall))
            {
                Changed = false;
                // требуется перезагрузка кэша фастменю, т.к. изменения происходят на стороне сервера
                QuickLabelsCache.INSTANCE.UpdateCache();
                corporationTree.TreeList.Refresh();
            }
        }

        /// <summary>
        /// Shows the selected day in upper case and the others in lower case. The selected
        /// DayOfWeek is converted with GetDayOfWeekNumber and set as the buttons control's Day.
        /// With no selection (index -1) all days turn lower case and Day is left unchanged.
        /// </summary>
        private void radioGroupDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (var i = 0; i < radioGroupDays.Properties.Items.Count; i++)
            {
                var item = radioGroupDays.Properties.Items[i];
                item.Description = (i == radioGroupDays.SelectedIndex) ? item.Description.ToUpper() : item.Description.ToLower();
                if (i == radioGroupDays.SelectedIndex)
                    fastMenuButtonsControl.Day = ((DayOfWeek) item.Value).GetDayOfWeekNumber();
            }
        }

        private void PopupMenuActions_BeforePopup(object sender, CancelEventArgs e)
        {
            UpdatePopupItemsState();
        }

        /// <summary>
        /// The form receives the selected tree item. Confirming with OK and a checked record copies
        /// that menu into the buttons control and refreshes the tree; any other outcome puts focus
        /// back on the previously loaded node.
        /// </summary>
        private void barButtonCopyFromDepartment_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var copyFastMenuForm = new CopyBetweenDepartmensForm(FastMenuCopyOperation.CopyFrom, corporationTree.GetSelectedItem()))
            {
                if (copyFastMenuForm.ShowDialog(this) == DialogResult.OK && copyFastMenuForm.CheckedRecord != null)
                {
                    fastMenuButtonsControl.CopyMenuFrom(copyFastMenuForm.CheckedRecord, null);
                    corporationTree.TreeList.Refresh();
                }
                else
                    FocusOnPrevSelected();
            }
        }

        /// <summary>
        /// Copies the current menu to every checked record and then reloads the cache. Cancelling
        /// or checking nothing puts focus back on the previously loaded node.
        /// </summary>
        private void barButtonCopyToDepartment_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var copyFastMenuForm = new CopyBetweenDepartmensForm(FastMenuCopyOperation.CopyTo, corporationTree.GetSelectedItem()))
            {
                if (copyFastMenuForm.ShowDialog(this) == DialogResult.OK && copyFastMenuForm.CheckedRecords.Any())
                {
                    fastMenuButtonsControl.CopyMenuTo(copyFastMenuForm.CheckedRecords);
                    // требуется перезагрузка кэша фастменю, т.к. изменения происходят на стороне сервера
                    QuickLabelsCache.INSTANCE.UpdateCache();
                    corporationTree.TreeList.Refresh();
                }
                else
                    FocusOnPrevSelected();
            }
        }

        /// <summary>
        /// Offered only for a section, so the selected item's Section is expected to be set. After
        /// confirmation the labels are marked Deleted and saved through buttonSave_Click, then
        /// focus moves to the first root node.
        /// </summary>
        private void barButtonRemoveMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            var question = string.Format(UI.NomenclatureManagement.Properties.Resources.FastMenuEditorDeleteMenuConfiramtionMask, corporationTree.GetSelectedItem().Section.NameLocal);
            if (GuiUtil.ShowConfirmationDialog(this, question,
                    Brarovo.GuiCommon.Properties.Resources.DeleteActionCaption, Brarovo.GuiCommon.Properties.Resources.Delete) == DialogResult.Yes)
            {
                fastMenuButtonsControl.Labels.Deleted = true;
                buttonSave_Click(sender, e);
                corporationTree.TreeList.FocusedNode = corporationTree.TreeList.Nodes[0];
            }
        }

        private void barButtonCopyToAnotherDay_ItemClick(object sender, ItemClickEventArgs e)
        {
            CopyToAnotherDay();
        }

        private void barButtonRenameSelectedTab_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoRenameTab();
        }

        private void barButtonClearSelectedTab_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoClearTab();
        }

        private void barButtonExcelExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExcelExportData();
        }

        private void barButtonChangeItemColor_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoSetColorCells(fastMenuButtonsControl.SelectedProducts);
        }

        private void barButtonClearSelectedItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoClearSelectedCells();
        }

        private void buttonCollapse_Click(object sender, EventArgs e)
        {
            fastMenuProductsList.CollapseAll();
        }

        private void buttonExpand_Click(object sender, EventArgs e)
        {
            fastMenuProductsList.ExpandAll();
        }

        /// <summary>
        /// Cancel in the unsaved-data prompt aborts; any other answer continues and drops the
        /// edits. Tree settings are saved first, so the reload restores the current expansion. Then
        /// the cache, tree and labels are reloaded.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (Changed && GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Cancel)
                return;

            isLoadingNow = true;
            try
            {
                SaveSettings();
                QuickLabelsCache.INSTANCE.UpdateCache();
                LoadCorporationTreeData();
                LoadData();
            }
            finally
            {
                isLoadingNow = false;
            }
        }

        /// <summary>
        /// The context menu items reuse the bar buttons through PerformClick, so both menus share
        /// one code path.
        /// </summary>
        private void ToolStripMenuItemRemoveMenu_Click(object sender, EventArgs e)
        {
            barButtonRemoveMenu.PerformClick();
        }

        private void ToolStripMenuItemCopyTo_Click(object sender, EventArgs e)
        {
            barButtonCopyToDepartment.PerformClick();
        }

        private void ToolStripMenuItemCopyFrom_Click(object sender, EventArgs e)
        {
            barButtonCopyFromDepartment.PerformClick();
        }

        /// <summary>
        /// Saves the tree's focused and expanded nodes and the products list's expanded nodes.
        /// </summary>
        public void SaveSettings()
        {
            nodePersister.SaveLastFocusedNode();
            nodePersister.SaveExpandedNodes();
            fastMenuProductsList.SaveExpandedNodes();
        }

        private IContainer components;
        private FastMenuProductsList fastMenuProductsList;
        private ElementHost elementHost;
        private RadioGroup radioGroupDays;
        private SimpleButton buttonSave;
        private TableLayoutPanel tableLayoutPanel;
        private FastMenuButtonsControl fastMenuButtonsControl;
        private PopupMenu popupMenuFastMenu;
        private SplitContainerControl splitContainerControl;
        private BarDockControl barDockControlLeft;
        private BarManager barManagerActions;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenuActions;
        private BarButtonItem barButtonCopyFromDepartment;
        private BarButtonItem barButtonCopyToDepartment;
        private BarButtonItem barButtonRemoveMenu;
        private BarButtonItem barButtonCopyToAnotherDay;
        private BarButtonItem barButtonRenameSelectedTab;
        private BarButtonItem barButtonClearSelectedTab;
        private BarButtonItem barButtonExcelExport;
        private BarButtonItem barButtonChangeItemColor;
        private BarButtonItem barButtonClearSelectedItems;
        private CheckEdit checkIsMenuByDay;
        private PanelControl panelExpand;
        private SimpleButton buttonExpand;
        private SimpleButton buttonCollapse;
        private SimpleButton buttonRefresh;
        private ContextMenuStrip contextMenuCorporationTree;
        private ToolStripMenuItem toolStripMenuItemCopyFrom;
        private ToolStripMenuItem toolStripMenuItemCopyTo;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem toolStripMenuItemRemoveMenu;
        private CorporationObjectsControl corporationTree;
        private BrarovoDataViewSearchControl searchControl;
        private DropDownButton buttonActions;

        /// <summary>
        /// The components container owns the bar manager, both popup menus and the tree context
        /// menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. fastMenuButtonsControl is hosted in an ElementHost, so it is
        /// a WPF element inside this WinForms control. The actions popup links all nine bar items,
        /// and popupMenuFastMenu shows five of them for the buttons area.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(FastMenuEditor));
            var defaultMenuItemsFactory = new DefaultMenuItemsFactory();
            splitContainerControl = new SplitContainerControl();
            searchControl = new BrarovoDataViewSearchControl();
            corporationTree = new CorporationObjectsControl();
            barManagerActions = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barButtonCopyFromDepartment = new BarButtonItem();
            barButtonCopyToDepartment = new BarButtonItem();
            barButtonRemoveMenu = new BarButtonItem();
            barButtonCopyToAnotherDay = new BarButtonItem();
            barButtonRenameSelectedTab = new BarButtonItem();
            barButtonClearSelectedTab = new BarButtonItem();
            barButtonExcelExport = new BarButtonItem();
            barButtonChangeItemColor = new BarButtonItem();
            barButtonClearSelectedItems = new BarButtonItem();
            tableLayoutPanel = new TableLayoutPanel();
            elementHost = new ElementHost();
            fastMenuButtonsControl = new FastMenuButtonsControl();
            fastMenuProductsList = new FastMenuProductsList();
            buttonSave = new SimpleButton();
            checkIsMenuByDay = new CheckEdit();
            radioGroupDays = new RadioGroup();
            panelExpand = new PanelControl();
            buttonExpand = new SimpleButton();
            buttonCollapse = new SimpleButton();
            buttonRefresh = new SimpleButton();
            buttonActions = new DropDownButton();
            popupMenuActions = new PopupMenu(components);
            contextMenuCorporationTree = new ContextMenuStrip(components);
            toolStripMenuItemCopyFrom = new ToolStripMenuItem();
            toolStripMenuItemCopyTo = new ToolStripMenuItem();
            toolStripSeparator = new ToolStripSeparator();
            toolStripMenuItemRemoveMenu = new ToolStripMenuItem();
            popupMenuFastMenu = new PopupMenu(components);
            ((ISupportInitialize)splitContainerControl).BeginInit();
            splitContainerControl.SuspendLayout();
            ((ISupportInitialize)corporationTree).BeginInit();
            ((ISupportInitialize)barManagerActions).BeginInit();
            tableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)checkIsMenuByDay.Properties).BeginInit();
            ((ISupportInitialize)radioGroupDays.Properties).BeginInit();
            ((ISupportInitialize)panelExpand).BeginInit();
            panelExpand.SuspendLayout();
            ((ISupportInitialize)popupMenuActions).BeginInit();
            contextMenuCorporationTree.SuspendLayout();
            ((ISupportInitialize)popupMenuFastMenu).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(splitContainerControl, "splitContainerControl");
            splitContainerControl.Name = "splitContainerControl";
            splitContainerControl.Panel1.Controls.Add(searchControl);
            splitContainerControl.Panel1.Controls.Add(corporationTree);
            resources.ApplyResources(splitContainerControl.Panel1, "splitContainerControl.Panel1");
            splitContainerControl.Panel2.Controls.Add(tableLayoutPanel);
            resources.ApplyResources(splitContainerControl.Panel2, "splitContainerControl.Panel2");
            splitContainerControl.SplitterPosition = 300;
            // 
            // searchControl
            // 
            resources.ApplyResources(searchControl, "searchControl");
            searchControl.Name = "searchControl";
            searchControl.BrarovoDataView = corporationTree;
            // 
            // corporationTree
            // 
            corporationTree.AvailableTypes = null;
            corporationTree.ColumnsRemovingAvailable = true;
            corporationTree.Cursor = Cursors.SizeWE;
            corporationTree.DataViewState = BrarovoDataViewState.TreeList;
            resources.ApplyResources(corporationTree, "corporationTree");
            corporationTree.ImageDirection = BrarovoDataViewImageDirection.Independent;
            corporationTree.MenuItemsFactory = defaultMenuItemsFactory;
            corporationTree.MenuManager = barManagerActions;
            corporationTree.Name = "corporationTree";
            corporationTree.NeedContextMenuBuild = true;
            corporationTree.OnlyWorkingDepartments = false;
            corporationTree.RestoreLayout = true;
            corporationTree.ShowAddMenuItem = false;
            corporationTree.ShowClipboardMenu = false;
            corporationTree.ShowContextMenu = false;
            corporationTree.ShowDeleteMenuItem = false;
            corporationTree.ShowEditMenuItem = false;
            corporationTree.UseMultyColumnSortHelper = false;
            // 
            // barManagerActions
            // 
            barManagerActions.Categories.AddRange(new[]
            {
                (BarManagerCategory)resources.GetObject("barManagerActions.Categories"),
                (BarManagerCategory)resources.GetObject("barManagerActions.Categories1"),
                (BarManagerCategory)resources.GetObject("barManagerActions.Categories2"),
                (BarManagerCategory)resources.GetObject("barManagerActions.Categories3")
            });
            barManagerActions.DockControls.Add(barDockControlTop);
            barManagerActions.DockControls.Add(barDockControlBottom);
            barManagerActions.DockControls.Add(barDockControlLeft);
            barManagerActions.DockControls.Add(barDockControlRight);
            barManagerActions.Form = this;
            barManagerActions.Items.AddRange(new BarItem[]
            {
                barButtonCopyFromDepartment,
                barButtonCopyToDepartment,
                barButtonRemoveMenu,
                barButtonCopyToAnotherDay,
                barButtonRenameSelectedTab,
                barButtonClearSelectedTab,
                barButtonExcelExport,
                barButtonChangeItemColor,
                barButtonClearSelectedItems
            });
            barManagerActions.MaxItemId = 9;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManagerActions;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManagerActions;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManagerActions;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManagerActions;
            // 
            // barButtonCopyFromDepartment
            // 
            resources.ApplyResources(barButtonCopyFromDepartment, "barButtonCopyFromDepartment");
            barButtonCopyFromDepartment.CategoryGuid = new Guid("611f46c8-4243-4869-82e4-8d77b7aa9cc1");
            barButtonCopyFromDepartment.Id = 0;
            barButtonCopyFromDepartment.Name = "barButtonCopyFromDepartment";
            barButtonCopyFromDepartment.ItemClick += barButtonCopyFromDepartment_ItemClick;
            // 
            // barButtonCopyToDepartment
            // 
            resources.ApplyResources(barButtonCopyToDepartment, "barButtonCopyToDepartment");
            barButtonCopyToDepartment.CategoryGuid = new Guid("611f46c8-4243-4869-82e4-8d77b7aa9cc1");
            barButtonCopyToDepartment.Id = 1;
            barButtonCopyToDepartment.Name = "barButtonCopyToDepartment";
            barButtonCopyToDepartment.ItemClick += barButtonCopyToDepartment_ItemClick;
            // 
            // barButtonRemoveMenu
            // 
            resources.ApplyResources(barButtonRemoveMenu, "barButtonRemoveMenu");
            barButtonRemoveMenu.CategoryGuid = new Guid("611f46c8-4243-4869-82e4-8d77b7aa9cc1");
            barButtonRemoveMenu.Id = 2;
            barButtonRemoveMenu.Name = "barButtonRemoveMenu";
            barButtonRemoveMenu.ItemClick += barButtonRemoveMenu_ItemClick;
            // 
            // barButtonCopyToAnotherDay
            // 
            resources.ApplyResources(barButtonCopyToAnotherDay, "barButtonCopyToAnotherDay");
            barButtonCopyToAnotherDay.CategoryGuid = new Guid("45c919a5-cbbd-4739-8ade-ff1fda82182d");
            barButtonCopyToAnotherDay.Enabled = false;
            barButtonCopyToAnotherDay.Id = 3;
            barButtonCopyToAnotherDay.Name = "barButtonCopyToAnotherDay";
            barButtonCopyToAnotherDay.ItemClick += barButtonCopyToAnotherDay_ItemClick;
            // 
            // barButtonRenameSelectedTab
            // 
            resources.ApplyResources(barButtonRenameSelectedTab, "barButtonRenameSelectedTab");
            barButtonRenameSelectedTab.CategoryGuid = new Guid("0eabc9c0-62eb-44fd-ac19-94b104844f2b");
            barButtonRenameSelectedTab.Id = 4;
            barButtonRenameSelectedTab.Name = "barButtonRenameSelectedTab";
            barButtonRenameSelectedTab.ItemClick += barButtonRenameSelectedTab_ItemClick;
            // 
            // barButtonClearSelectedTab
            // 
            resources.ApplyResources(barButtonClearSelectedTab, "barButtonClearSelectedTab");
            barButtonClearSelectedTab.CategoryGuid = new Guid("0eabc9c0-62eb-44fd-ac19-94b104844f2b");
            barButtonClearSelectedTab.Id = 5;
            barButtonClearSelectedTab.Name = "barButtonClearSelectedTab";
            barButtonClearSelectedTab.ItemClick += barButtonClearSelectedTab_ItemClick;
            // 
            // barButtonExcelExport
            // 
            resources.ApplyResources(barButtonExcelExport, "barButtonExcelExport");
            barButtonExcelExport.CategoryGuid = new Guid("0eabc9c0-62eb-44fd-ac19-94b104844f2b");
            barButtonExcelExport.Id = 6;
            barButtonExcelExport.Name = "barButtonExcelExport";
            barButtonExcelExport.ItemClick += barButtonExcelExport_ItemClick;
            // 
            // barButtonChangeItemColor
            // 
            resources.ApplyResources(barButtonChangeItemColor, "barButtonChangeItemColor");
            barButtonChangeItemColor.CategoryGuid = new Guid("118c5ac3-b949-4e90-aeac-bc17e7874292");
            barButtonChangeItemColor.Id = 7;
            barButtonChangeItemColor.Name = "barButtonChangeItemColor";
            barButtonChangeItemColor.ItemClick += barButtonChangeItemColor_ItemClick;
            // 
            // barButtonClearSelectedItems
            // 
            resources.ApplyResources(barButtonClearSelectedItems, "barButtonClearSelectedItems");
            barButtonClearSelectedItems.CategoryGuid = new Guid("118c5ac3-b949-4e90-aeac-bc17e7874292");
            barButtonClearSelectedItems.Id = 8;
            barButtonClearSelectedItems.Name = "barButtonClearSelectedItems";
            barButtonClearSelectedItems.ItemClick += barButtonClearSelectedItems_ItemClick;
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
            tableLayoutPanel.Controls.Add(elementHost, 0, 2);
            tableLayoutPanel.Controls.Add(fastMenuProductsList, 2, 1);
            tableLayoutPanel.Controls.Add(buttonSave, 3, 5);
            tableLayoutPanel.Controls.Add(checkIsMenuByDay, 0, 0);
            tableLayoutPanel.Controls.Add(radioGroupDays, 0, 1);
            tableLayoutPanel.Controls.Add(panelExpand, 2, 0);
            tableLayoutPanel.Controls.Add(buttonRefresh, 3, 0);
            tableLayoutPanel.Controls.Add(buttonActions, 1, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // elementHost
            // 
            elementHost.AllowDrop = true;
            tableLayoutPanel.SetColumnSpan(elementHost, 2);
            resources.ApplyResources(elementHost, "elementHost");
            elementHost.Name = "elementHost";
            tableLayoutPanel.SetRowSpan(elementHost, 3);
            elementHost.Child = fastMenuButtonsControl;
            // 
            // fastMenuProductsList
            // 
            tableLayoutPanel.SetColumnSpan(fastMenuProductsList, 2);
            fastMenuProductsList.CurrentDepartment = null;
            resources.ApplyResources(fastMenuProductsList, "fastMenuProductsList");
            fastMenuProductsList.Name = "fastMenuProductsList";
            tableLayoutPanel.SetRowSpan(fastMenuProductsList, 4);
            // 
            // buttonSave
            // 
            resources.ApplyResources(buttonSave, "buttonSave");
            buttonSave.Name = "buttonSave";
            buttonSave.Click += buttonSave_Click;
            // 
            // checkIsMenuByDay
            // 
            resources.ApplyResources(checkIsMenuByDay, "checkIsMenuByDay");
            checkIsMenuByDay.Name = "checkIsMenuByDay";
            checkIsMenuByDay.Properties.Caption = resources.GetString("checkIsMenuByDay.Properties.Caption");
            checkIsMenuByDay.CheckedChanged += CheckIsMenuByDay_CheckedChanged;
            // 
            // radioGroupDays
            // 
            resources.ApplyResources(radioGroupDays, "radioGroupDays");
            radioGroupDays.Name = "radioGroupDays";
            radioGroupDays.Properties.Appearance.BackColor = (Color)resources.GetObject("radioGroupDays.Properties.Appearance.BackColor");
            radioGroupDays.Properties.Appearance.Options.UseBackColor = true;
            radioGroupDays.Properties.BorderStyle = BorderStyles.NoBorder;
            radioGroupDays.SelectedIndexChanged += radioGroupDays_SelectedIndexChanged;
            // 
            // panelExpand
            // 
            resources.ApplyResources(panelExpand, "panelExpand");
            panelExpand.BorderStyle = BorderStyles.NoBorder;
            panelExpand.Controls.Add(buttonExpand);
            panelExpand.Controls.Add(buttonCollapse);
            panelExpand.Name = "panelExpand";
            // 
            // buttonExpand
            // 
            resources.ApplyResources(buttonExpand, "buttonExpand");
            buttonExpand.Name = "buttonExpand";
            buttonExpand.Click += buttonExpand_Click;
            // 
            // buttonCollapse
            // 
            resources.ApplyResources(buttonCollapse, "buttonCollapse");
            buttonCollapse.Name = "buttonCollapse";
            buttonCollapse.Click += buttonCollapse_Click;
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(buttonRefresh, "buttonRefresh");
            buttonRefresh.Name = "buttonRefresh";
            buttonRefresh.Click += buttonRefresh_Click;
            // 
            // buttonActions
            // 
            resources.ApplyResources(buttonActions, "buttonActions");
            buttonActions.DropDownArrowStyle = DropDownArrowStyle.Hide;
            buttonActions.DropDownControl = popupMenuActions;
            buttonActions.MenuManager = barManagerActions;
            buttonActions.Name = "buttonActions";
            // 
            // popupMenuActions
            // 
            popupMenuActions.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(barButtonCopyFromDepartment),
                new LinkPersistInfo(barButtonCopyToDepartment),
                new LinkPersistInfo(barButtonRemoveMenu),
                new LinkPersistInfo(barButtonCopyToAnotherDay, true),
                new LinkPersistInfo(barButtonRenameSelectedTab, true),
                new LinkPersistInfo(barButtonClearSelectedTab),
                new LinkPersistInfo(barButtonExcelExport),
                new LinkPersistInfo(barButtonChangeItemColor, true),
                new LinkPersistInfo(barButtonClearSelectedItems)
            });
            popupMenuActions.Manager = barManagerActions;
            popupMenuActions.Name = "popupMenuActions";
            // 
            // contextMenuCorporationTree
            // 
            contextMenuCorporationTree.Items.AddRange(new ToolStripItem[]
            {
                toolStripMenuItemCopyFrom,
                toolStripMenuItemCopyTo,
                toolStripSeparator,
                toolStripMenuItemRemoveMenu
            });
            contextMenuCorporationTree.Name = "contextMenuCorporationTree";
            resources.ApplyResources(contextMenuCorporationTree, "contextMenuCorporationTree");
            contextMenuCorporationTree.Opening += ContextMenuCorporationTree_Opening;
            // 
            // toolStripMenuItemCopyFrom
            // 
            toolStripMenuItemCopyFrom.Name = "toolStripMenuItemCopyFrom";
            resources.ApplyResources(toolStripMenuItemCopyFrom, "toolStripMenuItemCopyFrom");
            toolStripMenuItemCopyFrom.Click += ToolStripMenuItemCopyFrom_Click;
            // 
            // toolStripMenuItemCopyTo
            // 
            toolStripMenuItemCopyTo.Name = "toolStripMenuItemCopyTo";
            resources.ApplyResources(toolStripMenuItemCopyTo, "toolStripMenuItemCopyTo");
            toolStripMenuItemCopyTo.Click += ToolStripMenuItemCopyTo_Click;
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(toolStripSeparator, "toolStripSeparator");
            // 
            // toolStripMenuItemRemoveMenu
            // 
            toolStripMenuItemRemoveMenu.Name = "toolStripMenuItemRemoveMenu";
            resources.ApplyResources(toolStripMenuItemRemoveMenu, "toolStripMenuItemRemoveMenu");
            toolStripMenuItemRemoveMenu.Click += ToolStripMenuItemRemoveMenu_Click;
            // 
            // popupMenuFastMenu
            // 
            popupMenuFastMenu.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(barButtonChangeItemColor),
                new LinkPersistInfo(barButtonExcelExport),
                new LinkPersistInfo(barButtonRenameSelectedTab),
                new LinkPersistInfo(barButtonClearSelectedItems, true),
                new LinkPersistInfo(barButtonClearSelectedTab)
            });
            popupMenuFastMenu.Manager = barManagerActions;
            popupMenuFastMenu.Name = "popupMenuFastMenu";
            // 
            // FastMenuEditor
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainerControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FastMenuEditor";
            ((ISupportInitialize)splitContainerControl).EndInit();
            splitContainerControl.ResumeLayout(false);
            ((ISupportInitialize)corporationTree).EndInit();
            ((ISupportInitialize)barManagerActions).EndInit();
            tableLayoutPanel.ResumeLayout(false);
            ((ISupportInitialize)checkIsMenuByDay.Properties).EndInit();
            ((ISupportInitialize)radioGroupDays.Properties).EndInit();
            ((ISupportInitialize)panelExpand).EndInit();
            panelExpand.ResumeLayout(false);
            ((ISupportInitialize)popupMenuActions).EndInit();
            contextMenuCorporationTree.ResumeLayout(false);
            ((ISupportInitialize)popupMenuFastMenu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
