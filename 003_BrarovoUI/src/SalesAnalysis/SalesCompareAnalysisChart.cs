/*
 * Plots analysis records as a scatter chart: each record becomes one point, and its X and Y values
 * come from two factors picked in the axis combo boxes. A third combo picks which group of factors
 * fills both axis combos. RebuildChart stores the records and redraws. Each combo handler
 * refreshes the axis labels and then redraws. InitUi runs through supressor.Exec, and every
 * handler returns early while supressor.Suppress is set, while a crosshair handler rewrites hover
 * labels into formatted values with the record's text as header.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

using LabelControl = DevExpress.XtraEditors.LabelControl;

namespace Brarovo.UI.SalesAnalysis
{
    public partial class SalesCompareAnalysisChart : XtraUserControl
    {
        /// <summary>
        /// Three factor groups, listed in combo order, so the first (delta values) is the default
        /// picked by InitUi. The percent group joins PercentFactorMap keys with FoodcostFactorMap
        /// keys. The current-value group uses the map values rather than the keys.
        /// </summary>
        private static readonly IEnumerable<CompareChartFactorSettings> CompareFactorsSettings =
            new List<CompareChartFactorSettings>
        {
            new CompareChartFactorSettings(Resources.SalesCompareAnalysisChartSettingDeltaValue,
                                           SalesCompareAnalysisHelper.DeltaFactorMap.Keys),
            new CompareChartFactorSettings(Resources.SalesCompareAnalysisChartSettingDeltaPercent,
                                           SalesCompareAnalysisHelper.PercentFactorMap.Keys
                                                                     .Concat(SalesCompareAnalysisHelper.FoodcostFactorMap.Keys)),
            new CompareChartFactorSettings(Resources.SalesCompareAnalysisChartSettingCurrentValue,
                                           SalesCompareAnalysisHelper.DeltaFactorMap.Values
                                                                     .Concat(SalesCompareAnalysisHelper.FoodcostFactorMap.Values))
        };
        /// <summary>
        /// Stays null until RebuildChart runs, and UpdateChart does nothing while it is null.
        /// </summary>
        private IReadOnlyCollection<AnalysisRecord> chartRecords;
        private readonly EventSuppressor supressor = new EventSuppressor();
        /// <summary>
        /// Created on the first crosshair draw and then reused. It is disposed together with the
        /// control.
        /// </summary>
        private Font boldHeaderFont;

        public SalesCompareAnalysisChart()
        {
            InitializeComponent();
            Disposed += (s, e) => boldHeaderFont?.Dispose();
            // In the designer the control stops here, so InitUi never runs and the combos stay
            // empty.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            supressor.Exec(InitUi);
        }

        /// <summary>
        /// ToString returns the display name, which is what the parameters combo shows for each
        /// entry.
        /// </summary>
        private sealed class CompareChartFactorSettings
        {
            private readonly string name;

            public IEnumerable<AnalysisFactorType> Settings { get; private set; }

            public CompareChartFactorSettings(string name, IEnumerable<AnalysisFactorType> settings)
            {
                this.name = name;
                Settings = settings;
            }

            public override string ToString()
            {
                return name;
            }
        }

        private XYDiagram Diagram
        {
            get { return (XYDiagram)chartControl.Diagram; }
        }

        /// <summary>
        /// An empty or unselected combo yields a null EditValue, which CreateSeriesPoint and
        /// FormatValue check for. The setter falls back to the first item when the factor is not in
        /// the current list.
        /// </summary>
        private AnalysisFactorType SelectedY
        {
            get
            {
                return (AnalysisFactorType)checkedComboBoxEditY.EditValue;
            }
            set
            {
                if (checkedComboBoxEditY.Properties.Items.Contains(value))
                {
                    checkedComboBoxEditY.EditValue = value;
                }
                else
                {
                    checkedComboBoxEditY.SelectedIndex = 0;
                }
            }
        }

        private AnalysisFactorType SelectedX
        {
            get
            {
                return (AnalysisFactorType)checkedComboBoxEditX.EditValue;
            }
            set
            {
                if (checkedComboBoxEditX.Properties.Items.Contains(value))
                {
                    checkedComboBoxEditX.EditValue = value;
                }
                else
                {
                    checkedComboBoxEditX.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Unlike the constructor, this calls InitUi without the suppressor, so the change handlers
        /// can run while the combos are refilled.
        /// </summary>
        public void Reset()
        {
            InitUi();
        }

        internal void RebuildChart(IEnumerable<AnalysisRecord> records)
        {
            // The records are copied into an array because every later combo change redraws from
            // them again.
            chartRecords = records.ToArray();

            // With no records the whole control is disabled and the chart hidden. They come back
            // on the next non-empty rebuild.
            Enabled = !chartRecords.IsEmpty();
            chartControl.Visible = !chartRecords.IsEmpty();

            UpdateChart();
        }

        /// <summary>
        /// The parameter combo must be filled and selected before InitCombos, because InitCombos
        /// reads its EditValue to fill the axis lists.
        /// </summary>
        private void InitUi()
        {
            comboBoxEditParameters.Properties.Items.Clear();
            foreach (var setting in CompareFactorsSettings)
            {
                comboBoxEditParameters.Properties.Items.Add(setting);
            }
            comboBoxEditParameters.SelectedIndex = 0;

            Enabled = false;
            chartControl.Visible = false;

            InitCombos();

            SetAxisTextOptions(true);
            SetAxisTextOptions(false);
        }

        /// <summary>
        /// Both axis combos get the same factor list. The defaults (average price delta on Y,
        /// amount delta on X) fall back to index 0 in groups that lack them.
        /// </summary>
        private void InitCombos()
        {
            checkedComboBoxEditY.Properties.Items.Clear();
            checkedComboBoxEditX.Properties.Items.Clear();

            if (comboBoxEditParameters.EditValue == null)
            {
                return;
            }

            foreach (AnalysisFactorType factor in ((CompareChartFactorSettings)comboBoxEditParameters.EditValue).Settings)
            {
                checkedComboBoxEditY.Properties.Items.Add(factor);
                checkedComboBoxEditX.Properties.Items.Add(factor);
            }
            SelectedY = AnalysisFactorType.DELTA_AVERAGE_PRICE;
            SelectedX = AnalysisFactorType.DELTA_AMOUNT;
        }

        /// <summary>
        /// Keeps positions, not factors. If X was at index 2 in one group, it becomes whatever sits
        /// at index 2 in the new group. An unselected combo (-1) counts as 0. Setting the indexes
        /// fires the axis handlers, which refresh the labels.
        /// </summary>
        private void ChangeSelectedAxisValues()
        {
            var oldY = checkedComboBoxEditY.SelectedIndex == -1 ? 0 : checkedComboBoxEditY.SelectedIndex;
            var oldX = checkedComboBoxEditX.SelectedIndex == -1 ? 0 : checkedComboBoxEditX.SelectedIndex;
            InitCombos();
            checkedComboBoxEditY.SelectedIndex = oldY;
            checkedComboBoxEditX.SelectedIndex = oldX;
        }

        /// <summary>
        /// X labels use the argument placeholder {A} and Y labels use the value placeholder {V}.
        /// Only factors in PercentFactorMap keys get the p2 pattern, and the others clear the
        /// pattern. The axis title is the factor's ToString.
        /// </summary>
        private void SetAxisTextOptions(bool isAxisX)
        {
            string percentPattern = isAxisX ? "{A:p2}" : "{V:p2}";
            AxisLabel axisLabel = isAxisX ? Diagram.AxisX.Label : Diagram.AxisY.Label;
            AnalysisFactorType selectedFactor = isAxisX ? SelectedX : SelectedY;
            axisLabel.TextPattern = SalesCompareAnalysisHelper.PercentFactorMap.Keys.Contains(selectedFactor) ? percentPattern : "";

            var axisTitle = isAxisX ? Diagram.AxisX.Title : Diagram.AxisY.Title;
            axisTitle.Text = selectedFactor == null ? "" : selectedFactor.ToString();
        }

        private void UpdateChart()
        {
            if (chartRecords == null)
            {
                return;
            }

            // Records give no point when an axis has no factor, so the series then ends up empty.
            var points = chartRecords.Select(CreateSeriesPoint)
                                     .Where(point => point != null)
                                     .ToArray();

            // All points of the single series are replaced on each call, not merged.
            chartControl.Series[0].Points.Clear();
            chartControl.Series[0].Points.AddRange(points);

            ResetZooming();
        }

        /// <summary>
        /// Switching ranges back to automatic makes both axes refit the new points after any zoom
        /// or scroll.
        /// </summary>
        private void ResetZooming()
        {
            Diagram.AxisX.VisualRange.Auto = true;
            Diagram.AxisY.VisualRange.Auto = true;
            Diagram.AxisX.WholeRange.Auto = true;
            Diagram.AxisY.WholeRange.Auto = true;
        }

        private SeriesPoint CreateSeriesPoint(AnalysisRecord analysisRecord)
        {
            if (SelectedX == null || SelectedY == null)
            {
                return null;
            }

            // A record with no value for a factor is plotted at 0 on that axis.
            var valueX = analysisRecord.GetValue(SelectedX) ?? 0;
            var valueY = analysisRecord.GetValue(SelectedY) ?? 0;
            return new SeriesPoint(valueX, valueY)
            {
                ToolTipHint = analysisRecord.ToString()
            };
        }

        /// <summary>
        /// Takes the crosshair's text value, parses it back to decimal, and formats it by factor.
        /// Percent factors show two decimals as a percentage, so 0.1234 appears as 12.34 percent.
        /// Amounts use three decimals plus a unit suffix. Every other factor uses the currency
        /// layout and name. decimal.Parse throws on text that is not a number.
        /// </summary>
        private static string FormatValue(AnalysisFactorType factor, string value)
        {
            if (factor == null)
            {
                return string.Empty;
            }

            var valueRef = decimal.Parse(value);
            if (SalesCompareAnalysisHelper.PercentFactorMap.ContainsKey(factor) ||
                factor.In(AnalysisFactorType.FOODCOST_PERCENT, AnalysisFactorType.DELTA_FOODCOST_PERCENT))
            {
                return valueRef.ToString("p2");
            }

            if (factor.In(AnalysisFactorType.AMOUNT, AnalysisFactorType.DELTA_AMOUNT))
            {
                return $"{valueRef:n3}{Resources.SalesAnalysisFactorValueTypeIntegerString}";
            }

            return string.Format(CurrencyHelper.GetFormatLayout(), valueRef) + CurrencyHelper.GuiCurrencyName;
        }

        #region Event Handlers

        /// <summary>
        /// A new factor group rebuilds both axis lists, keeping their positions, and then redraws.
        /// </summary>
        private void comboBoxEditParameters_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (supressor.Suppress)
            {
                return;
            }

            ChangeSelectedAxisValues();
            UpdateChart();
        }

        /// <summary>
        /// Only the Y axis text changes here, before the points are rebuilt.
        /// </summary>
        private void checkedComboBoxEditY_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (supressor.Suppress)
            {
                return;
            }

            SetAxisTextOptions(false);
            UpdateChart();
        }

        private void checkedComboBoxEditX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (supressor.Suppress)
            {
                return;
            }

            SetAxisTextOptions(true);
            UpdateChart();
        }

        /// <summary>
        /// For each group only the first element is used. Its label text must hold the X value
        /// before a colon and the Y value after it. For example, "5: 0.12" splits into "5" and "
        /// 0.12". The text is rebuilt as two lines prefixed with the axis titles, and the header is
        /// set to the record text in green bold.
        /// </summary>
        private void chartControl_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            foreach (var crosshairElementGroup in e.CrosshairElementGroups)
            {
                var crosshairElement = crosshairElementGroup.CrosshairElements[0];
                var parameters = crosshairElement.LabelElement.Text.Split(new[] { ":" }, StringSplitOptions.RemoveEmptyEntries);

                var xValue = $"{Diagram.AxisX.Title.Text}: {FormatValue(SelectedX, parameters[0].Trim())}";
                var yValue = $"{Diagram.AxisY.Title.Text}: {FormatValue(SelectedY, parameters[1].Trim())}";

                crosshairElement.LabelElement.Text = $"{xValue}\n{yValue}";

                var headerLabelElement = crosshairElementGroup.HeaderElement;
                headerLabelElement.Text = crosshairElement.SeriesPoint.ToolTipHint;
                headerLabelElement.TextColor = Color.Green;
                headerLabelElement.Font = boldHeaderFont ?? (boldHeaderFont = new Font(Font, FontStyle.Bold));
            }
        }

        #endregion

    }
}
