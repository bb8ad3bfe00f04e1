/*
 * Drives the group-level grid for editing cooking place types on top of CookingPlaceMap: it shows
 * the fiscal section and committent columns and, when the fiscal group override is allowed, one
 * unbound AgentColumn per agent. Agent cells are read from and written to each row's
 * FiscalGroupOverride dictionary, keyed by agent id. When an agent cell's editor opens, its shared
 * combo gets that agent's points of sale. SetModel must come first, because every public method
 * returns early while Model is null. ButtonDelete is optional, and when set it is enabled only
 * while a row is focused.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Brarovo.Common;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration
{
	public class GroupCookingPlaceMap : CookingPlaceMap
    {
        /// <summary>
        /// В режиме уровня группы - ссылка на кнопку контрола для удаления записей из таблицы.
        /// </summary>
	    public Control ButtonDelete;

	    /// <summary>
	    /// Handlers are attached once here, and the fiscal section and committent columns are shown
	    /// only at this group level.
	    /// </summary>
	    public GroupCookingPlaceMap()
	    {
	        gridMapView.ShownEditor += gridMapView_ShownEditor;
	        gridMapView.CustomUnboundColumnData += gridMapView_CustomUnboundColumnData;
	        gridMapView.CustomColumnDisplayText += gridMapView_CustomColumnDisplayText;
	        gridMapView.CustomDrawCell += gridMapView_CustomDrawCell;
            gridMapView.FocusedRowChanged += gridMapView_FocusedRowChanged;
            gridColumnFiscalSection.Visible = true;
            gridColumnCommittent.Visible = true;
	    }

        /// <summary>
        /// Текущая модель редактора проекций.
        /// </summary>
        private GroupCookingPlaceMapModel Model
	    {
	        // Casts the base field on every access, so anything that reads Model checks it for
	        // null first.
	        get { return (GroupCookingPlaceMapModel)myModel; }
	    }

        public void SetModel(GroupCookingPlaceMapModel newModel) {
            base.SetModel(newModel);
            // The committent combo is filled from the model, so it can only be refreshed after the
            // model is set.
            UpdateCommittentsCombo();
        }

        public void UpdateCommittentsCombo() {
            if (Model != null) {
                // Clearing first keeps repeated calls from doubling the entries.
                comboBoxCommittent.Items.Clear();
                comboBoxCommittent.Items.AddRange(Model.GetCommittentsComboData().ToList());
            }
        }

        /// <summary>
        /// Добавление записи в отображение.
        /// </summary>
        public void AddNewType()
		{
            if (Model == null) {
                return;
            }
		    Model.AddNew();
		    gridMapping.RefreshDataSource();

		    // Assumes the new record is last in CookingPlaceTypes: with 5 types, list index 4 is
		    // turned into a grid row handle and focused.
		    gridMapView.FocusedRowHandle = gridMapView.GetRowHandle(Model.CookingPlaceTypes.Count() - 1);
		    gridMapView.FocusedColumn = gridColumnPlaceName;
		    gridMapView.Focus();
		    // Opens the place name editor right away so the new row can be named.
		    gridMapView.ShowEditor();
        }

        /// <summary>
        /// Удаление выбранной записи из отображения.
        /// </summary>
        public void DeleteSelected()
		{
            if (Model == null) {
                return;
            }
		    CookingPlaceTypeModel model = gridMapView.GetFocusedRow<CookingPlaceTypeModel>();
		    if (model != null) {
                // This control is passed as the owner window, and the grid is refreshed only if
                // the record was actually removed.
                if (Model.Remove(this, model.CookingPlaceType)) {
                    gridMapping.RefreshDataSource();
                }
		    }
		}

        /// <summary>
        /// Обновить список фискальных групп точек продаж - по аккаунту.
        /// </summary>
        /// <param name="allowOverrideFiscalGroupByCookingPlaceType">Разрешено ли подменять фискальную группу, если она переопределена для cookingPlaceType.</param>
        public void UpdateFiscalGroupOverrideColumns(bool allowOverrideFiscalGroupByCookingPlaceType)
        {
			if (Model == null)
			{
				return;
			}
			// Agents are reloaded before the columns are rebuilt, so the columns match the current
			// agent list.
			Model.UpdateAgents();
			// The try/finally makes sure EndDataUpdate runs even if building a column throws, so
			// the view is never left locked.
			gridMapView.BeginDataUpdate();
			try
			{
				//remove existing agent columns;
				foreach (AgentColumn column in gridMapView.Columns.OfType<AgentColumn>().ToArray())
				{
					// The columns are copied to an array first, because removing from the
					// collection while enumerating it would fail.
					gridMapView.Columns.Remove(column);
				}
				//add new ones;
				if (allowOverrideFiscalGroupByCookingPlaceType)
				{
					foreach (Agent agent in Model.Agents)
					{
						// Using the current Count as the index puts each new column after the
						// existing ones, and all of them share comboBoxFiscalGroup.
						AgentColumn column = new AgentColumn(agent, gridMapView.Columns.Count, comboBoxFiscalGroup);
						gridMapView.Columns.Add(column);
					}
				}
			}
			finally
			{
				//restore filters, grouping, etc.
				gridMapView.RefreshData();
				gridMapView.EndDataUpdate();
			}
		}

        /// <summary>
        /// Фокус переходит на другую запись.
        /// </summary>
        /// <param name="sender">Сеновляемый объект</param>
        /// <param name="e">Аргументы события</param>
        private void gridMapView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (ButtonDelete != null)
            {
                // The row handle is invalid when nothing is focused, for example in an empty grid.
                ButtonDelete.Enabled = gridMapView.FocusedRowHandle != GridControl.InvalidRowHandle;
            }
        }

        /// <summary>
        /// Переопределение свойств отображения ячеек.
        /// </summary>
        /// <param name="sender">Сеновляемый объект</param>
        /// <param name="e">Аргументы события</param>
        private void gridMapView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gridColumnSection)
            {
                CookingPlaceTypeModel model = gridMapView.GetRow<CookingPlaceTypeModel>(e.RowHandle);
                if (model != null && model.IsSectionEmpty)
                {
                    // A missing section is drawn in crimson, and DoValidateCpt rejects such rows.
                    e.Appearance.ForeColor = Color.Crimson;
                }
            }
            else if (e.Column is AgentColumn && e.CellValue == null)
            {
                // A null agent cell means no override, so it is drawn gray and labelled with the
                // default text.
                e.Appearance.ForeColor = Color.Gray;
            }
        }

        private void gridMapView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column is AgentColumn && e.Value == null)
            {
                e.DisplayText = Resources.CookingPlaceMapByDefault;
            }
        }

        /// <summary>
        /// Обработчик получения и записи значений в неприсоединенные столбцы.
        /// </summary>
        /// <param name="sender">Сеновляемый объект</param>
        /// <param name="e">Аргументы события</param>
        private void gridMapView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            AgentColumn column = e.Column as AgentColumn;
            if (column == null)
            {
                return;
            }
            Agent agent = column.Agent;
            // Rows are assumed to be GroupCookingPlaceTypeModel, and any other row type makes this
            // cast throw.
            GroupCookingPlaceTypeModel model = (GroupCookingPlaceTypeModel) e.Row;
            if (e.IsGetData)
            {
                // A missing key gives null, which is shown as the default.
                e.Value = model.FiscalGroupOverride.GetOrDefault(agent.Id, null);
            }
            if (e.IsSetData)
            {
                // A value that is not a PointOfSaleRecord is stored as null under the agent's key.
                model.FiscalGroupOverride[agent.Id] = e.Value as PointOfSaleRecord;
            }
        }

        /// <summary>
        /// Подготовка комбобокса при показе.
        /// </summary>
        /// <param name="sender">Сеновляемый объект</param>
        /// <param name="e">Аргументы события</param>
        private void gridMapView_ShownEditor(object sender, EventArgs e)
        {
	        if (Model == null)
	        {
	            return;
	        }
	        AgentColumn column = gridMapView.FocusedColumn as AgentColumn;
	        if (column == null)
	        {
	            return;
	        }
	        ComboBoxEdit editor = gridMapView.ActiveEditor as ComboBoxEdit;
	        if (editor == null)
	        {
	            return;
	        }

            // The items are rebuilt each time because all agent columns share one combo but each
            // needs its own agent's list, led by PointOfSaleRecord.Empty.
            object[] entries = Model.GetPointsOfSaleComboData(column.Agent).Cast<object>().ToArray();
            editor.Properties.Items.Clear();
            editor.Properties.Items.AddRange(entries);
        }
    }
}
