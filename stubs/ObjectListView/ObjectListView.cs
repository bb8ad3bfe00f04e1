// Stand-in for ObjectListView (not served by NuGet): a details ListView whose rows are objects and
// whose columns are OLVColumns reading the objects' aspects. Clicking the cell of a CheckBoxes
// column raises SubItemChecking and then stores the new state in the object; clicking its header
// raises HeaderCheckBoxChanging and then checks or unchecks every enabled row. Disabled objects are
// greyed and cannot be checked. FormatRow is raised for each row built.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView, ISupportInitialize
    {
        private List<object> objects = new List<object>();
        private List<object> disabledObjects = new List<object>();

        public ObjectListView()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        public event EventHandler<FormatRowEventArgs> FormatRow;

        public event EventHandler<HeaderCheckBoxChangingEventArgs> HeaderCheckBoxChanging;

        public event EventHandler<SubItemCheckingEventArgs> SubItemChecking;

        /// <summary>Every column, shown or not; the shown ones are in Columns.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();

        public bool CellEditUseWholeCell { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable DisabledObjects
        {
            get { return disabledObjects; }
            set
            {
                disabledObjects = value == null ? new List<object>() : value.Cast<object>().ToList();
                BuildList();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable Objects => objects;

        public virtual void ClearObjects()
        {
            SetObjects(null);
        }

        public void SetObjects(IEnumerable rows)
        {
            objects = rows == null ? new List<object>() : rows.Cast<object>().ToList();
            BuildList();
        }

        /// <summary>Checks the header checkbox of the column and the column's checkbox in every enabled row.</summary>
        public void CheckHeaderCheckBox(OLVColumn column)
        {
            SetColumnChecks(column, CheckState.Checked);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            BuildList();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var hit = HitTest(e.Location);
            var item = hit.Item as OLVListItem;
            if (item == null || hit.SubItem == null)
            {
                return;
            }

            var index = item.SubItems.IndexOf(hit.SubItem);
            var column = index >= 0 && index < Columns.Count ? Columns[index] as OLVColumn : null;
            if (column != null && column.CheckBoxes && item.Enabled)
            {
                ToggleCheck(item, column, index);
            }
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            var column = Columns[e.Column] as OLVColumn;
            if (column == null || !column.CheckBoxes)
            {
                return;
            }

            var newState = column.HeaderCheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            var args = new HeaderCheckBoxChangingEventArgs(column, newState);
            HeaderCheckBoxChanging?.Invoke(this, args);
            if (!args.Cancel)
            {
                SetColumnChecks(column, newState);
            }
        }

        private void ToggleCheck(OLVListItem item, OLVColumn column, int index)
        {
            var newValue = column.GetCheckState(item.RowObject) == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            var args = new SubItemCheckingEventArgs(column, item.RowObject, index, newValue);
            SubItemChecking?.Invoke(this, args);
            if (args.Cancel)
            {
                return;
            }

            column.PutValue(item.RowObject, newValue == CheckState.Checked);
            item.SubItems[index].Text = column.GetStringValue(item.RowObject);
        }

        private void SetColumnChecks(OLVColumn column, CheckState state)
        {
            column.HeaderCheckState = state;
            foreach (var row in objects.Where(row => !disabledObjects.Contains(row)))
            {
                column.PutValue(row, state == CheckState.Checked);
            }
            BuildList();
        }

        private void BuildList()
        {
            BeginUpdate();
            try
            {
                Items.Clear();
                var columns = Columns.Cast<ColumnHeader>().Select(column => column as OLVColumn).ToList();
                foreach (var row in objects)
                {
                    var item = new OLVListItem(row) { Enabled = !disabledObjects.Contains(row) };
                    for (var i = 0; i < columns.Count; i++)
                    {
                        var text = columns[i]?.GetStringValue(row) ?? string.Empty;
                        if (i == 0)
                        {
                            item.Text = text;
                        }
                        else
                        {
                            item.SubItems.Add(text);
                        }
                    }

                    if (!item.Enabled)
                    {
                        item.ForeColor = SystemColors.GrayText;
                    }

                    FormatRow?.Invoke(this, new FormatRowEventArgs(item));
                    Items.Add(item);
                }
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
