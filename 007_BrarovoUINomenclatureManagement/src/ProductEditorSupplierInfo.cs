/*
 * Shows a product's supplier information as a tree of supplier rows with their supplier-product
 * rows beneath, kept in one in-memory list that is the tree's data source. LoadData fills that
 * list from the editor data, the add, edit and remove actions change it and call RefreshDataSource
 * and Changed, and SaveData writes the result back into the matching supplier prices. While
 * subscribed, changes to the product's main unit or containers and updates to supplier users are
 * applied to the same list. Removal only flags a record as deleted, so SaveData can still find its
 * price item.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Localization;
using System.Windows.Forms;
using Brarovo.Common.Models;
using Container = Brarovo.Data.Container;

namespace Brarovo.UI.NomenclatureManagement
{
    public sealed partial class ProductEditorSupplierInfo : ProductEditorTab
    {        
        public ProductEditorSupplierInfo(DataController controller)
            : base(controller)
        {
            InitializeComponent();

            // The italic font is created lazily in CustomDrawNodeCell and is not one of the
            // designer components, so it has to be disposed here.
            Disposed += (s, a) => italicNameFont?.Dispose();

            // In the designer there is no server session, so the permission lookup is skipped.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }

            var session = ServerSession.CurrentSession;

            var user = session.GetCurrentUser();

            if (user != null)
            {
                // When there is no current user, the tree keeps the editability set by the
                // designer.
                treeListSupplierInfo.OptionsBehavior.Editable = user.HasPermission(Permission.CAN_CHANGE_PRICE_LISTS);
            }            
        }

        public override string Caption
        {
            get
            {
                return Properties.Resources.ProductEditorSupplierInfoCaption;
            }
        }

        /// <summary>
        /// The same list instance stays bound as the tree's DataSource, so LoadData replaces its
        /// contents instead of the reference, and every change to it must be followed by
        /// RefreshDataSource.
        /// </summary>
        private readonly List<SupplierInfoTreeRecord> supplierInfoTreeRecords = new List<SupplierInfoTreeRecord>();

        /// <summary>
        /// Cached italic copy of the cell font, rebuilt only when the cell font's name or size
        /// changes.
        /// </summary>
        private System.Drawing.Font italicNameFont;
        
        private List<SupplierInfoTreeRecord> SupplierInfoTreeRecords
        {
            get { return supplierInfoTreeRecords; }
        }

        private IEnumerable<SupplierInfoTreeRecord> UsedRecords
        {
            get
            {
                // Copied with ToList so the dialogs get a fixed snapshot of the records that
                // already have a supplier product.
                return supplierInfoTreeRecords.Where(r => r.SupplierProduct != null).ToList();                
            }
        }

        /// <summary>
        /// Maps the focused tree node to its record; null when nothing is focused.
        /// </summary>
        private SupplierInfoTreeRecord FocusedRecord
        {
            get
            {
                if (treeListSupplierInfo.FocusedNode != null)
                {
                    return (SupplierInfoTreeRecord)treeListSupplierInfo.GetDataRecordByNode(treeListSupplierInfo.FocusedNode);
                }

                return null;
            }
            // Setting replaces the focused record in the list by removing the old one and
            // appending the new one, so the new record moves to the end. Nothing happens if no
            // node is focused or the old record is not in the list, and the tree is not refreshed
            // here.
            set
            {
                if (treeListSupplierInfo.FocusedNode != null)
                {
                    var oldValue = (SupplierInfoTreeRecord)treeListSupplierInfo.GetDataRecordByNode(treeListSupplierInfo.FocusedNode);

                    if (SupplierInfoTreeRecords.IndexOf(oldValue) > -1)
                    {
                        SupplierInfoTreeRecords.Remove(oldValue);
                        SupplierInfoTreeRecords.Add(value);
                    }
                }
            }
        }

        private void OnProductContainersChanged()
        {
            // Supplier-product records whose container the controller no longer treats as actual
            // fall back to the container of the product's main unit.
            var supplierContainersRecords = SupplierInfoTreeRecords.Where(rec =>
                rec.IsSupplierProductNode && !this.Controller.IsActualContainer(rec.Container));
            foreach (var rec in supplierContainersRecords)
                rec.Container = Brarovo.Data.Container.GetMeasureUnitContainer(this.Data.ProductData.Product.MainUnit);
        }

        private void OnProductMainUnitChanged()
        {
            var mainUnit = this.Data.ProductData.MainUnit;

            // Every supplier product takes the new main unit, and records on an empty container
            // move to the new main unit's container.
            foreach (var record in SupplierInfoTreeRecords)
            {
                if (record.SupplierProduct != null)
                {
                    record.SupplierProduct.MainUnit = mainUnit;
                }

                if (record.Container != null && record.Container.IsEmptyContainer)
                {
                    record.Container = Brarovo.Data.Container.GetMeasureUnitContainer(mainUnit);
                }
            }
        }

        private bool FocusedRecordIsSupplierProductNode()
        {
            return (FocusedRecord != null) && FocusedRecord.IsSupplierProductNode;
        }

        /// <summary>
        /// Lazy iterator: the product's non-deleted containers, then the main-unit container, then,
        /// for a focused supplier-product row, that row's container. FocusedRecord is read when the
        /// sequence is enumerated, not when this is called, and the last item may repeat an earlier
        /// one.
        /// </summary>
        private IEnumerable<Container> GetContainers()
        {
            var productDataModel = Controller.Data.ProductData;
            var filledContainers = productDataModel.Containers.Where(c => !c.Deleted);

            foreach (var container in filledContainers)
            {
                yield return container;
            }

            yield return Brarovo.Data.Container.GetMeasureUnitContainer(productDataModel.MainUnit);

            if ((FocusedRecord != null) && FocusedRecord.IsSupplierProductNode)
            {
                yield return FocusedRecord.Container;
            }
        }

        /// <summary>
        /// Only supplier users matter. The supplier's own row is removed and, unless the user was
        /// deleted, rebuilt from the updated entity. It is re-linked to the supplier price with the
        /// same Id from the current data, and the new row is appended at the end of the list.
        /// </summary>
        private void OnUserUpdated(User entity, EntityEventType eventType)
        {
            if ((entity == null) || !entity.Supplier)
            {
                return;
            }

            var supTreeRecord = SupplierInfoTreeRecords.FirstOrDefault(sTreeData =>
                !sTreeData.IsSupplierProductNode && Object.Equals(sTreeData.Supplier, entity));

            // Remove returns false without throwing when no matching row was found.
            SupplierInfoTreeRecords.Remove(supTreeRecord);

            if (eventType != EntityEventType.DELETE && !entity.Deleted)
            {
                var sPrice = (supTreeRecord != null) && (supTreeRecord.SupplierPrice != null)
                    ? this.Data.SupplierPrices.FirstOrDefault(p => p.Id == supTreeRecord.SupplierPrice.Id)
                    : null;

                SupplierInfoTreeRecords.Add(new SupplierInfoTreeRecord(entity, sPrice));
            }

            treeListSupplierInfo.RefreshDataSource();
        }

        private void AddSuplierInfo()
        {
            // With nothing focused, the first root node becomes the target, because the dialog
            // needs the focused record's supplier price.
            if (treeListSupplierInfo.FocusedNode == null)
            {
                if (treeListSupplierInfo.Nodes.Count > 0)
                {
                    treeListSupplierInfo.SetFocusedNode(treeListSupplierInfo.Nodes[0]);
                }
                else
                {
                    return;
                }
            }

            if (FocusedRecord == null)
            {
                return;
            }

            var dlg = new SupplierInfoAddOrEditDialog(Controller, FocusedRecord.SupplierPrice, UsedRecords);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                var newSupplierInfo = dlg.SupplierTreeRecord;
                SupplierInfoTreeRecords.Add(newSupplierInfo);                

                treeListSupplierInfo.RefreshDataSource();                

                // The new node is located through the tree's key field Id, which only works after
                // the refresh above has created it.
                treeListSupplierInfo.FocusedNode = treeListSupplierInfo.FindNodeByKeyID(newSupplierInfo.Id);
                Changed();
            }
        }

        private void RemoveSupplierInfo()
        {
            var currentRecord = FocusedRecord;

            // Supplier rows themselves cannot be removed, only the supplier-product rows under
            // them.
            if ((currentRecord == null) || !currentRecord.IsSupplierProductNode)
            {
                return; 
            }

            // Soft delete: the record stays in the list so SaveData can mark its price item
            // deleted, and only the node is hidden.
            currentRecord.Deleted = true;
            treeListSupplierInfo.FocusedNode.Visible = false;
            treeListSupplierInfo.RefreshDataSource();
            Changed();
        }

        private void EditSupplierInfo()
        {
            var currentRecord = FocusedRecord;

            if ((currentRecord == null) || !currentRecord.IsSupplierProductNode)
            {
                return;
            }

            // The record is updated before the dialog opens, and the returned record is updated
            // again after OK.
            currentRecord.UpdateSupplierInfo();

            var dlg = new SupplierInfoAddOrEditDialog(Controller, currentRecord, UsedRecords);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                var editedRecord = dlg.SupplierTreeRecord;
                // Goes through the FocusedRecord setter, which swaps the old record for the edited
                // one in the list.
                FocusedRecord = editedRecord;
                editedRecord.UpdateSupplierInfo();
                
                treeListSupplierInfo.RefreshDataSource();

                Changed();
            }            
        }

        public IEnumerable<ISupplierInfo> SupplierInfos
        {
            get
            {
                // Lazy filter on the node kind only, so records flagged deleted by
                // RemoveSupplierInfo are still included.
                return supplierInfoTreeRecords.Where(rec => rec.IsSupplierProductNode);
            }
        }

        public override bool CheckData()
        {
            return true;
        }

        public override void LoadData()
        {
            base.LoadData();

            // The finally block makes sure EndUpdate runs even if loading throws, so the tree does
            // not stay locked.
            try
            {
                treeListSupplierInfo.BeginUpdate();
                supplierInfoTreeRecords.Clear();
                supplierInfoTreeRecords.AddRange(this.Data.SupplierInfoRecords);

                treeListSupplierInfo.ClearNodes();
                treeListSupplierInfo.DataSource = SupplierInfoTreeRecords;
            }
            finally
            {
                treeListSupplierInfo.EndUpdate();
                treeListSupplierInfo.RefreshDataSource();
                treeListSupplierInfo.ExpandAll();
            }            
        }

        public override void UnloadData()
        {
            base.UnloadData();

            // Discards the data model's supplier-info records so the next LoadData reads them
            // again.
            this.Data.ResetSupplierInfoRecords();
        }

        protected override void SubscribeForDataModification()
        {
            this.Data.ProductData.MainUnitChanged += ProductData_MainUnitChanged;
            this.Data.ProductData.ContainersChanged += ProductData_ContainersChanged;

            // These subscriptions must be removed one for one in UnsubscribeFromDataModification,
            // otherwise the handlers would fire twice after a resubscribe.
            EntityManager.INSTANCE.AddListener<User>(OnUserUpdated);
        }

        protected override void UnsubscribeFromDataModification()
        {
            this.Data.ProductData.MainUnitChanged -= ProductData_MainUnitChanged;
            this.Data.ProductData.ContainersChanged -= ProductData_ContainersChanged;

            EntityManager.INSTANCE.RemoveListener<User>(OnUserUpdated);
        }

        public override void SaveData()
        {
            base.SaveData();

            // Each record with a price item is matched to a supplier price by Id, and records
            // whose price is not found are skipped. For example, a row removed with
            // RemoveSupplierInfo whose item is still in its price gets every equal, not-deleted
            // item flagged Deleted; a kept row whose item is missing from its price is added to
            // it.
            foreach (var treeData in SupplierInfoTreeRecords)
            {
                if (treeData.IsSupplierProductNode)
                {
                    treeData.UpdateSupplierInfo();
                }

                if (treeData.SupplierPriceItem != null)
                {
                    var sPrice = this.Data.SupplierPrices.FirstOrDefault(p => p.Id == treeData.SupplierPrice?.Id);
                    if (sPrice != null)
                    {
                        if (treeData.Deleted)
                        {
                            var supplierItem = treeData.SupplierPriceItem;

                            sPrice.AllNotDeletedItems().Where(item => Object.Equals(item, supplierItem)).ForEach(item => item.Deleted = true);
                        }
                        else if (!sPrice.AllNotDeletedItems().Contains(treeData.SupplierPriceItem))
                        {
                            sPrice.AddPriceItem(treeData.SupplierPriceItem);
                        }
                    }
                }
            }
        }

        private void buttonAddSupplierInfo_Click(object sender, EventArgs e)
        {
            AddSuplierInfo();
        }

        private void buttonRemoveSupplierInfo_Click(object sender, EventArgs e)
        {
            RemoveSupplierInfo();
        }

        private void treeListSupplierInfo_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Edit and remove need a supplier-product row under a supplier that has a price.
            // Adding and editing the price cell only need the focused row to have a price, so a
            // supplier row qualifies.
            var canEditOrRemoveSupplier = FocusedRecord != null && FocusedRecord.IsSupplierProductNode && FocusedRecord.HasSupplierPrice;
            this.buttonEditSupplierInfo.Enabled = this.buttonRemoveSupplierInfo.Enabled = this.itemEdit.Visible = this.itemDelete.Visible = canEditOrRemoveSupplier;

            var canChangePrice = FocusedRecord != null && FocusedRecord.HasSupplierPrice;
            this.buttonAddSupplierInfo.Enabled = this.itemAdd.Visible = canChangePrice;
            columnPrice.OptionsColumn.AllowEdit = canChangePrice;
        }

        private void buttonEditSupplierInfo_Click(object sender, EventArgs e)
        {
            EditSupplierInfo();
        }

        private void itemAdd_Click(object sender, EventArgs e)
        {
            AddSuplierInfo();
        }

        private void itemDelete_Click(object sender, EventArgs e)
        {
            RemoveSupplierInfo();
        }

        private void itemEdit_Click(object sender, EventArgs e)
        {
            EditSupplierInfo();
        }

        private void treeListSupplierInfo_Click(object sender, EventArgs e)
        {
            // Treats the event arguments as mouse arguments to find what was clicked.
            var mouseEventArgs = e as MouseEventArgs;

            var hitInfo = treeListSupplierInfo.CalcHitInfo(mouseEventArgs.Location);

            if (hitInfo.Node != null)
            {
                // Focusing the clicked node first makes the context-menu actions work on the row
                // under the cursor.
                treeListSupplierInfo.FocusedNode = hitInfo.Node;
            }

            if (mouseEventArgs.Button == MouseButtons.Right && hitInfo.HitInfoType == HitInfoType.Cell)
            {                
                // The menu is shown at screen coordinates converted from the tree's client
                // coordinates.
                contextMenuActions.Show(treeListSupplierInfo.PointToScreen(mouseEventArgs.Location));                
            }
        }

        private void treeListSupplierInfo_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Changed();
        }

        private void treeListSupplierInfo_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Supplier rows are never editable, and the Code cell is locked when the supplier
            // product is the product being edited.
            if (!FocusedRecord.IsSupplierProductNode || (treeListSupplierInfo.FocusedColumn == columnCode && Object.Equals(FocusedRecord.SupplierProduct, this.Data.Product)))
            {
                e.Cancel = true;
            }
        }

        private void treeListSupplierInfo_DoubleClick(object sender, EventArgs e)
        {
            // Same condition that enables the Edit button, so double-click only edits a row the
            // button could edit.
            if (FocusedRecord != null && FocusedRecord.IsSupplierProductNode && FocusedRecord.HasSupplierPrice)
            {
                EditSupplierInfo();
            }
        }

        private void treeListSupplierInfo_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            var record = (SupplierInfoTreeRecord)this.treeListSupplierInfo.GetDataRecordByNode(e.Node);
            if (record != null)
            {
                if (!record.IsSupplierProductNode)
                {
                    if (Object.Equals(e.Column, columnPrice))
                    {
                        // Supplier rows have no price of their own, so the Price cell is drawn
                        // blank.
                        e.CellText = string.Empty;
                    }
                }

                if (record.HasSupplierPrice && !record.IsSupplierProductNode)
                {
                    if (Object.Equals(e.Column, columnName))
                    {
                        // Only name and size are compared, because the cached font is always
                        // italic. A change in either disposes the old font before a new one is
                        // made.
                        if (italicNameFont == null || italicNameFont.Name != e.Appearance.Font.Name || italicNameFont.Size != e.Appearance.Font.Size)
                        {
                            italicNameFont?.Dispose();
                            italicNameFont = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                        }

                        e.Appearance.Font = italicNameFont;
                    }
                }
            }
        }

        private void treeListSupplierInfo_FilterNode(object sender, FilterNodeEventArgs e)
        {
            // Only child rows are filtered. A child stays visible only when its parent's supplier
            // product is of type OUTER and the parent record, matched by Id, is still in the list.
            if (e.Node.ParentNode != null)
            {
                var parentRecord = (SupplierInfoTreeRecord)this.treeListSupplierInfo.GetDataRecordByNode(e.Node.ParentNode);
                if (!Equals(parentRecord.SupplierProduct.Type, ProductType.OUTER))
                {
                    e.Node.Visible = false;
                    return;
                }
                if (SupplierInfoTreeRecords.FirstOrDefault(sData => sData.Id == parentRecord.Id) == null)
                {
                    e.Node.Visible = false;
                }
            }
        }

        private void ProductData_MainUnitChanged(object sender, EventArgs e)
        {
            OnProductMainUnitChanged();
        }

        private void ProductData_ContainersChanged(object sender, EventArgs e)
        {
            OnProductContainersChanged();
        }
    }
}
