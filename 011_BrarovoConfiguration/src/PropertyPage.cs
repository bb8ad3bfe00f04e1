using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Base of the corporation structure pages: a group box with a property grid whose rows come
    /// from CreateRows. Initialize builds the rows once; setting Model refreshes them.
    /// </summary>
    internal class PropertyPage : XtraUserControl, IPropertyPage
    {
        protected GroupControl groupControlProps;
        protected PropertyGridControl propertyGrid;
        protected PanelControl panelControlSettings;

        private readonly List<BaseRow> rowList = new List<BaseRow>();
        private IPropertyPageModel model;
        private PropertyPageRows rows;

        public PropertyPage()
        {
            groupControlProps = new GroupControl { Dock = DockStyle.Fill };
            propertyGrid = new PropertyGridControl { Dock = DockStyle.Fill };
            groupControlProps.Controls.Add(propertyGrid);
            propertyGrid.CellValueChanged += (sender, e) => rows.SetModelChanged(e.Row);
            Controls.Add(groupControlProps);
            // Pages put their own groups (stores, budget, settings) on this panel below the grid.
            panelControlSettings = new PanelControl { Dock = DockStyle.Bottom };
            Controls.Add(panelControlSettings);
        }

        public IPropertyPageModel Model
        {
            get { return model; }
            set
            {
                model = value;
                if (model != null)
                    UpdateUiByModel();
            }
        }

        public Control Control
        {
            get { return this; }
        }

        public void Initialize()
        {
            DoInitialize();
        }

        protected virtual void DoInitialize()
        {
            InitializeRows();
        }

        /// <summary>
        /// Builds the grid rows; pages whose DoInitialize only wires their own controls get them
        /// on the first fill.
        /// </summary>
        private void InitializeRows()
        {
            rows = CreateRows();
            rowList.Clear();
            rows.GetRows(rowList);
            propertyGrid.Rows.Clear();
            propertyGrid.Rows.AddRange(rowList);
        }

        protected virtual PropertyPageRows CreateRows()
        {
            return new PropertyPageRows(() => Model, propertyGrid);
        }

        protected virtual void UpdateUiByModel()
        {
            if (rows == null)
                DoInitialize();
            if (rows == null)
                InitializeRows();
            propertyGrid.SelectedObject = model;
            rows.Update();
        }
    }
}
