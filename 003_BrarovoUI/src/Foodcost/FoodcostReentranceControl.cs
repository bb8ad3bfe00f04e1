/*
 * Shows a banded grid of records linking an ingredient to dishes and keeps two filter editors, a
 * checkbox and a 1 to 99 spin editor, in two-way sync with a FoodcostReentranceModel. Model
 * changes arrive through Changed and are copied into the editors and grid inside
 * modelSuppressor.Exec. The editor handlers return while Suppress is set, so values copied from
 * the model are not written back into it. User edits flow the other way, from the handlers into
 * Model properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.Foodcost
{
  public partial class FoodcostReentranceControl : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Shared by ApplyModelChanges and both editor handlers to break the model-to-editor-to-model
    /// loop.
    /// </summary>
    readonly EventSuppressor modelSuppressor = new EventSuppressor();

    public FoodcostReentranceControl()
    {
      InitializeComponent();

      // At design time no model is created or subscribed.
      if (VsHelper.IsDesigntime)
        return;

      gridReentrance.SetDefaultCurrencyCaption(columnReentranceProfit);
      gridReentrance.SetDefaultCurrencyCaption(gridBandReentranceSum);
      gridReentrance.SetDefaultCurrencyCaption(gridBandReentranceProfit);

      gridReentrance.SetDefaultCurrencyCaption(gridBandDeltaProfit);

      Model = new FoodcostReentranceModel();
      // Null stands for every change kind, so all editors and the grid load before Changed is
      // subscribed.
      ApplyModelChanges(null);
      Model.Changed += model_Changed;
    }

    public DevExpress.XtraGrid.Views.Grid.GridView GetGridViewForExcelExport()
    {
      return gridViewReentrance;
    }

    /// <summary>
    /// Обновление состояния контрола согласно набору изменений в модели
    /// </summary>
    void ApplyModelChanges(ISet<FoodcostReentranceChange> changes)
    {
      // With null, EnumUtils lists every FoodcostReentranceChange value, so the whole state is
      // applied.
      modelSuppressor.Exec(
        () => ApplyModelChangesCore(changes ??
          Enumerable.ToHashSet(EnumUtils.GetValues<FoodcostReentranceChange>())));
    }

    /// <summary>
    /// Обновление состояния контрола согласно набору изменений в модели
    /// </summary>
    void ApplyModelChangesCore(ICollection<FoodcostReentranceChange> changes)
    {
      if (changes.Contains(FoodcostReentranceChange.UseCostPercentFilter))
        UseCostPercentFilter = Model.UseCostPercentFilter;

      if (changes.Contains(FoodcostReentranceChange.CostPercent))
        CostPercent = Model.CostPercent;

      if (changes.Contains(FoodcostReentranceChange.DataSource))
      {
        gridReentrance.DataSource = Model.DataSource;
        gridReentrance.RefreshDataSource();
      }
    }

    #region Model related UI properties

    /// <summary>
    /// Модель
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    internal FoodcostReentranceModel Model { get; private set; }

    /// <summary>
    /// Клик на ABC-анализ
    /// </summary>
    public event EventHandler<EventArgs<IEnumerable<ProductGroup>>> AbcLinkClick;

    /// <summary>
    /// Использовать установленный процент затрат фильтрации
    /// </summary>
    bool UseCostPercentFilter
    {
      get { return checkEditUseCostPercentFilter.Checked; }
      set
      {
        checkEditUseCostPercentFilter.Checked = value;
        // The spin editor is enabled only while the filter checkbox is on.
        spinEditCostPercent.Enabled = value;
      }
    }

    /// <summary>
    /// Процент затрат фильтрации
    /// </summary>
    int CostPercent
    {
      // The cast drops any fraction; the editor is set to whole values between 1 and 99.
      get { return (int)spinEditCostPercent.Value; }
      set { spinEditCostPercent.Value = value; }
    }

    #endregion

    void model_Changed(object sender, EventArgs<ISet<FoodcostReentranceChange>> e)
    {
      ApplyModelChanges(e.Value);
    }

    void spinEditCostPercent_EditValueChanged(object sender, EventArgs e)
    {
      if (modelSuppressor.Suppress)
        return;

      Model.CostPercent = CostPercent;
    }

    void checkEditUseCostPercentFilter_EditValueChanged(object sender, EventArgs e)
    {
      if (modelSuppressor.Suppress)
        return;

      Model.UseCostPercentFilter = UseCostPercentFilter;
    }

    private void labelAbcAnalysis_Click(object sender, EventArgs e)
    {
      if (AbcLinkClick == null)
        return;

      var selectedRecords = gridViewReentrance.GetSelectedRecords<FoodcostReentranceRecord>().ToArray();
      if (selectedRecords.IsEmpty())
        return;

      // Rows without a dish group map to RootGroup, and the set drops duplicates, so three
      // selected rows from one group raise a single group.
      var dishGroups = selectedRecords
        .Select(record => record.DishGroup ?? ProductTreeEntity.RootGroup)
        .ToHashSet();

      AbcLinkClick(this, new EventArgs<IEnumerable<ProductGroup>>(dishGroups));
    }

    private void GridViewReentrance_MouseDown(object sender, MouseEventArgs e)
    {
      // Only a left click passes its point to ChangeSortOrder.
      if (e.Button == MouseButtons.Left)
        gridViewReentrance.ChangeSortOrder(new System.Drawing.Point(e.X, e.Y));
    }
  }
}
