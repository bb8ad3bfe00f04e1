using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.Configuration.Restaurant;

namespace Brarovo.Configuration
{
  public partial class GroupPropertyPage : RmsPropertyPage, IValidatableUI
  {
    /// <summary>
    /// Shows the set-up panel of the selected service mode below the group settings and fills it
    /// from the group; the previous panel is taken away.
    /// </summary>
    private void UpdateGroupServiceModeSetting()
    {
      if (currentPanel != null)
      {
        currentPanel.Changed -= ServiceModePanel_Changed;
        if (currentPanelLayoutItem != null && currentPanelLayoutItem.Control != null)
          layoutControlGeneral.Controls.Remove(currentPanelLayoutItem.Control);
        currentPanel = null;
        currentPanelLayoutItem = null;
      }
      if (comboServiceMode.EditValue == null || !serviceModes.ContainsValue(comboServiceMode.EditValue as string))
        return;
      IGroupServiceModeSetup panel;
      if (!serviceModesPanels.TryGetValue(GetSelectedServiceMode(), out panel))
        return;
      var control = (Control) panel;
      control.Dock = DockStyle.Bottom;
      layoutControlGeneral.Controls.Add(control);
      currentPanelLayoutItem = new LayoutControlItem { Control = control, Visibility = LayoutVisibility.Always };
      currentPanel = panel;
      if (Group != null)
        currentPanel.ApplyModelToUi(Group);
      currentPanel.Changed += ServiceModePanel_Changed;
    }

    private void ServiceModePanel_Changed(object sender, EventArgs e)
    {
      SetChanged();
    }

    private ICompletionDataModel CreateStoreToDataModel()
    {
      return BrarovoCompletionModels.INSTANCE.CreateAccountWithoutStores();
    }

    private void SetupProductCompletionModel()
    {
      brarovoCompletionPreliminaryCookedProducts.DataModel = preliminaryCookedProductsCompletionModel;
      gvPreliminaryCookedProducts.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>()
        .ToList().ForEach(column => column.ColumnEdit = brarovoCompletionPreliminaryCookedProducts);
    }

    private void comboBoxCashRegisters_EditValueChanged(object sender, EventArgs e)
    {
      // The cell value goes to the row at once, so CellValueChanging sees the new register.
      gridPointsOfSaleView.PostEditor();
      SetChanged();
    }

    private void comboBoxCashRegisters_EditValueChanging(object sender, ChangingEventArgs e)
    {
      // The first item of the list is the null text (see gridPointsOfSaleView_ShownEditor): it
      // stands for no cash register.
      if (e.NewValue is string)
        e.NewValue = null;
    }

    private void comboPointsOfSale_SelectedValueChanged(object sender, EventArgs e)
    {
      gridOrderTypeView.PostEditor();
      SetChanged();
    }

    private void comboPointsOfSale_EditValueChanging(object sender, ChangingEventArgs e)
    {
      if (e.NewValue is string)
        e.NewValue = null;
    }

    private void checkServicePrintOnOrderExit_CheckedChanged(object sender, EventArgs e)
    {
      SetChanged();
    }

    private void checkShowDeletedPointsOfSale_CheckedChanged(object sender, EventArgs e)
    {
      gridPointsOfSaleView.RefreshData();
    }

    private void gridPointsOfSaleView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      // The points of sale are added and deleted with the buttons beside the grid only.
      e.Allow = false;
    }

    /// <summary>
    /// Deleted points of sale stay in the list until saved; they are shown only while the
    /// "show deleted" box is checked.
    /// </summary>
    private void gridPointsOfSaleView_CustomRowFilter(object sender, RowFilterEventArgs e)
    {
      var records = gridPointsOfSale.DataSource as System.Collections.IList;
      if (records == null || e.ListSourceRow < 0 || e.ListSourceRow >= records.Count)
        return;
      var record = records[e.ListSourceRow] as PointOfSaleRecord;
      if (record != null && record.Deleted && !checkShowDeletedPointsOfSale.Checked)
      {
        e.Visible = false;
        e.Handled = true;
      }
    }

