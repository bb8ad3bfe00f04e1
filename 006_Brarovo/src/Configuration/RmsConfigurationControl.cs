/*
 * Shows groups and restaurant sections in a tree bound to the model, and edits the focused entity
 * in a property page hosted inside panelProps. Focusing a node loads its page model into
 * propertyPageSite, and any move away from that node first runs the save-or-discard prompt, which
 * can refuse the move. Adding, deleting and restoring go through BrarovoSetupService with
 * synchronous calls. Adding and deleting leave the tree alone and rely on the Group and
 * RestaurantSection listeners: INSERT rebuilds the tree and focuses the new entity, DELETE
 * rebuilds it, and UPDATE reloads one item. propertyPageSite.CurrentModel, not the tree, tells the
 * menus and the deletion code which entity is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.UI.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Windows.UI.Common.Services.TimerService;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;


namespace Brarovo.Configuration
{
    public partial class RmsConfigurationControl : XtraUserControl, ICheckForClose
    {
        /// <summary>
        /// Holds the page models the tree binds to. Refresh reloads the whole list, and
        /// RefreshModelFromEntityManager reloads and returns the single item with a given Id.
        /// </summary>
        private readonly RmsConfigurationControlModel model = new RmsConfigurationControlModel();
        /// <summary>
        /// Owns the editor for the focused entity. Delete, restore, add-section and focus restoring
        /// all read its CurrentModel.
        /// </summary>
        private readonly PropertyPageSite propertyPageSite;

        public RmsConfigurationControl()
        {
            InitializeComponent();
            // In the designer, return before any data binding or listener subscription, so design
            // time never touches the model or the services.
            if (VsHelper.IsDesigntime)
                return;

            barManager.MenuAnimationType = AnimationType.System;
            treeSchema.DataSource = model.DataSource;
            treeSchema.LayoutChanged();
            // The tree has one column, Name, so this sorts nodes alphabetically within each
            // parent.
            treeSchema.Columns[0].SortOrder = SortOrder.Ascending;
            LayoutSaveHelperBuilder.CreateLayoutSaveHelper(treeSchema);
            // The listeners may be called off the UI thread; each handler marshals itself with
            // Invoke.
            this.SubscribeEntityListener<Group>(ListenGroup);
            this.SubscribeEntityListener<RestaurantSection>(ListenRestorauntSection);

            panelProps.VerticalScroll.Visible = true;
            propertyPageSite = new PropertyPageSite(panelProps);
            // Keeps the save and discard buttons in step with the page's changed state.
            propertyPageSite.CurrentPageModelChanged += PropertyPageSiteCurrentPageChanged;

            // The focus handlers are already wired in InitializeComponent, so focusing the first
            // node here also loads its page.
            RefreshCorporationTree(true);

            // ShowEditPopup only re-enables delete and restore in Evotor/Full mode, so in other
            // modes these items stay disabled for the control's lifetime.
            if (!CompanySetup.IsEvotorOrFull)
            {
                buttonAddSection.Enabled = false;
                buttonAddGroup.Enabled = false;
                menuButtonDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Used after an insert: rebuilds the tree without expanding it, then focuses the new
        /// entity. If the Id has no node, FocusNode does nothing.
        /// </summary>
        private void RefreshCorporationTree(Guid entityIdToFocus)
        {
            RefreshCorporationTree(false);
            FocusNode(entityIdToFocus);
        }

        /// <summary>
        /// The "show deleted" check item decides whether deleted entities are loaded. When
        /// expandTree is set, focusing the first node goes through treeSchema_BeforeFocusNode and
        /// can be refused by the save-or-discard prompt.
        /// </summary>
        private void RefreshCorporationTree(bool expandTree)
        {
            model.Refresh(menuCheckDeleted.Checked);
            treeSchema.RefreshDataSource();
            if (expandTree)
            {
                treeSchema.ExpandAll();
                FocusNode(treeSchema.Nodes.FirstNode);
            }
        }

        private void ListenGroup(Group group, EntityEventType eventType)
        {
            if (InvokeRequired)
            {
                // Invoke runs this handler again on the UI thread and waits for it, and the return
                // stops the handler from running a second time on the calling thread.
                Invoke(new MethodInvoker(() => ListenGroup(group, eventType)));
                return;
            }
            // Event types other than these three are ignored.
            switch (eventType)
            {
                case EntityEventType.INSERT:
                    RefreshCorporationTree(group.Id);
                    break;
                case EntityEventType.DELETE:
                    RefreshCorporationTree(false);
                    break;
                case EntityEventType.UPDATE:
                    UpdateEntity(group);
                    break;
            }
        }

        private void ListenRestorauntSection(RestaurantSection section, EntityEventType eventType)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => ListenRestorauntSection(section, eventType)));
                return;
            }
            // Same handling as ListenGroup, applied to sections.
            switch (eventType)
            {
                case EntityEventType.DELETE:
                    RefreshCorporationTree(false);
                    break;
                case EntityEventType.INSERT:
                    RefreshCorporationTree(section.Id);
                    break;
                case EntityEventType.UPDATE:
                    UpdateEntity(section);
                    break;
            }
        }

        /// <summary>
        /// Both steps restore the previous focus with the focus handlers detached, so an update
        /// arriving from outside neither prompts about unsaved edits nor replaces the open page.
        /// </summary>
        private void UpdateEntity(LocalizableNamePersistedEntity entity)
        {
            if (model.Items.Any(ps => ps.Id == entity.Id))
            {
                model.RefreshModelFromEntityManager(entity.Id);
                SuppressNodeChangeEvents(() => treeSchema.RefreshDataSource());
            }
            // Rebuilding the tree drops a deleted entity unless deleted items are shown. If it was
            // the entity being edited, focus moves to its parent, and because this runs outside
            // the suppression the parent's page is loaded.
            if (entity.Deleted)
            {
                SuppressNodeChangeEvents(() => RefreshCorporationTree(false));

                var propertyPage = propertyPageSite.CurrentModel;
                if (propertyPage != null && propertyPage.Id == entity.Id)
                {
                    FocusNode(propertyPage.ParentId);
                }
            }
        }

        /// <summary>
        /// Runs an action that rebuilds or redraws the tree, then puts focus back on the entity
        /// whose page is open. The focus handlers are detached the whole time. Re-focusing happens
        /// before the handlers are reattached, and the nested finally blocks reattach them even if
        /// the action or the re-focus throws.
        /// </summary>
        private void SuppressNodeChangeEvents(Action action)
        {
            treeSchema.BeforeFocusNode -= treeSchema_BeforeFocusNode;
            treeSchema.AfterFocusNode -= treeSchema_AfterFocusNode;
            try
            {
                var currentFocusedNodeId = propertyPageSite.CurrentModel == null ? Guid.Empty : propertyPageSite.CurrentModel.Id;
                try
                {
                    action();
                }
                finally
                {
                    // If the entity no longer has a node, FocusNode receives null and leaves focus
                    // where the tree put it.
                    FocusNode(currentFocusedNodeId);
                }
            }
            finally
            {
                treeSchema.BeforeFocusNode += treeSchema_BeforeFocusNode;
                treeSchema.AfterFocusNode += treeSchema_AfterFocusNode;
            }
        }

        private void FocusNode(Guid entityId)
        {
            // The lookup uses the tree's KeyFieldName, Id.
            FocusNode(treeSchema.FindNodeByKeyID(entityId));
        }

        private void FocusNode(TreeListNode node)
        {
            // Null is a no-op, which lets callers pass lookups that may have failed.
            if (node == null)
                return;
            treeSchema.SetFocusedNode(node);
            treeSchema.MakeNodeVisible(node);
            // Gives the tree keyboard focus as well, so the focused node shows as selected.
            treeSchema.Focus();
        }

        private void AddNewGroup()
        {
            // Cancelling the prompt aborts before anything is created.
            if (!propertyPageSite.SaveOrDiscardChanges())
                return;

            // A group needs a default payment type, so without any payment type no group is
            // created.
            var initialPaymentType = GetInitialDefaultPaymentType();
            if (initialPaymentType == null)
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.BrarovoControlThereIsNoOneTypeOfPayment,
                                Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
                return;
            }

            // The name is unique only among groups of the current department.
            var newGroupName = GetNewEntityName<Group>(
                g => Equals(g.Department, CompanySetup.INSTANCE.Department),
                Properties.Resources.BrarovoControlAddNewGroup,
                Properties.Resources.BrarovoControlAddNewGroups);

            // In BraratroLite mode the group uses table service, otherwise instant service.
            Group newGroup = new Group(GuidGenerator.Next(), new LocalizableValue(newGroupName), null, null, null,
                                       new TaxationSystemsSettings(), null)
                                 {
                                     Department = (Department)CompanySetup.INSTANCE.Department,
                                     DefaultPaymentType = initialPaymentType,
                                     ServiceMode = CompanySetup.IsBraratroLite
                                         ? GroupServiceMode.TABLE_SERVICE
                                         : GroupServiceMode.INSTANT_SERVICE
                                 };
            ServiceClientFactory.BrarovoSetupService.AddGroup(new ByValue<Group>(newGroup)).CallSync();

            // In BraratroLite mode the group also gets one section and one table with an empty
            // name, sent in the fifth list argument. The group's DefaultTable is then set on the
            // local object only.
            if (CompanySetup.IsBraratroLite)
            {
                var sectionName = GetNewEntityName<RestaurantSection>(
                    s => Equals(s.Group, newGroup),
                    Properties.Resources.BrarovoControlButtonAddSectionNewDepartment,
                    Properties.Resources.BrarovoControlButtonAddSectionNewDepartments);
                var section = new RestaurantSection(GuidGenerator.Next(), sectionName, newGroup, null, null, null, 0);
                ServiceClientFactory.BrarovoSetupService.AddRestorauntSection(newGroup.Id, new ByValue<RestaurantSection>(section)).CallSync();

                var table = new Table(Guid.NewGuid(), new LocalizableValue(string.Empty));
                ServiceClientFactory.BrarovoSetupService.RefreshSectionProperties(
                    new ByValue<RestaurantSection>(section),
                    new Dictionary<ByValue<CookingPlaceType>, CookingPlaceTypeSettings>(),
                    new List<Table>(),
                    new List<ByValue<Table>>(),
                    new List<ByValue<Table>> { new ByValue<Table>(table) },
                    new List<Table>(),
                    section.WaiterCanOpenOthersOrders,
                    section.RoundTablesInSectionSchema).CallSync();
                newGroup.DefaultTable = table;
            }
        }

        private void AddNewSection()
        {
            // Pending edits are saved or discarded first, because the new section's INSERT event
            // refocuses the tree.
            if (!propertyPageSite.SaveOrDiscardChanges())
                return;

            Group parentGroup = null;

            // Preselects the group from the open page: the group itself, or the section's parent.
            // For other entity types it stays null.
            var propertyPage = propertyPageSite.CurrentModel;
            if (propertyPage != null)
            {
                if (propertyPage.Entity.CorporatedType() == CorporatedEntityType.GROUP)
                {
                    parentGroup = (Group)propertyPage.Entity;
                }
                else if (propertyPage.Entity.CorporatedType() == CorporatedEntityType.RESTAURANTSECTION)
                {
                    parentGroup = ((RestaurantSection)propertyPage.Entity).Group;
                }
            }

            // The dialog may replace parentGroup through ref; a false result cancels the add.
            if (!DialogAddSection.AskGroup(ref parentGroup))
                return;

            var newSectionName = GetNewEntityName<RestaurantSection>(
                s => Equals(s.Group, parentGroup),
                Properties.Resources.BrarovoControlButtonAddSectionNewDepartment,
                Properties.Resources.BrarovoControlButtonAddSectionNewDepartments);

            var section = new RestaurantSection(GuidGenerator.Next(), newSectionName, parentGroup, null, null, null, 0);

            ServiceClientFactory.BrarovoSetupService.AddRestorauntSection(parentGroup.Id, new ByValue<RestaurantSection>(section)).CallSync();
        }

        /// <summary>
        /// Collects the local names of non-deleted entities that match the filter. Returns
        /// defaultName if it is free, otherwise nameWithIndex formatted with 1, 2, 3 and so on
        /// until a free name is found. Example: if "New" and "New 1" exist and nameWithIndex is
        /// "New {0}", the loop tries "New 1" and returns "New 2". Matching is exact string
        /// equality.
        /// </summary>
        private static string GetNewEntityName<T>(Predicate<T> filterPredicate, string defaultName,
                                                  string nameWithIndex)
            where T : LocalizableNamePersistedEntity
        {
            var existingNames = EntityManager.INSTANCE.GetAllNotDeleted<T>(e => filterPredicate(e))
                                             .Select(e => e.NameLocal)
                                             .ToArray();

            var newName = defaultName;
            if (!existingNames.Contains(newName))
                return newName;
            var index = 0;
            do
            {
                newName = string.Format(nameWithIndex, ++index);
            } while (existingNames.Contains(newName));
            return newName;
        }

        /// <summary>
        /// Returns the first cash payment type in enumeration order, otherwise the first payment
        /// type of any kind, or null if there are none. Example: card A, cash B, cash C: A is
        /// taken, then B replaces it and the loop stops, giving B.
        /// </summary>
        private static PaymentType GetInitialDefaultPaymentType()
        {
            PaymentType initialDefaultPaymentType = null;
            foreach (var paymentType in EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>())
            {
                if (paymentType.PaymentGroup == PaymentGroup.CASH || initialDefaultPaymentType == null)
                {
                    initialDefaultPaymentType = paymentType;
                    if (paymentType.PaymentGroup == PaymentGroup.CASH)
                        break;
                }
            }
            return initialDefaultPaymentType;
        }

        private void DeleteSection(RestaurantSection section)
        {
            // IsDeletionAllowed shows any error itself and also asks for confirmation.
            if (!IsDeletionAllowed(section))
                return;
            ServiceClientFactory.BrarovoSetupService.DeleteSection(section).CallSync();
        }

        private void DeleteGroup(Group group)
        {
            // The default button is No (Button2), so pressing Enter does not delete the group.
            if (XtraMessageBox.Show(
                this,
                string.Format(Properties.Resources.BrarovoControlGroupDeletionAllowedConfirmation, group.NameLocal),
                Properties.Resources.BrarovoControlConfirmation,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            ServiceClientFactory.BrarovoSetupService.DeleteGroup(group).CallSync();
        }

        private void RestoreRestaurantSection(RestaurantSection section)
        {
            // Restoring is only requested for entities that are marked deleted.
            if (!section.Deleted)
                return;
            ServiceClientFactory.BrarovoSetupService.RestoreRestaurantSection(section).CallSync();
        }

        private void RestoreGroup(Group group)
        {
            if (!group.Deleted)
                return;
            ServiceClientFactory.BrarovoSetupService.RestoreGroup(group).CallSync();
        }

        /// <summary>
        /// Refuses at the first rule that fails and shows its own error, checking in this order:
        /// the section is a default cooking place in a group's map, a cooking-place override in a
        /// group, a cooking-place override in any section, or it holds its group's default table.
        /// Null cooking places are skipped. If every check passes, it returns true only when the
        /// user answers Yes.
        /// </summary>
        private bool IsDeletionAllowed(RestaurantSection section)
        {
            //Проверка, что отделение не используется как место приготовления по умолчанию в какой-либо из групп
            var mapGroup = EntityManager.INSTANCE.GetAllNotDeleted<Group>().FirstOrDefault(g =>
                                                                                           g.DefaultCookingPlaceMap.Values.SelectMany(
                                                                                               cptSettings =>
                                                                                               cptSettings.
                                                                                                   GetAllCookingPlaces())
                                                                                            .Any(r => r != null && r.Id == section.Id));
            if (mapGroup != null)
            {
                GuiUtil.ShowErrorMessage(this,
                                         string.Format(Properties.Resources.BrarovoControlDepartmentUsedInGroup,
                                                       mapGroup.NameLocal, Environment.NewLine),
                                         Brarovo.GuiCommon.Properties.Resources.NotCorrectActionMessageCaption);
                return false;
            }
            //Проверка, что отделение не используется для блюда какой-либо группы
            Group distributionGroup = EntityManager.INSTANCE.GetAllNotDeleted<Group>().FirstOrDefault(g =>
                                                                                                      g.CookingPlaceOverride.Values.SelectMany(
                                                                                                          
                                                                                                              s =>
                                                                                                              s.GetAllCookingPlaces()).Any(
                                                                                                         r => r != null && r.Id == section.Id));
            if (distributionGroup != null)
            {
                GuiUtil.ShowErrorMessage(this, string.Format(Properties.Resources.BrarovoControlRestaurantSectionUsedInDishForGroup, distributionGroup));
                return false;
            }
            //Проверка, что отделение не используется для блюда какого-либо отделения
            RestaurantSection section2 = EntityManager.INSTANCE.GetAllNotDeleted<RestaurantSection>().FirstOrDefault(rs =>
                                                                                                      rs.CookingPlaceOverride.Values.SelectMany(

                                                                                                              s =>
                                                                                                              s.GetAllCookingPlaces()).Any(
                                                                                                         r => r != null && r.Id == section.Id));
            if ( section2 != null)
            {
                GuiUtil.ShowErrorMessage(this, string.Format(Properties.Resources.BrarovoControlRestaurantSectionUsedInDishForRestaurantSection, section2));
                return false;
            }
            // Groups without a default table skip this check.
            if (section.Group.DefaultTable != null &&
                section.NotDeletedTables.Any(t => t != null && t.Id == section.Group.DefaultTable.Id))
            {
                GuiUtil.ShowErrorMessage(
                    this,
                    string.Format(Properties.Resources.ForbidDeletingSectionText, section.NameLocal,
                                  section.Group.DefaultTable.Num, section.Group.NameLocal),
                    Brarovo.GuiCommon.Properties.Resources.NotCorrectActionMessageCaption);
                return false;
            }
            return GuiUtil.ShowYesNoMessageBox(
                this,
                string.Format(Properties.Resources.BrarovoControlSectionDeletionAllowedConfirmation, section.NameLocal),
                Properties.Resources.BrarovoControlConfirmation) == DialogResult.Yes;
        }

        /// <summary>
        /// In Evotor/Full mode, Delete is enabled for a non-deleted group or section and Cancel
        /// deleting for a deleted one; other entity types get both disabled. With no open page, the
        /// items keep their previous state. location is in screen coordinates.
        /// </summary>
        private void ShowEditPopup(Point location)
        {
            if (CompanySetup.IsEvotorOrFull && propertyPageSite.CurrentModel != null)
            {
                var currentEntity = propertyPageSite.CurrentModel.Entity;
                if (currentEntity.CorporatedType().In(CorporatedEntityType.GROUP,
                                                        CorporatedEntityType.RESTAURANTSECTION))
                {
                    menuButtonDelete.Enabled = !currentEntity.Deleted;
                    menuButtonCancelDeleting.Enabled = currentEntity.Deleted;
                }
                else
                {
                    menuButtonDelete.Enabled = false;
                    menuButtonCancelDeleting.Enabled = false;
                }
            }

            popupMenuEdit.ShowPopup(location);
        }

        private void PropertyPageSiteCurrentPageChanged(bool isChanged, bool needRefreshCorporationTree)
        {
            // Save and discard are only enabled while the page has unsaved changes.
            buttonSaveProps.Enabled = isChanged;
            buttonDiscardProps.Enabled = isChanged;
        }

        private void buttonSaveProps_Click(object sender, EventArgs e)
        {
            // After a successful save, the page is reloaded from EntityManager so it shows the
            // stored state. If validation fails, the edits stay open.
            if (propertyPageSite.ValidateAndSaveCurrentPageChanges())
            {
                propertyPageSite.CurrentModel = model.RefreshModelFromEntityManager(propertyPageSite.CurrentModel.Id);
            }
        }

        private void buttonDiscardProps_Click(object sender, EventArgs e)
        {
            propertyPageSite.DiscardCurrentPageChanges();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshCorporationTree(true);
        }

        private void buttonAddGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddNewGroup();
        }

        private void buttonAddSection_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddNewSection();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // Opens the popup at the button's bottom-left: its Location is shifted down by its
            // height and converted to screen coordinates with this control's PointToScreen.
            ShowEditPopup(PointToScreen(new Point(buttonEdit.Location.X, buttonEdit.Location.Y + buttonEdit.Height)));
        }

        private void buttonDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dispatches on the entity type; other types are ignored. The tree is not refreshed
            // here.
            var entity = propertyPageSite.CurrentModel;
            if (entity == null)
                return;
            if (entity.Entity.CorporatedType() == CorporatedEntityType.GROUP)
            {
                DeleteGroup((Group)entity.Entity);
            }
            else if (entity.Entity.CorporatedType() == CorporatedEntityType.RESTAURANTSECTION)
            {
                DeleteSection((RestaurantSection)entity.Entity);
            }
        }

        private void menuCheckDeleted_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Toggling "show deleted" reloads and expands the tree, which also moves focus to the
            // first node.
            RefreshCorporationTree(true);
        }

        private void menuButtonCancelDeleting_ItemClick(object sender, ItemClickEventArgs e)
        {
            var entity = propertyPageSite.CurrentModel;
            if (entity == null)
                return;
            if (entity.Entity.CorporatedType() == CorporatedEntityType.GROUP)
            {
                var group = (Group)entity.Entity;
                RestoreGroup(group);
            }
            else if (entity.Entity.CorporatedType() == CorporatedEntityType.RESTAURANTSECTION)
            {
                var section = (RestaurantSection)entity.Entity;
                RestoreRestaurantSection(section);
            }
            // The tree is rebuilt and expanded even when nothing was restored.
            RefreshCorporationTree(true);
        }

        private void treeSchema_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // SingleOrDefault expects at most one page model equal to the node's record; nodes
            // without one keep their default style.
            var propertyPage = model.Items.SingleOrDefault(i => i.Equals(treeSchema.GetDataRecordByNode(e.Node)));
            if (propertyPage == null)
                return;

            // Deleted entities, which appear only when "show deleted" is on, are drawn struck out.
            e.Appearance.StrikeOutIf(propertyPage.Entity.Deleted);
        }

        private void treeSchema_BeforeCollapse(object sender, BeforeCollapseEventArgs e)
        {
            // Focusing the collapsing node keeps focus off its hidden children; as a focus change,
            // this can trigger the save-or-discard prompt.
            FocusNode(e.Node);
        }

        private void treeSchema_AfterCollapse(object sender, NodeEventArgs e)
        {
            FocusNode(e.Node);
        }

        private void treeSchema_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // If the user cancels the prompt, the focus change is vetoed and the current page
            // stays open.
            if (!propertyPageSite.SaveOrDiscardChanges())
            {
                e.CanFocus = false;
            }
        }

        private void treeSchema_AfterFocusNode(object sender, NodeEventArgs e)
        {
            // Records that are not page models give a null CurrentModel, which leaves the edit
            // menu items unchanged.
            propertyPageSite.CurrentModel = treeSchema.GetDataRecordByNode(e.Node) as IPropertyPageModel;
        }

        private void treeSchema_MouseClick(object sender, MouseEventArgs e)
        {
            // The edit popup opens only on a right-click, at the cursor's screen position.
            if (e.Button != MouseButtons.Right)
                return;
            ShowEditPopup(MousePosition);
        }

        #region ICheckForClose Members

        bool ICheckForClose.CheckForClose()
        {
            // Closing is allowed when nothing is unsaved, or when the user confirms continuing
            // without the unsaved data.
            return !propertyPageSite.HasUnsavedChanges ||
                   GuiUtil.ContinueWithUnsavedData(this) == DialogResult.Yes;
        }

        #endregion
    }
}
