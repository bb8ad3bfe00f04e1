/*
 * Shows, as line series, which combined ABC group each chosen record fell into on each day of a
 * period, together with the model that computes those series. GroupDynamicChartModel loads per-day
 * records once in its constructor from a daily report, aggregated by product, category or group.
 * Setting Factors, AbcGroupBounds or RecordsToShow on the model rebuilds the chart data and raises
 * Changed. The control subscribes to Changed through its Model setter and redraws the series,
 * Y-axis labels and range, factor label and refresh-button state each time. Crosshair labels turn
 * the numeric Y value back into a group name through GetLabelName.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.SalesAnalysis
{
    public class GroupDynamicChart: XtraUserControl
    {
        private GroupDynamicChartModel model;

        private System.ComponentModel.IContainer components;
        private ChartControl chartControl;
        private TableLayoutPanel tableLayout;
        private ActiveButton buttonRefresh;
        private LabelControl labelFactors;

        public GroupDynamicChart()
        {
            InitializeComponent();

            // In the designer, the runtime legend layout is skipped.
            if (VsHelper.IsDesigntime) return;

            chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside;
        }

        internal GroupDynamicChartModel Model
        {
            get { return model; }
            set
            {
                // Unsubscribes from the old model, so a replaced model no longer repaints this
                // control.
                if (model != null)
                    model.Changed -= model_Changed;

                model = value;

                if (model != null)
                    model.Changed += model_Changed;

                // Runs for null as well, which clears the series and hides the factor label.
                ApplyModel(model);
            }
        }

        internal bool RefreshButtonEnabled
        {
            get { return buttonRefresh.Enabled; }
            set { buttonRefresh.Enabled = value; }
        }

        private void ApplyModel(GroupDynamicChartModel newModel)
        {
            ApplyModelFactors(newModel);
            ApplyModelSeries(newModel);
            ApplyModelAxisY(newModel);
            SetupRefreshButton(newModel);
        }

        private void ApplyModelFactors(GroupDynamicChartModel newModel)
        {
            labelFactors.Text = newModel == null || newModel.IsEmpty
                ? string.Empty : SalesAnalysisHelper.AsString(newModel.Factors);
            labelFactors.Visible = newModel != null && !newModel.IsEmpty;
        }

        private void ApplyModelSeries(GroupDynamicChartModel newModel)
        {
            // The series are cleared before the null check, so assigning a null model empties the
            // chart.
            chartControl.Series.Clear();

            if (newModel == null)
                return;

            foreach (var chartSeries in newModel.ChartData)
            {
                var series = new Series(chartSeries.Name, ViewType.Line);

                series.Points.BeginUpdate();
                try
                {
                    foreach (var chartPoint in chartSeries.Points)
                        series.Points.Add(new SeriesPoint(chartPoint.Date, new double[] {chartPoint.Group.Number}));
                }
                finally
                {
                    series.Points.EndUpdate();
                }

                chartControl.Series.Add(series);
            }
        }

        private void ApplyModelAxisY(GroupDynamicChartModel newModel)
        {
            // Skips the axis when there is no model or the chart has no diagram yet.
            if (newModel == null || chartControl.Diagram == null)
                return;

            // Устанавливаем метки на оси OY
            var diagramYAxis = ((XYDiagram) chartControl.Diagram).AxisY;
            var axisYLabels = diagramYAxis.CustomLabels;

            axisYLabels.BeginUpdate();
            try
            {
                // Places one custom label per model group at that group's number.
                var newLabels = newModel.AxisYLabels.Select(axisYLabel => new CustomAxisLabel(axisYLabel.Name, axisYLabel.Number)).ToArray();
                axisYLabels.Clear();
                axisYLabels.AddRange(newLabels);
            }
            finally
            {
                axisYLabels.EndUpdate();
            }

            // Устанавливаем диапазон значений на оси OY
            var visualRange = diagramYAxis.VisualRange;

            // Fixes the visible range to the smallest and largest label numbers. For example,
            // labels numbered 3 to 7 give the range 3 to 7, plus automatic side margins.
            visualRange.Auto = false;
            visualRange.AutoSideMargins = true;
            visualRange.MinValue = newModel.AxisYLabels.Min(label => label.Number);
            visualRange.MaxValue = newModel.AxisYLabels.Max(label => label.Number);
        }

        private void SetupRefreshButton(GroupDynamicChartModel newModel)
        {
            // Marks the button with Changed() when there is no model or no report data, and with
            // NoChanged() otherwise.
            if (newModel == null || newModel.IsEmpty)
                buttonRefresh.Changed();
            else
                buttonRefresh.NoChanged();
        }

        private static string DateToStr(DateTime date)
        {
            // Produces the culture's short date followed by the abbreviated day name, which is
            // used in crosshair text.
            return string.Format("{0}, {1}", date.ToShortDateString(), date.ToString("ddd"));
        }

        private void model_Changed(object sender, EventArgs e)
        {
            ApplyModel(Model);
        }

        private void chartControl_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            if (Model == null)
                return;

            foreach (var crosshairElementGroup in e.CrosshairElementGroups)
            {
                var crosshairElements = crosshairElementGroup.CrosshairElements;
                // With one series under the cursor, the label shows the date and group name. With
                // several, the date moves to the header and each label shows the series name and
                // group name.
                if (crosshairElements.Count == 1)
                {
                    var crosshairElement = crosshairElements.Single();

                    var date = DateToStr(crosshairElement.SeriesPoint.DateTimeArgument);
                    // The cast recovers the group number because the point values were created
                    // from int numbers.
                    int groupNumber = (int) crosshairElement.SeriesPoint.Values[0];

                    crosshairElement.LabelElement.Text = string.Format("{0} : {1}", date, Model.GetLabelName(groupNumber));
                }
                else
                {
                    crosshairElementGroup.HeaderElement.Text = DateToStr(crosshairElements.First().SeriesPoint.DateTimeArgument);

                    foreach (var crosshairElement in crosshairElements)
                    {
                        var productName = crosshairElement.Series.Name;
                        int groupNumber = (int) crosshairElement.SeriesPoint.Values[0];

                        crosshairElement.LabelElement.Text = string.Format("{0} : {1}", productName, Model.GetLabelName(groupNumber));
                    }
                }
            }
        }

        internal event EventHandler RefreshButtonClick;

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (RefreshButtonClick != null)
                RefreshButtonClick(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupDynamicChart));
            chartControl = new ChartControl();
            tableLayout = new TableLayoutPanel();
            buttonRefresh = new ActiveButton();
            labelFactors = new LabelControl();
            ((System.ComponentModel.ISupportInitialize) chartControl).BeginInit();
            tableLayout.SuspendLayout();
            SuspendLayout();
            // 
            // chartControl
            // 
            chartControl.DataBindings = null;
            resources.ApplyResources(chartControl, "chartControl");
            chartControl.Legend.Name = "Default Legend";
            chartControl.Name = "chartControl";
            chartControl.SeriesSerializable = new Series[0];
            chartControl.CustomDrawCrosshair += chartControl_CustomDrawCrosshair;
            // 
            // tableLayout
            // 
            resources.ApplyResources(tableLayout, "tableLayout");
            tableLayout.Controls.Add(buttonRefresh, 0, 0);
            tableLayout.Name = "tableLayout";
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(buttonRefresh, "buttonRefresh");
            buttonRefresh.Name = "buttonRefresh";
            buttonRefresh.SubscribedControls = null;
            buttonRefresh.Type = ActiveButtonType.RefreshButton;
            buttonRefresh.Click += buttonRefresh_Click;
            // 
            // labelFactors
            // 
            labelFactors.Appearance.Font = (Font) resources.GetObject("labelFactors.Appearance.Font");
            labelFactors.Appearance.Options.UseBackColor = true;
            labelFactors.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelFactors, "labelFactors");
            labelFactors.Name = "labelFactors";
            // 
            // GroupDynamicChart
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(chartControl);
            Controls.Add(tableLayout);
            Controls.Add(labelFactors);
            Name = "GroupDynamicChart";
            ((System.ComponentModel.ISupportInitialize) chartControl).EndInit();
            tableLayout.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// Holds per-day aggregated records and turns them into one series per chosen record, plus the
    /// Y-axis groups those series use. Every rebuild ends by raising Changed.
    /// </summary>
    internal class GroupDynamicChartModel
    {
        internal sealed class ChartSeries
        {
            public ChartSeries(string name, IEnumerable<ChartPoint> points)
            {
                Name = name;
                Points = points;
            }

            public string Name { get; private set; }

            public IEnumerable<ChartPoint> Points { get; private set; }
        }

        internal sealed class ChartPoint
        {
            public ChartPoint(DateTime date, NumberedGroup group)
            {
                Date = date;
                Group = group;
            }

            public DateTime Date { get; private set; }

            public NumberedGroup Group { get; private set; }
        }

        internal sealed class NumberedGroup
        {
            public NumberedGroup(string name, int number)
            {
                Name = name;
                Number = number;
            }

            public string Name { get; private set; }

            public int Number { get; private set; }
        }


        /// <summary>
        /// Only the first five records assigned to RecordsToShow are charted.
        /// </summary>
        private const int MaxRecordsToShow = 5;

        private readonly DateTime dateFrom;
        private readonly DateTime dateTo;

        private AnalysisGroupBounds abcGroupBounds;

        private readonly SalesAnalysisFactors salesAnalysisFactors;

        /// <summary>
        /// One key per day from dateFrom to dateTo. Each list holds one aggregated record per
        /// product, category or group. The field is null when the report could not be built.
        /// </summary>
        private readonly IDictionary<DateTime, IList<AnalysisRecord>> sourceRecords;

        private IReadOnlyCollection<AnalysisFactor> factors;
        private IEnumerable<AnalysisRecord> recordsToShow;

        /// <summary>
        /// Factors is assigned last because its setter calls BuildChartData, which needs
        /// sourceRecords and salesAnalysisFactors. RecordsToShow is still null at that point, so
        /// that first build only resets the data.
        /// </summary>
        public GroupDynamicChartModel(Control owner,
                                      DateTime dateFrom,
                                      DateTime dateTo,
                                      AnalysisDetalization detalization,
                                      IReadOnlyCollection<AnalysisFactor> factors,
                                      AnalysisGroupBounds abcGroupBounds,
                                      IEnumerable<Store> storeFilter,
                                      IEnumerable<ProductGroup> groupFilter,
                                      IEnumerable<ProductCategory> categoryFilter,
                                      SalesAnalysisFactors salesAnalysisFactors)
        {
            this.dateFrom = dateFrom;
            this.dateTo = dateTo;
            this.abcGroupBounds = abcGroupBounds;
            this.salesAnalysisFactors = salesAnalysisFactors;

            ChartData = Enumerable.Empty<ChartSeries>();
            AxisYLabels = Enumerable.Empty<NumberedGroup>();

            sourceRecords = BuildRecords(owner, detalization, storeFilter, groupFilter, categoryFilter);

            Factors = factors;
        }

        public AnalysisGroupBounds AbcGroupBounds
        {
            get { return abcGroupBounds; }
            set
            {
                abcGroupBounds = value;
                BuildChartData();
            }
        }

        public IReadOnlyCollection<AnalysisFactor> Factors
        {
            get { return factors; }
            set
            {
                // Keeps only the factors that salesAnalysisFactors allows for an ABC chart, copied
                // into an array.
                factors = value == null ? null : salesAnalysisFactors.GetFactorsForChart(AnalysisType.Abc, value).ToArray();
                BuildChartData();
            }
        }

        public IEnumerable<AnalysisRecord> RecordsToShow
        {
            get { return recordsToShow; }
            set
            {
                // Takes a snapshot of at most MaxRecordsToShow records, so later changes to the
                // source sequence do not affect the chart.
                recordsToShow = value == null ? null : value.Take(MaxRecordsToShow).ToArray();
                BuildChartData();
            }
        }

        public IEnumerable<ChartSeries> ChartData { get; private set; }

        public IEnumerable<NumberedGroup> AxisYLabels { get; private set; }

        public bool IsEmpty
        {
            get { return sourceRecords == null; }
        }

        public event EventHandler Changed;

        /// <summary>
        /// Returns an empty string for a number that is not among the current axis labels.
        /// </summary>
        public string GetLabelName(int groupNumber)
        {
            var label = AxisYLabels.FirstOrDefault(l => l.Number == groupNumber);
            return label == null ? string.Empty : label.Name;
        }

        private IDictionary<DateTime, IList<AnalysisRecord>> BuildRecords(Control owner,
                                                                          AnalysisDetalization detalization,
                                                                          IEnumerable<Store> storeFilter,
                                                                          IEnumerable<ProductGroup> groupFilter,
                                                                          IEnumerable<ProductCategory> categoryFilter)
        {
            // Получаем детализацию по дням
            var report = SalesAnalysisHelper.BuildReport(owner, dateFrom, dateTo, XyzAnalysisInterval.DAY, storeFilter, groupFilter, categoryFilter, salesAnalysisFactors);

            // A null report leaves sourceRecords null, which makes the model report IsEmpty.
            if (report == null)
                return null;

            var rawRecords = report.Records.Select(dto => new RawAnalysisRecord(dto, salesAnalysisFactors.CoreFactors));

            var result = new Dictionary<DateTime, IList<AnalysisRecord>>();

            switch (detalization)
            {
                case AnalysisDetalization.Product:
                    foreach (var rawRecord in rawRecords)
                    {
                        // A local copy gives each lambda its own record or grouping to capture.
                        var localRawRecord = rawRecord;
                        // Each product is aggregated alone, as a one-element array.
                        AggregateRawRecords(result, new[] {rawRecord}, () => new AnalysisRecordProduct(localRawRecord.Product, salesAnalysisFactors));
                    }
                    break;
                case AnalysisDetalization.Category:
                    foreach (var grouping in rawRecords.GroupBy(rawRecord => rawRecord.Product.Category))
                    {
                        var localGrouping = grouping;
                        AggregateRawRecords(result, grouping.ToArray(), () => new AnalysisRecordCategory(localGrouping.Key, salesAnalysisFactors));
                    }
                    break;
                case AnalysisDetalization.Group:
                    foreach (var grouping in rawRecords.GroupBy(rawRecord => rawRecord.Product.Parent))
                    {
                        var localGrouping = grouping;
                        AggregateRawRecords(result, grouping.ToArray(), () => new AnalysisRecordGroup(localGrouping.Key, salesAnalysisFactors));
                    }
                    break;
                default:
                    // Any other detalization value throws.
                    throw new UnsupportedEnumValueException<AnalysisDetalization>(detalization);
            }

            return result;
        }

        /// <summary>
        /// Aggregates the core factors of rawRecords once, then for each day from dateFrom to
        /// dateTo builds a fresh record and fills every core factor with its value for that single
        /// day. The record is appended to that day's list. For example, a three-day period with two
        /// products yields three keys, each with two records.
        /// </summary>
        private void AggregateRawRecords(IDictionary<DateTime, IList<AnalysisRecord>> result,
                                         IReadOnlyCollection<RawAnalysisRecord> rawRecords,
                                         Func<AnalysisRecord> aggregatedRecordBuilder)
        {
            var factorMaps = AnalysisFactorValueMap.AggregateRecords(salesAnalysisFactors.CoreFactors, rawRecords);

            for (var date = dateFrom; date <= dateTo; date = date.AddDays(1))
            {
                // The day's list is created by the first group that reaches that day.
                var aggregatedRecords = result.GetOrAdd(date, key => new List<AnalysisRecord>());
                var aggregatedRecord = aggregatedRecordBuilder();

                foreach (var factorType in salesAnalysisFactors.CoreFactors)
                {
                    var factorMap = factorMaps[factorType];
                    aggregatedRecord.SetValue(factorType, factorMap.Get(new DateInterval(date, date)));
                }

                aggregatedRecords.Add(aggregatedRecord);
            }
        }

        private void BuildChartData()
        {
            // Any missing input clears the data but still raises Changed, so the view empties as
            // well.
            if (sourceRecords == null || RecordsToShow == null || RecordsToShow.IsEmpty() || Factors == null || Factors.IsEmpty())
            {
                Reset();
                RaiseChanged();
                return;
            }

            // Group definition runs separately on each day's list of records.
            DefineGroups();

            // Устанавливаем метки на оси OY
            var number = 1;
            // Group names are numbered from 1 after reversing, so with names A, B, C the numbers
            // are C=1, B=2, A=3.
            var axisYGroups = SalesAnalysisHelper.GetGroupCombinationNames(AnalysisType.Abc, Factors.Count).Reverse()
                                                 .Select(groupName => new NumberedGroup(groupName, number++)).ToArray();
            // ToDictionary requires the combination names to be distinct.
            var groupsByName = axisYGroups.ToDictionary(g => g.Name, g => g);

            var chartData = new List<ChartSeries>();
            foreach (var recordToShow in RecordsToShow)
            {
                var chartPoints = new List<ChartPoint>();
                foreach (var sourceRecord in sourceRecords)
                {
                    var date = sourceRecord.Key;
                    // Single throws unless exactly one record in that day's list equals
                    // recordToShow.
                    var record = sourceRecord.Value.Single(r => Equals(r, recordToShow));
                    var groupsStr = record.GetFactorGroupsStr(Factors);
                    // Days with a blank group string get no point, so a series can have gaps. A
                    // non-blank string must match one of the axis group names, or the lookup
                    // throws.
                    if (!groupsStr.IsNullOrWhiteSpace())
                        chartPoints.Add(new ChartPoint(date, groupsByName[groupsStr]));
                }
                chartData.Add(new ChartSeries(recordToShow.Description, chartPoints));
            }

            // True when at least one series has at least one point.
            var allGroupsAreEmpty = chartData.SelectMany(series => series.Points).Any();

            if (allGroupsAreEmpty)
            {
                ChartData = chartData;
                DefineAxisY(axisYGroups);
            }
            else
            {
                // если ни одной точки на оси OY не лежит - сваливаем суда
                Reset();
            }

            RaiseChanged();
        }

        private void DefineGroups()
        {
            if (sourceRecords == null)
                return;

            foreach (var records in sourceRecords.Values)
                AnalysisType.Abc.DefineGroups(Factors, abcGroupBounds, records);
        }

        /// <summary>
        /// Keeps every group between the lowest and highest used numbers, including unused ones in
        /// between. For example, used groups 2 and 5 give labels 2, 3, 4 and 5. It relies on
        /// ChartData having at least one point, which the caller checks.
        /// </summary>
        private void DefineAxisY(IEnumerable<NumberedGroup> allGroups)
        {
            // Определяем группы, которые действительно использованы
            var usedGroups = ChartData.SelectMany(series => series.Points.Select(point => point.Group)).ToHashSet();

            int minUsedGroupNumber = usedGroups.Min(group => group.Number);
            int maxUsedGroupNumber = usedGroups.Max(group => group.Number);

            // Фильтруем группы
            AxisYLabels = allGroups.Where(group => group.Number >= minUsedGroupNumber && group.Number <= maxUsedGroupNumber).OrderBy(group => group.Number).ToArray();
        }

        /// <summary>
        /// Sets the empty state that the view draws as a chart with no series.
        /// </summary>
        private void Reset()
        {
            ChartData = Enumerable.Empty<ChartSeries>();
            AxisYLabels = Enumerable.Empty<NumberedGroup>();
        }

        private void RaiseChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }
}