    private void checkIsTabMode_CheckedChanged(object sender, EventArgs e)
    {
      SetChanged();
    }

    private void comboServiceMode_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateGroupServiceModeSetting();
      SetChanged();
    }

    private void buttonAddStandbyTerminal_Click(object sender, EventArgs e)
    {
      standbyTerminalRecords.Add(new StandbyTerminalRecord(standbyTerminalRecords.Count + 1, null));
      gridControlStandbyTerminals.RefreshDataSource();
      SetChanged();
    }

    /// <summary>
    /// Removes the focused standby terminal and numbers the rest from 1 again.
    /// </summary>
    private void buttonDeleteStandbyTerminal_Click(object sender, EventArgs e)
    {
      var record = gridViewStandbyTerminals.GetRow(gridViewStandbyTerminals.FocusedRowHandle) as StandbyTerminalRecord;
      if (record == null)
        return;
      standbyTerminalRecords.Remove(record);
      var number = 0;
      foreach (var standbyTerminalRecord in standbyTerminalRecords)
        standbyTerminalRecord.Num = ++number;
      gridControlStandbyTerminals.RefreshDataSource();
      SetChanged();
    }

    /// <summary>
    /// Offers the terminals that are neither the main terminal nor already standby terminals.
    /// </summary>
    private void standbyTerminalComboBoxEdit_QueryPopUp(object sender, CancelEventArgs e)
    {
      var editor = sender as ComboBoxEdit;
      var items = editor != null ? editor.Properties.Items : standbyTerminalComboBoxEdit.Items;
      var mainTerminal = (cbMainTerminal.EditValue as TerminalItem)?.Terminal;
      var usedTerminals = standbyTerminalRecords
        .Where(r => r.TerminalItem != null && r.TerminalItem.Terminal != null)
        .Select(r => r.TerminalItem.Terminal)
        .ToList();
      items.Clear();
      foreach (var terminal in GetTerminals().Where(t => !t.Equals(mainTerminal) && !usedTerminals.Contains(t)))
        items.Add(new TerminalItem(terminal, ""));
    }

    private void cbMainTerminal_SelectedIndexChanged(object sender, EventArgs e)
    {
      SetChanged();
    }

    /// <summary>
    /// Puts the chosen product into the cell's place of the flat row-major product list.
    /// </summary>
    private void gvPreliminaryCookedProducts_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
      int columnNumber;
      if (e.Column == null || !int.TryParse(e.Column.FieldName, out columnNumber))
        return;
      var index = GetPreliminaryCookedProductsIndex(gvPreliminaryCookedProducts.GetDataSourceRowIndex(e.RowHandle), columnNumber);
      if (index < 0 || index >= preliminaryCookedProducts.Count)
        return;
      preliminaryCookedProducts[index] = e.Value as Product;
      SetChanged();
    }

    private void spinProductsGridColumnsCount_EditValueChanged(object sender, EventArgs e)
    {
      int columnsCount;
      if (spinProductsGridColumnsCount.EditValue == null || !int.TryParse(spinProductsGridColumnsCount.EditValue.ToString(), out columnsCount))
        return;
      LoadPreliminaryCookedProductsGrid(columnsCount);
      SetChanged();
    }

    /// <summary>
    /// A master group edits its own products; any other group may only pick a master group.
    /// </summary>
    private void checkEditIsPreliminaryCookedProductsMasterGroup_CheckedChanged(object sender, EventArgs e)
    {
      var isMaster = checkEditIsPreliminaryCookedProductsMasterGroup.Checked;
      panelControlPreliminaryCookedProductsSettings.Enabled = isMaster;
      panelControlPreliminaryCookedProductsMasterGroup.Enabled = !isMaster;
      if (isMaster)
      {
        TryInitPreliminaryCookedProductsDataSource();
        int columnsCount;
        if (spinProductsGridColumnsCount.EditValue != null && int.TryParse(spinProductsGridColumnsCount.EditValue.ToString(), out columnsCount))
          LoadPreliminaryCookedProductsGrid(columnsCount);
      }
      SetChanged();
    }
  }
}
