/*
 * Lists measure units in a DevExpress grid and lets the user add, edit, delete or restore them.
 * The list is loaded from EntityManager when the control is built and again on every MeasureUnit
 * entity event, and the focused row is kept across reloads by matching Id. Changes are made in
 * MeasureUnitEditor dialogs or on copies of the selected unit, then sent through an async
 * CreateOrUpdateMeasureUnit call; the handlers never change the local list, which is only reloaded
 * by the entity listener. A check box adds or removes a grid filter that hides deleted units.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.Properties;

namespace Brarovo.UI.NomenclatureManagement
{
	public partial class MeasureUnitsList : XtraUserControl
	{
		#region Fields
		/// <summary>
		/// Bound as the grid's data source; GetSelectedMeasureUnit indexes it by data-source row
		/// index, so it must be the same collection the grid currently shows.
		/// </summary>
		private ReadOnlyCollection<MeasureUnit> measureUnits;
		
		#endregion //Fields

		#region Construction

		public MeasureUnitsList()
		{
			InitializeComponent();
			// At this point measureUnits is still null, so GetSelectedMeasureUnit returns null and
			// no row is refocused.
			RefreshData();
			gridControlMeasureUnits.UpdateSettings();
			RefreshFilter();
			// The listener ignores the entity and event type and reloads the whole list for any
			// event.
			EntityEventHelper.SubscribeEntityListener<MeasureUnit>(this, (product, eventType) => RefreshData());
		}
		#endregion //Construction
	
		#region Methods
		
		private void RefreshData()
		{
			// Read before measureUnits is replaced, because afterwards the grid's row index would
			// point into the new list.
			var selectedMeasureUnitId = GetSelectedMeasureUnit();

			measureUnits = EntityManager.INSTANCE.GetAll<MeasureUnit>().AsReadOnly();

			gridViewMeasureUnits.BeginDataUpdate();
			gridControlMeasureUnits.DataSource = measureUnits;
			gridViewMeasureUnits.RefreshData();
			gridViewMeasureUnits.EndDataUpdate();

			// Focus is restored by Id, not by position; e.g. the selected unit with Id 7 at index
			// 3 moves to index 4 after a unit is inserted before it, and GetRowHandle(4) focuses
			// it again. If the Id is gone, focus is left as the grid sets it.
			if (selectedMeasureUnitId != null)
				for (var i = 0; i < measureUnits.Count; i++)
					if (measureUnits[i].Id == selectedMeasureUnitId.Id)
					{
						gridViewMeasureUnits.FocusedRowHandle = gridViewMeasureUnits.GetRowHandle(i);
						break;
					}
		}

		private void RefreshFilter()
		{
			gridViewMeasureUnits.ActiveFilter.BeginUpdate();
			// The Deleted filter is added only when absent and removed only when present, so
			// repeated calls leave exactly one or none.
			if (checkShowDeleted.Checked)
			{
				if (gridViewMeasureUnits.ActiveFilter[gridColumnDeleted] != null)
				{
					gridViewMeasureUnits.ActiveFilter.Remove(gridColumnDeleted);
				}
			}
			else
			{
				if (gridViewMeasureUnits.ActiveFilter[gridColumnDeleted] == null)
				{
					gridViewMeasureUnits.ActiveFilter.Add(gridColumnDeleted, new ColumnFilterInfo("[Deleted] = false"));
				}
			}
			gridViewMeasureUnits.ActiveFilter.EndUpdate();
			gridViewMeasureUnits.RefreshData();

			// The Deleted column is shown only while deleted units are shown, since otherwise
			// every visible row would read false.
			gridColumnDeleted.Visible = checkShowDeleted.Checked;
		}

		private MeasureUnit GetSelectedMeasureUnit()
		{
			// Null when nothing is loaded yet, the focused handle is negative (no row or a group
			// row), or the handle maps to no data row.
			if (measureUnits == null || gridViewMeasureUnits.FocusedRowHandle < 0 ||
			    gridViewMeasureUnits.GetDataSourceRowIndex(gridViewMeasureUnits.FocusedRowHandle) < 0)
				return null;
			else
				return measureUnits[gridViewMeasureUnits.GetDataSourceRowIndex(gridViewMeasureUnits.FocusedRowHandle)];
		}

		#endregion //Methods

		#region Events

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			var unitEditor = new MeasureUnitEditor {Text = Resources.MeasureUnitsListNewMeasureUnitEditorCaption};
			if (unitEditor.ShowDialog() == DialogResult.OK)
			{
				new AsyncCallHelper(this).Call(ServiceClientFactory.ProductsService.CreateOrUpdateMeasureUnit(
					new ByValue<MeasureUnit>(unitEditor.MeasureUnit), false));
			}
		}

		private void buttonEdit_Click(object sender, EventArgs e)
		{
			var unit = GetSelectedMeasureUnit();
		    if (unit != null)
		    {
                // System units and main units cannot be edited; double-click hits this guard too.
                if (unit.System || unit.MainUnit)
                {
                    GuiUtil.ShowErrorMessage(this, Resources.MeasureUnitsListSystemMeasureUnitEditErrorMessage);
					return;
                }
				// The editor works on a copy, so cancelling the dialog leaves the loaded unit
				// unchanged.
				var unitEditor = new MeasureUnitEditor((MeasureUnit) unit.CreateCopy())
				                 	{Text = Resources.MeasureUnitsListExistingMeasureUnitEditorCaption};
                if (unitEditor.ShowDialog() == DialogResult.OK)
                {
				    new AsyncCallHelper(this).Call(ServiceClientFactory.ProductsService.CreateOrUpdateMeasureUnit(
                        new ByValue<MeasureUnit>(unitEditor.MeasureUnit), false));
				}
            }
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			var unit = GetSelectedMeasureUnit();
			if (unit != null)
			{
				if (unit.System || unit.MainUnit)
				{
					GuiUtil.ShowErrorMessage(this, Resources.MeasureUnitsListSystemMeasureUnitDeleteErrorMessage);
					return;
				}

                // Blocks the action while any non-deleted native product uses this unit as its
                // main unit, naming the first such product; this applies to restoring as well as
                // deleting.
                foreach (Product product in Product.GetAllNotDeletedNativeProducts())
                    if (product.MainUnit.Id == unit.Id)
                    {
                        GuiUtil.ShowErrorMessage(this, String.Format(Resources.MeasureUnitsListMeasureUnitUsedErrorMask, product.NameLocal));
                        return;
                    }

				// One handler both deletes and restores: a deleted unit is offered a restore, with
				// captions to match.
				if (GuiUtil.ShowConfirmationDialog(this,
				                                   unit.Deleted
													? Resources.MeasureUnitsListRestoreMeasureUnitQuestion
													: Resources.MeasureUnitsListDeleteMeasureUnitQuestion,
				                                   unit.Deleted ? GuiCommon.Properties.Resources.RestoreActionCaption : GuiCommon.Properties.Resources.DeleteActionCaption,
						unit.Deleted ? GuiCommon.Properties.Resources.Restore : GuiCommon.Properties.Resources.Delete) ==
					DialogResult.Yes)
				{
				    // A copy with the Deleted flag flipped is sent, and the new flag is also
				    // passed as the call's second argument.
				    var newUnit = (MeasureUnit) unit.CreateCopy();
				    newUnit.Deleted = !unit.Deleted;

                    new AsyncCallHelper(this).Call(ServiceClientFactory.ProductsService.CreateOrUpdateMeasureUnit(
				        new ByValue<MeasureUnit>(newUnit), newUnit.Deleted));
				}
			}
		}

		private void gridControlMeasureUnits_DoubleClick(object sender, EventArgs e)
		{
			buttonEdit_Click(sender, e);
		}

		private void checkShowDeleted_CheckedChanged(object sender, EventArgs e)
		{
			RefreshFilter();
		}

		private void gridViewMeasureUnits_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
		{
			var unit = GetSelectedMeasureUnit();
			if (unit != null)
			{
				// The menu text follows the focused unit's Deleted state; with no unit focused it
				// keeps its last text.
				toolStripMenuItemDelete.Text = unit.Deleted
												? GuiCommon.Properties.Resources.Restore
												: GuiCommon.Properties.Resources.Delete;
			}
		}

		private void gridViewMeasureUnits_ShowGridMenu(object sender, GridMenuEventArgs e)
		{
			// The grid's context menu offers Create but hides Excel export, the reverse of the
			// Actions button menu.
			this.toolStripMenuItemCreate.Visible = true;
			this.toolStripSeparator1.Visible = true;
			this.toolStripMenuItemEdit.Visible = true;
			this.toolStripMenuItemDelete.Visible = true;
			this.toolStripMenuItemExportToExcel.Visible = false;
			this.toolStripSeparator4.Visible = false;
		}

		private void buttonAction_Click(object sender, EventArgs e)
		{
			this.toolStripMenuItemCreate.Visible = false;
			this.toolStripSeparator1.Visible = false;
			this.toolStripMenuItemEdit.Visible = true;
			this.toolStripMenuItemDelete.Visible = true;
			this.toolStripMenuItemExportToExcel.Visible = true;
			this.toolStripSeparator4.Visible = true;
			contextMenuActions.MenuUnder(this, buttonActions);
		}

		private void toolStripMenuItemExportToExcel_Click(object sender, EventArgs e)
		{
			var exportParams = new ExcelExportParams { DataSource = gridControlMeasureUnits, Header = Brarovo.Common.Properties.Resources.MeasureUnits };
			ExcelExport.Export(exportParams);
    	}

		/// <summary>
		/// Обработчик нажатия кнопок на грид-контроле.
		/// </summary>
		private void gridViewMeasureUnits_KeyDown(object sender, KeyEventArgs e)
		{
			// При нажатии на кнопку "Delete" действуем как при нажатии на кнопку "Удалить"
			if (e.KeyData == Keys.Delete)
			{
				// The null EventArgs is harmless because buttonDelete_Click does not read its
				// arguments.
				buttonDelete_Click(sender, null);
			}
		}
		#endregion //Events
	}
}
