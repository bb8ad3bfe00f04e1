using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Brarovo.Data;
using Brarovo.UI.MenuManagement;

namespace Brarovo.UI.DepartmentPriceTree
{
    /// <summary>
    /// The prices of one menu change record by department, as a tree of the departments.
    /// </summary>
    public class DepartmentPriceTreeControl : XtraUserControl
    {
        private readonly TreeList tree = new TreeList { Dock = DockStyle.Fill };
        private readonly HashSet<object> expandedNodes = new HashSet<object>();
        private List<DepartmentPriceRecord> records = new List<DepartmentPriceRecord>();

        public event Action CheckChanged;
        public event Action TaxCategoryEditValueChanged;
        public event Action IsTaxCategoryEnabledCheckedChanged;
        public event Action PriceEditValueChanged;

        public DepartmentPriceTreeControl()
        {
            Controls.Add(tree);
            tree.CellValueChanged += (sender, e) =>
            {
                PriceEditValueChanged?.Invoke();
                CheckChanged?.Invoke();
            };
        }

        public ClientPriceCategory Category { get; private set; }

        public IList<DepartmentPriceRecord> Records
        {
            get { return records; }
        }

        public void SetCategory(ClientPriceCategory category)
        {
            Category = category;
        }

        public void SetRecords(IEnumerable<DepartmentPriceRecord> departmentRecords)
        {
            records = departmentRecords == null ? new List<DepartmentPriceRecord>() : departmentRecords.ToList();
            tree.DataSource = records;
        }

        public void RefreshDataSource()
        {
            tree.RefreshDataSource();
        }

        public void PreserveExpandedNodes()
        {
            expandedNodes.Clear();
            foreach (var node in AllNodes(tree.Nodes).Where(n => n.Expanded && n.Tag != null))
                expandedNodes.Add(node.Tag);
        }

        public void RestoreExpandedNodes()
        {
            foreach (var node in AllNodes(tree.Nodes).Where(n => n.Tag != null))
                node.Expanded = expandedNodes.Contains(node.Tag);
        }

        /// <summary>The departments of the selected rows of the tree.</summary>
        public ICollection<Department> GetSelectedDepartments()
        {
            return AllNodes(tree.Nodes).Where(n => n.Selected)
                .Select(n => n.Tag as DepartmentPriceRecord)
                .Where(r => r != null)
                .Select(r => r.Department as Department)
                .Where(d => d != null)
                .ToList();
        }

        private static IEnumerable<TreeListNode> AllNodes(IEnumerable<TreeListNode> nodes)
        {
            foreach (var node in nodes)
            {
                yield return node;
                foreach (var child in AllNodes(node.Nodes))
                    yield return child;
            }
        }
    }
}
