/*
 * Sets up the pivot grid's view-info data in three ways. Without an OLAP connection string it
 * supplies a custom data source. It creates a view info that handles Tab navigation. After a field
 * is expanded or collapsed it notifies the owning BrarovoPivotGrid. TotalCountCellFilter works in
 * one pass over field value cells. It groups value cells under the custom-total cell whose value
 * and start level match their nearest valued parent, and it returns that custom total for removal
 * when its group ends with no value cells. Prepare clears the groups, which otherwise persist
 * across calls.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.ViewInfo;

namespace Brarovo.UI.Common.Controls.BrarovoPivotGrid {
    /// <summary>
    /// Данный класс служит только для использования <br />
    /// не стандартного DataSource`а <br />
    /// см. метод CreateFileDataSource()
    /// </summary>
    public class BrarovoPivotGridViewInfoData :PivotGridViewInfoData  {

        public BrarovoPivotGridViewInfoData()
            : this(null) {
        }

        public BrarovoPivotGridViewInfoData(IViewInfoControl control)
            : base(control) {
        }

        /// <summary>
        /// Нужно для доступа из расширяврых классов к контролу
        /// в котором работает данный класс
        /// </summary>
        public IViewInfoControl GridControl {
            get { return Control; }
        }

        #region Overrides of PivotGridViewInfoData

        /// <summary>
        /// With an OLAP connection string the base data source is kept; otherwise the grid gets a
        /// PivotGridExternalDataSource built over this object.
        /// </summary>
        protected override IPivotGridDataSource CreateFileDataSource() {
            if (!string.IsNullOrEmpty(OLAPConnectionString))
                return base.CreateFileDataSource();
            
            var retval = new PivotGridExternalDataSource(this);
            return retval;
        }

        /// <summary>
        /// Returning the derived view info is what routes the grid's key handling through the Tab
        /// navigation.
        /// </summary>
        protected override PivotGridViewInfo CreateViewInfo() {
            return new BrarovoPivotGridViewInfo(this);
        }

        /// <summary>
        /// After the base expands or collapses the field, the owning grid is notified, but only
        /// when it is a BrarovoPivotGrid.
        /// </summary>
        public override void ChangeFieldExpanded(PivotGridFieldBase field, bool expanded) {
            base.ChangeFieldExpanded(field, expanded);
            // GridControl is the control passed to the constructor and is null through the
            // parameterless one; then the cast yields null and no notification is sent.
            var brarovoPivotGrid = GridControl as BrarovoPivotGrid;
            if(brarovoPivotGrid != null) {
                brarovoPivotGrid.RaiseFieldExpandedAll(field, expanded);
            }
            
        }

        #endregion
    }

    public class TotalCountCellFilter : IPivotGridFilter {

        #region Поля

        bool enable;

        /// <summary>
        /// Open groups keyed by CreateCellKey. Each list starts with a custom-total cell and
        /// gathers the value cells whose nearest valued ancestor has that key.
        /// </summary>
        readonly Dictionary<string, List<FieldValueCell>> valuesInGroup = new Dictionary<string, List<FieldValueCell>>();

        #endregion

        #region Свойства

        /// <summary>
        /// Включить или нет фильтр
        /// </summary>
        public bool Enable {
            get => enable;
            set => enable = value;
        }

        #endregion

        #region IPivotGridFilter

        /// <summary>
        /// Returns null when disabled or for a cell without a value; otherwise returns a list that
        /// is empty or holds one custom-total cell to remove. A group is closed by the value cell
        /// with the same key, and its total is returned if no value cell joined it in between.
        /// </summary>
        public List<FieldValueCell> GetUnnecessaryCell(FieldValueCell cell) {
            var removedCell = new List<FieldValueCell>();

            if(!enable || cell.Value == null) {
                return null;
            }

            // Skips ancestors with a null Value, so value cells join the group of the nearest real
            // parent.
            FieldValueCell parent = cell.Parent;                           
            while(parent != null && parent.Value == null) {
                parent = parent.Parent;
            }

            var key = CreateCellKey(cell);
            if (cell.ValueType == PivotGridValueType.CustomTotal) {
                var value = new List<FieldValueCell>{cell};
                // Dictionary.Add throws if this key is still open from an earlier custom total;
                // Prepare clears the groups between passes.
                valuesInGroup.Add(key, value);                
            }
            else if (cell.ValueType == PivotGridValueType.Value)
            {
                if (parent != null && valuesInGroup.ContainsKey(CreateCellKey(parent))) {
                    valuesInGroup[CreateCellKey(parent)].Add(cell);
                }
                if (!valuesInGroup.ContainsKey(key))
                    return removedCell;
                
                if (valuesInGroup[key].All(v => v.ValueType != PivotGridValueType.Value)) {
                    removedCell.Add(valuesInGroup[key].First());
                }
                valuesInGroup.Remove(key);
            }

            return removedCell;
        }

        public void Prepare(PivotCustomFieldValueCellsEventArgs e) {
            if(enable) {
                valuesInGroup.Clear();
            }
        }

        /// <summary>
        /// Value text followed by start level: value "East" at level 1 gives "East1".
        /// </summary>
        private string CreateCellKey(FieldValueCell cell) {
            return cell.Value.ToString() + cell.StartLevel;
        }

        #endregion
    }
}
