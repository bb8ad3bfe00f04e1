/*
 * Computes how the analysis records spread across factor-group combinations and shows the result
 * as percentages in a bar chart and a pie chart. The model's setters each go through an
 * EventRaiser, whose callback rebuilds ChartPoints and then passes the set of change kinds to
 * Changed. The control subscribes to Changed and copies only the affected parts into its editors
 * and charts. User edits flow back into the model setters. Double-clicking a real group point
 * raises GroupDoubleClick with each factor mapped to its group value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Properties;

#pragma warning disable 612

namespace Brarovo.UI.SalesAnalysis
{
  internal class GroupAssignmentChartsControlModel
  {
    public GroupAssignmentChartsControlModel(AnalysisType analysisType, ICollection<AnalysisRecord> records,
      AnalysisFactor[] chartFactors,
      SalesAnalysisFactors salesAnalysisFactors)
    {
      // Rebuilding before invoking Changed means subscribers always read ChartPoints that match
      // the new state.
      eventRaiser = new EventRaiser<GroupAssignmentChartsChange>(changes =>
      {
        RebuildChartPoints();

        var changed = Changed;
        changed?.Invoke(changes);
      });

      ChartPoints = Enumerable.Empty<GroupAssignmentChartPoint>();

      this.analysisType = analysisType;
      this.records = records;
      this.salesAnalysisFactors = salesAnalysisFactors;

      // This assignment must come after the fields above, because its setter reads
      // salesAnalysisFactors and the rebuild reads records.
      ChartFactors = chartFactors;
    }

    public event GroupAssignmentChartsControlModelChanged Changed;

    public IEnumerable<GroupAssignmentChartPoint> ChartPoints { get; private set; }

    public AnalysisFactor[] ChartFactors
    {
      get { return chartFactors; }
      set
      {
        eventRaiser.Raise(
          () =>
          {
            // The stored factors come from GetFactorsForChart rather than from value directly, so
            // reading ChartFactors back can return a different array than the one assigned.
            chartFactors = salesAnalysisFactors.GetFactorsForChart(analysisType, value);
            AllGroups = SalesAnalysisHelper.GetGroupCombinationNames(analysisType, chartFactors.Length).ToArray();
            // Each change of factors resets the selection to every group combination.
            SelectedGroups = AllGroups;
          },
          GroupAssignmentChartsChange.Factors);
      }
    }

    public string[] AllGroups { get; private set; }

    public string[] SelectedGroups
    {
      get { return selectedGroups; }
      set
      {
        eventRaiser.Raise(
          () =>
          {
            selectedGroups = value;
          },
          GroupAssignmentChartsChange.SelectedGroups);
      }
    }

    public bool ShowOthersGroup
    {
      get { return showOthersGroup; }
      set
      {
        eventRaiser.Raise(
          () =>
          {
            showOthersGroup = value;
          },
          GroupAssignmentChartsChange.ShowOthersGroup);
      }
    }

    public bool IsEmpty
    {
      get { return records.IsEmpty() || ChartFactors.IsEmpty(); }
    }

    private void RebuildChartPoints()
    {
      if (IsEmpty)
      {
        ChartPoints = Enumerable.Empty<GroupAssignmentChartPoint>();
        return;
      }

      // Records whose group string is not among AllGroups are dropped here, but they still count
      // in the divisor below.
      var recordsByGroup = records
        .GroupBy(record => record.GetFactorGroupsStr(chartFactors))
          .Where(grouping => AllGroups.Contains(grouping.Key))
            .ToDictionary(
              grouping => grouping.Key,
              grouping => grouping.ToArray());

      var result = new List<GroupAssignmentChartPoint>();
      decimal othersPercent = 0;
      foreach (var combinationName in AllGroups)
      {
        AnalysisRecord[] foundRecords;
        if (!recordsByGroup.TryGetValue(combinationName, out foundRecords))
          foundRecords = new AnalysisRecord[0];

        // Casting to decimal before multiplying keeps the fraction. For example, 1 of 3 records
        // gives 33.33…, and 50 of 200 gives 25. IsEmpty has already ruled out a zero record count,
        // and a group with no records gets 0.
        var percent = (decimal)foundRecords.Length * 100 / records.Count;

        if (selectedGroups.Contains(combinationName))
          result.Add(new GroupAssignmentChartPoint(combinationName, percent, isOthersGroup: false));
        else
          othersPercent += percent;
      }

      // The Others point sums the percentages of unselected groups. It is added only when enabled
      // and when the selection is smaller than AllGroups, and only the counts are compared.
      if (showOthersGroup && selectedGroups.Length != AllGroups.Length)
        result.Add(new GroupAssignmentChartPoint(Resources.SalesAnalysisChartOthersTitle, othersPercent, isOthersGroup: true));

      ChartPoints = result;
    }

    private readonly EventRaiser<GroupAssignmentChartsChange> eventRaiser;

    private readonly AnalysisType analysisType;
    private readonly ICollection<AnalysisRecord> records;
    private readonly SalesAnalysisFactors salesAnalysisFactors;

    private AnalysisFactor[] chartFactors = new AnalysisFactor[0];
    private string[] selectedGroups = new string[0];
    private bool showOthersGroup = true;
  }

  public partial class GroupAssignmentChartsControl : DevExpress.XtraEditors.XtraUserControl
  {
    public GroupAssignmentChartsControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Switching models moves the Changed subscription from the old model to the new one, then
    /// reapplies every part of the UI.
    /// </summary>
    internal GroupAssignmentChartsControlModel Model
    {
      get { return model; }
      set
      {
        if (model != null)
          model.Changed -= model_Changed;

        model = value;

        if (model != null)
          model.Changed += model_Changed;

        ApplyModelToUi();
      }
    }

    internal event EventHandler<Framework.Common.EventArgs<IDictionary<AnalysisFactor, string>>> GroupDoubleClick;

    private bool ShowOthersGroup
    {
      get { return checkShowOthers.Checked; }
      set { checkShowOthers.Checked = value; }
    }

    /// <summary>
    /// The getter returns the values of the checked items. The setter checks exactly the items
    /// whose value is in the given array.
    /// </summary>
    private string[] SelectedGroups
    {
      get
      {
        return checkedComboChartGroups.Properties.Items.Where(item => item.CheckState == CheckState.Checked).Select(item => item.Value).Cast<string>().ToArray();
      }
      set
      {
        foreach (var item in checkedComboChartGroups.Properties.Items)
        {
          var itemGroup = (string)item.Value;
          item.CheckState = value.Contains(itemGroup) ? CheckState.Checked : CheckState.Unchecked;
        }
      }
    }

    /// <summary>
    /// A null changes set means a full refresh with every GroupAssignmentChartsChange value. A
    /// missing or empty model disables the editors, clears both charts and hides them.
    /// </summary>
    private void ApplyModelToUi(ISet<GroupAssignmentChartsChange> changes = null)
    {
      if (Model == null || Model.IsEmpty)
      {
        comboChartType.Enabled = false;

        labelFactors.Text = string.Empty;
        labelFactors.Visible = false;

        checkedComboChartGroups.Enabled = false;
        checkedComboChartGroups.Properties.Items.Clear();

        ShowOthersGroup = true;
        checkShowOthers.Enabled = false;

        UpdateCharts(null);

        chartBar.Visible = false;
        chartPie.Visible = false;

        return;
      }

      changes = changes ?? EnumUtils.GetValues<GroupAssignmentChartsChange>().ToHashSet();

      comboChartType.Enabled = true;

      // Writes to the editors are wrapped in modelSuppressor.Exec so that their change handlers,
      // which check Suppress, do not push the same values straight back into the model.
      if (changes.Contains(GroupAssignmentChartsChange.Factors))
        modelSuppressor.Exec(() =>
        {
          labelFactors.Text = SalesAnalysisHelper.AsString(Model.ChartFactors);
          labelFactors.Visible = true;

          UpdateGroupsCombo(Model.AllGroups);
          checkedComboChartGroups.Enabled = true;
        });

      if (changes.Contains(GroupAssignmentChartsChange.SelectedGroups))
        modelSuppressor.Exec(() =>
        {
          SelectedGroups = Model.SelectedGroups;

          // The Others checkbox only matters when at least one group is deselected, which mirrors
          // the condition the model uses to add the Others point.
          checkShowOthers.Enabled = Model.AllGroups.Length != Model.SelectedGroups.Length;
        });

      if (changes.Contains(GroupAssignmentChartsChange.ShowOthersGroup))
        modelSuppressor.Exec(() =>
        {
          ShowOthersGroup = Model.ShowOthersGroup;
        });

      UpdateCharts(Model.ChartPoints.ToArray());
      UpdateChartsVisibility();
    }

    private void UpdateGroupsCombo(IEnumerable<string> allGroups)
    {
      checkedComboChartGroups.Properties.Items.Clear();
      // New items start checked, which matches the model selecting all groups whenever the factors
      // change.
      foreach (var group in allGroups)
        checkedComboChartGroups.Properties.Items.Add(group, true);
    }

    private void UpdateChartsVisibility()
    {
      // Index 0 shows the bar chart and index 1 the pie chart. Any other index, such as no
      // selection, hides both.
      switch (comboChartType.SelectedIndex)
      {
        case 0:
          chartPie.Visible = false;
          chartBar.Visible = true;
          break;

        case 1:
          chartPie.Visible = true;
          chartBar.Visible = false;
          break;

        default:
          chartPie.Visible = false;
          chartBar.Visible = false;
          break;
      }
    }

    private void UpdateCharts(IReadOnlyCollection<GroupAssignmentChartPoint> chartPoints)
    {
      UpdateChart(chartBar, chartPoints);
      UpdateChart(chartPie, chartPoints);
    }

    private static void UpdateChart(ChartControl chartControl, IReadOnlyCollection<GroupAssignmentChartPoint> chartPoints)
    {
      if (chartPoints == null)
      {
        chartControl.Series[0].Points.Clear();
        return;
      }

      // The source point is stored in Tag so that the double-click handler can recover its groups
      // and whether it is the Others point.
      chartControl.Series[0].Points.Set(chartPoints.Select(point => new SeriesPoint(point.Groups, point.Percent) { Tag = point }));
    }

    private void model_Changed(ISet<GroupAssignmentChartsChange> changes)
    {
      ApplyModelToUi(changes);
    }

    private void comboChartType_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateChartsVisibility();
    }

    private void checkedComboChartGroups_EditValueChanged(object sender, EventArgs e)
    {
      if (Model == null || Model.IsEmpty || modelSuppressor.Suppress)
        return;

      Model.SelectedGroups = SelectedGroups;
    }

    private void chart_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      if (Model == null || Model.IsEmpty || GroupDoubleClick == null)
        return;

      var chart = (ChartControl)sender;

      // The hit test uses the current cursor position, converted to the chart's client
      // coordinates.
      var hit = chart.CalcHitInfo(chart.PointToClient(MousePosition));
      if (!hit.InSeriesPoint)
        return;

      var point = hit.SeriesPoint;
      var groupPoint = (GroupAssignmentChartPoint)point.Tag;
      // The Others point stands for several groups at once, so it has no single factor-to-group
      // mapping to report.
      if (groupPoint.IsOthersGroup)
        return;

      var groups = new Dictionary<AnalysisFactor, string>();

      // Each chart factor is paired with the element at the same position in the point's Groups.
      for (var index = 0; index < Model.ChartFactors.Length; index++)
        groups.Add(Model.ChartFactors[index], groupPoint.Groups[index].ToString());

      GroupDoubleClick(this, new Framework.Common.EventArgs<IDictionary<AnalysisFactor, string>>(groups));
    }

    private void checkShowOthers_CheckedChanged(object sender, EventArgs e)
    {
      if (Model == null || Model.IsEmpty || modelSuppressor.Suppress)
        return;

      // Only user changes reach this line. Changes made while the model is being applied to the UI
      // are filtered out above by Suppress.
      Model.ShowOthersGroup = ShowOthersGroup;
    }

    private readonly EventSuppressor modelSuppressor = new EventSuppressor();
    private GroupAssignmentChartsControlModel model;
  }
}
