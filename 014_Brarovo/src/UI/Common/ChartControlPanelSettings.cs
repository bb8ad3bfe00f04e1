using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Panel beside a chart: picks the series view type and the cumulative mode, creates the
    /// chart's series and fills them with points (running totals when cumulative).
    /// </summary>
    public class ChartControlPanelSettings : UserControl
    {
        private readonly ComboBox comboViewType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private readonly CheckBox checkCumulative = new CheckBox { Dock = DockStyle.Top };
        private ViewTypeInfo currentType = ViewTypeInfo.Line;

        public ChartControlPanelSettings()
        {
            comboViewType.Items.AddRange(new object[] { ViewTypeInfo.Line, ViewTypeInfo.Spline, ViewTypeInfo.SplineArea, ViewTypeInfo.Bar, ViewTypeInfo.Pie });
            comboViewType.SelectedItem = currentType;
            comboViewType.SelectedIndexChanged += (s, e) => CurrentType = (ViewTypeInfo)comboViewType.SelectedItem;
            checkCumulative.CheckedChanged += (s, e) =>
            {
                if (OnCummulativeChanged != null) OnCummulativeChanged(this, EventArgs.Empty);
            };
            Controls.Add(checkCumulative);
            Controls.Add(comboViewType);
        }

        public event EventHandler OnCummulativeChanged;
        public event EventHandler OnChartTypeChanged;

        public ChartControl ChartControl { get; set; }

        public ViewTypeInfo CurrentType
        {
            get { return currentType; }
            set
            {
                if (value == null || value == currentType) return;
                currentType = value;
                comboViewType.SelectedItem = value;
                if (UpdateChartTypeAutomatically && ChartControl != null)
                {
                    foreach (var series in ChartControl.Series.OfType<Series>())
                        series.ViewType = value.Type;
                }
                if (OnChartTypeChanged != null) OnChartTypeChanged(this, EventArgs.Empty);
            }
        }

        public bool IsChartTypeEnabled
        {
            get { return comboViewType.Enabled; }
            set { comboViewType.Enabled = value; }
        }

        public bool IsCumulative
        {
            get { return checkCumulative.Checked; }
            set { checkCumulative.Checked = value; }
        }

        public bool IsCumulativeEnabled
        {
            get { return checkCumulative.Enabled; }
            set { checkCumulative.Enabled = value; }
        }

        public string LabelsTextPattern { get; set; }

        public bool PieBarMode { get; set; }

        public bool ShowHint { get; set; }

        public bool ShowLabels { get; set; }

        public bool UpdateChartTypeAutomatically { get; set; }

        /// <summary>Creates a series of the current view type, adds it to the chart and returns it.</summary>
        public Series InitSeries(string name, ScaleType argumentScaleType, SeriesPointKey sortingKey)
        {
            var series = new Series(name, currentType.Type) { ArgumentScaleType = argumentScaleType };
            if (LabelsTextPattern != null) series.Label.TextPattern = LabelsTextPattern;
            if (ChartControl != null) ChartControl.Series.Add(series);
            return series;
        }

        /// <summary>Adds a point per (argument, value) pair; in cumulative mode each value is the running total.</summary>
        public void AddDataToSeries(Series series, List<Tuple<object, decimal>> data)
        {
            decimal total = 0;
            series.Points.BeginUpdate();
            foreach (var item in data)
            {
                total = IsCumulative ? total + item.Item2 : item.Item2;
                series.Points.Add(new SeriesPoint(item.Item1, (double)total));
            }
            series.Points.EndUpdate();
        }

        /// <summary>The view-type picker is shown only while the chart has series.</summary>
        public void UpdateVisibility()
        {
            comboViewType.Visible = ChartControl == null || ChartControl.Series.Count > 0;
        }

        /// <summary>Shows the first <paramref name="days"/> days from the first date on the X axis.</summary>
        public void UpdateArgumentRange(List<DateTime> values, int days)
        {
            var diagram = ChartControl == null ? null : ChartControl.Diagram;
            if (diagram == null || values.Count == 0) return;
            var from = values.Min();
            diagram.AxisX.VisualRange.SetMinMaxValues(from, from.AddDays(days));
        }
    }
}
