using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.EGAIS
{
    /// <summary>
    /// Picks one EGAIS connection (its FsRarId) of the departments the user works with.
    /// </summary>
    public class EgaisFsRarIdComboBox : ComboBoxEdit
    {
        private sealed class Item
        {
            public string FsRarId;
            public DepartmentEntity Department;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        public EgaisFsRarIdComboBox()
        {
            Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        }

        private Item SelectedConnection
        {
            get { return SelectedItem as Item; }
        }

        private IEnumerable<Item> Items
        {
            get { return Properties.Items.OfType<Item>(); }
        }

        /// <summary>
        /// The FsRarId of the chosen connection; null when none is chosen.
        /// </summary>
        public string FsRarId
        {
            get { return SelectedConnection == null ? null : SelectedConnection.FsRarId; }
        }

        /// <summary>
        /// The department of the chosen connection; null when none is chosen.
        /// </summary>
        public Guid? DepartmentId
        {
            get { return SelectedConnection == null ? (Guid?)null : SelectedConnection.Department.Id; }
        }

        public bool ReadOnly
        {
            get { return Properties.ReadOnly; }
            set { Properties.ReadOnly = value; }
        }

        /// <summary>
        /// Reloads the connections of the departments; the chosen one stays chosen if it is still
        /// there.
        /// </summary>
        public void RefreshData()
        {
            var fsRarId = FsRarId;
            var departmentId = DepartmentId;
            Properties.Items.Clear();
            foreach (var department in MultiDepartments.Instance.ChainOrRmsDepartments.Where(d => d.EgaisConnectionsSettings != null))
            {
                foreach (var connection in department.EgaisConnectionsSettings.Connections)
                {
                    Properties.Items.Add(new Item
                    {
                        FsRarId = connection.FsRarId,
                        Department = department,
                        Text = string.Format("{0} {1} ({2})", connection.FsRarId, connection.Name, department.NameLocal)
                    });
                }
            }
            if (fsRarId != null && departmentId != null)
                SetFsRarId(fsRarId, departmentId.Value);
        }

        /// <summary>
        /// Chooses the only connection there is; false when there are none or several.
        /// </summary>
        public bool SetIfSingle()
        {
            if (Properties.Items.Count == 0)
                RefreshData();
            if (Properties.Items.Count != 1)
                return false;
            SelectedIndex = 0;
            return true;
        }

        public void SetFsRarId(string fsRarId, Guid departmentId)
        {
            if (Properties.Items.Count == 0)
                RefreshData();
            SelectedItem = Items.FirstOrDefault(item => item.FsRarId == fsRarId && item.Department.Id == departmentId);
        }

        /// <summary>
        /// Checks in the chooser the departments that have the chosen FsRarId.
        /// </summary>
        public void CheckDepartmentsAndStoresWithSelectedFsRarId(BrarovoCorporativeObjectsChooser chooser)
        {
            var fsRarId = FsRarId;
            if (fsRarId == null)
                return;
            chooser.CheckItems(Items.Where(item => item.FsRarId == fsRarId).Select(item => item.Department).Distinct());
        }
    }
}
