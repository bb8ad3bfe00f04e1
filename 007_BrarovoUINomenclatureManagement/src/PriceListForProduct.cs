/*
 * Shows one product's prices as a tree of chain departments, with each department's current price,
 * next future price and its date, plus a tri-state check mark. SetProduct clears the rows and asks
 * the price list update service for that product. On success, CallSuccessHandler turns current and
 * next prices into Record rows, adds departments without prices as empty rows, and pushes check
 * states up the tree. The tree is bound to the records list and nests rows by Id and ParentId, and
 * the two draw handlers blank missing values and pick the check image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Data;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class PriceListForProduct : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly List<Record> records = new List<Record>();

        /// <summary>
        /// One tree row per department; Id and ParentId are the key and parent fields the tree
        /// nests by, with Guid.Empty for a department without parent.
        /// </summary>
        private sealed class Record
        {
            public Record(DepartmentEntity entity)
            {
                Id = entity.Id;
                ParentId = entity.Parent != null ? entity.Parent.Id : Guid.Empty;
                Section = entity;
                CurrentPrice = null;
                FuturePriceDate = null;
                FuturePrice = null;
                Checked = CheckState.Unchecked;
            }

            /// <summary>
            /// Seeds CurrentPrice with the product's sale price; AddItemToRecords overwrites it
            /// when a price item carries a price.
            /// </summary>
            public Record(PriceListItemKey key)
            {
                Id = key.Department.Id;
                ParentId = key.Department.Parent != null ? key.Department.Parent.Id : Guid.Empty;
                Section = key.Department;
                Checked = CheckState.Unchecked;
                CurrentPrice = key.Product.SalePrice;
            }

            public Guid Id { get; private set; }
            public Guid ParentId { get; private set; }
            public CheckState Checked { get; set; }
            public DepartmentEntity Section { get; private set; }
            public decimal? CurrentPrice { get; set; }
            public decimal? FuturePrice { get; set; }
            public DateTime? FuturePriceDate { get; set; }
        }

        public PriceListForProduct()
        {
            InitializeComponent();

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            treeList.DataSource = records;

            // The caption is used as a format string whose placeholder receives the GUI currency
            // name.
            if (treeList.Columns.ColumnByFieldName("CurrentPrice") != null)
                treeList.Columns["CurrentPrice"].Caption = string.Format(treeList.Columns["CurrentPrice"].Caption,
                    CurrencyHelper.GuiCurrencyName);
        }

        private Product product;

        public void SetProduct(Product newProduct)
        {
            product = newProduct;
            // Clears and refreshes first so the previous product's rows vanish even if the call
            // fails.
            records.Clear();
            treeList.RefreshDataSource();
            if (newProduct != null)
            {
                var invoker = new AsyncCallHelper<PriceListUpdateDto>();
                var call =
                    ServiceClientFactory.PriceListUpdateService.GetPriceListUpdate(-1, null, DateTime.Now,
                        true, null, new HashSet<Product> {newProduct}, null);
                // Rows are filled only when the call reports success; otherwise the tree stays
                // empty.
                if (invoker.Call(call))
                    CallSuccessHandler(invoker.Value);
            }
        }

        private void CallSuccessHandler(PriceListUpdateDto result)
        {
            if (product != null)
            {
                // Keeps only Department instances among the chain departments, and price pairs for
                // any other department are ignored.
                var departments = MultiDepartments.Instance.ChainDepartments.OfType<Department>().ToList();
                var currentPrices = result.CurrentPrices.Where(pair => departments.Contains(pair.Key.Department));
                var nextPrices = result.NextPrices.Where(pair => departments.Contains(pair.Key.Department));
                // Current prices are applied before next prices; within these passes a
                // department's first future price wins and later ones are ignored.
                foreach (var item in currentPrices)
                    AddItemToRecords(item.Key, item.Value);
                foreach (var item in nextPrices)
                    AddItemToRecords(item.Key, item.Value);

                // Departments that already got a row from a price are skipped, so each department
                // appears once.
                foreach (var entity in departments)
                    AddDepartmentEntityToRecords(entity);
            }
            else
            {
                records.Clear();
            }

            // The first refresh builds the nodes that UpdateChecks finds by key; the second
            // redraws the check states it changed.
            treeList.RefreshDataSource();
            treeList.ExpandAll();

            UpdateChecks();

            treeList.RefreshDataSource();
        }

        private void UpdateChecks()
        {
            foreach (var record in records)
                if (record.Checked == CheckState.Checked || record.Checked == CheckState.Indeterminate)
                    UpdateChecks(record);
        }

        private void UpdateChecks(Record record)
        {
            // A row whose ParentId matches no node ends the upward walk.
            var node = treeList.FindNodeByKeyID(record.ParentId);

            if (node == null)
                return;

            // Scans all siblings, the row itself included: any checked or indeterminate sibling
            // makes the parent Indeterminate, and all siblings Checked upgrades it to Checked.
            // Example: Checked and Unchecked siblings give Indeterminate; two Checked siblings
            // give Checked.
            bool hasCheckedChild = false, haveOnlyCheckedChildren = true;
            foreach (TreeListNode childNode in node.Nodes)
            {
                var childRecord = (Record)treeList.GetDataRecordByNode(childNode);
                if (childRecord.Checked == CheckState.Checked || childRecord.Checked == CheckState.Indeterminate)
                {
                    hasCheckedChild = true;
                }

                if (childRecord.Checked == CheckState.Unchecked || childRecord.Checked == CheckState.Indeterminate)
                {
                    haveOnlyCheckedChildren = false;
                }
            }

            var parentRecord = (Record)treeList.GetDataRecordByNode(node);
            if (hasCheckedChild)
            {
                parentRecord.Checked = CheckState.Indeterminate;
            }

            if (haveOnlyCheckedChildren)
            {
                parentRecord.Checked = CheckState.Checked;
            }

            // Recurses with the parent while either flag holds; the Id check stops a row that is
            // its own parent from looping.
            if ((haveOnlyCheckedChildren || hasCheckedChild) && record.Id != record.ParentId)
            {
                UpdateChecks(parentRecord);
            }
        }

        private void AddDepartmentEntityToRecords(Department entity)
        {
            // Matches by department Id, so a department that already has a row from a price item
            // keeps that row.
            if (records.Any(record => record.Section.Id == entity.Id))
            {
                return;
            }

            records.Add(new Record(entity));
        }

        private void AddItemToRecords(PriceListItemKey key, PriceListItemDto item)
        {
            if (records.TrueForAll(record => record.Section.Id != key.Department.Id))
            {
                records.Add(new Record(key));
            }

            // Only the first matching row is touched, since every branch returns.
            foreach (var r in records.Where(record => record.Section.Id == key.Department.Id))
            {
                // Each item is classified against the current time. An expired item only refreshes
                // CurrentPrice. An active one (DateFrom up to now, DateTo after now) also sets the
                // check mark from Included. A later one fills the future columns.
                if (item.DateTo < DateTime.Now)
                {
                    if (item.Price != null)
                    {
                        r.CurrentPrice = item.Price;
                    }
                    return;
                }
                if (item.DateTo > DateTime.Now && item.DateFrom <= DateTime.Now)
                {
                    if (item.Price != null)
                    {
                        r.CurrentPrice = item.Price;
                    }
                    r.Checked = item.Included ? CheckState.Checked : CheckState.Unchecked;
                    return;
                }

                if (item.DateFrom > DateTime.Now)
                {
                    // Keeps the first future price seen and ignores a future item without price.
                    // For example, items starting in 2 and in 5 days, processed in that order,
                    // leave the 2-day price and date.
                    if (r.FuturePrice != null || item.Price == null)
                    {
                        return;
                    }
                    r.FuturePrice = item.Price;
                    r.FuturePriceDate = item.DateFrom;
                    return;
                }
                return;
            }
        }

        private void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            var record = (Record)treeList.GetDataRecordByNode(e.Node);

            if (record != null)
            {
                // Clears the formatted text when the value is null, so the cell shows empty.
                if (Equals(e.Column, treeListColumnCurrentPrice))
                {
                    if (!record.CurrentPrice.HasValue)
                        e.CellText = string.Empty;
                }

                if (Equals(e.Column, treeListColumnFuturePrice))
                {
                    if (!record.FuturePrice.HasValue)
                        e.CellText = string.Empty;
                }

                if (Equals(e.Column, treeListColumnFuturePriceDate))
                {
                    if (!record.FuturePriceDate.HasValue)
                        e.CellText = string.Empty;
                }
            }
        }

        private void treeList_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            var record = (Record)treeList.GetDataRecordByNode(e.Node);

            // Indices point into the designer's state image list: 0 for Unchecked, 1 for Checked,
            // 2 for Indeterminate.
            if (record != null)
                switch (record.Checked)
                {
                    case CheckState.Checked:
                        e.NodeImageIndex = 1;
                        break;
                    case CheckState.Unchecked:
                        e.NodeImageIndex = 0;
                        break;
                    case CheckState.Indeterminate:
                        e.NodeImageIndex = 2;
                        break;
                }
        }
    }
}
