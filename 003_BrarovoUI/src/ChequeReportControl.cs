/*
 * A report control that lets the user pick a period, a detalization, an order type and menu
 * groups, then fetches a ChequeReport from StoreReportsService.GetChequeReport and shows it in a
 * grid with an optional chart. LoadData runs the call through AsyncCallHelper, stores the result
 * in the report field, builds the grid and rebuilds the checked list of chartable columns. It
 * keeps earlier check states by column name, then calls UpdateChart. UpdateChart rebuilds the
 * XYDiagram from scratch with one pane and one secondary Y axis per checked column. It uses the
 * two detalization maps filled in the constructor and does nothing in session mode. Check,
 * chart-settings and detalization events all route back into UpdateChart or the chart check box.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Series = DevExpress.XtraCharts.Series;
using MultiDepartments = Brarovo.UI.Common.MultiDepartments;

namespace Brarovo.UI
{
	public partial class ChequeReportControl : XtraUserControl
	{
		public ChequeReportControl()
		{
			InitializeComponent();
			// Must follow InitializeComponent: it overwrites the descriptions of the radio items
			// created there, by position 0 to 2.
			InitializeNotLocalizableControls();
			// Reads ShowDeletedDepartments, so the initial group list depends on
			// CompanySetup.IsRMS and the check box's initial state.
			InitGroupSelector();

			reportCheque.InitLayoutHelper( null );

			checkEditShowChart.Checked = false;

			// Order matters: index 0 is the sessions detalization. Selecting it below puts the
			// control in session mode, where the chart check box is disabled and UpdateChart
			// returns at once.
			comboDetalization.Properties.Items.Add( new ValueWithDescription<ChequeReportDetalizationType>( Resources.ChequeReportControlByshifts, new ChequeReportSessionsDetalization() ) );
			comboDetalization.Properties.Items.Add(new ValueWithDescription<ChequeReportDetalizationType>(Resources.ChequeReportControlDaily, new ChequeReportDateDetalization(DateDetalization.DAY)));
			comboDetalization.Properties.Items.Add(new ValueWithDescription<ChequeReportDetalizationType>(Resources.ChequeReportControlByWeek, new ChequeReportDateDetalization(DateDetalization.WEEK)));
			comboDetalization.Properties.Items.Add(new ValueWithDescription<ChequeReportDetalizationType>(Resources.ChequeReportControlByHalfMonth, new ChequeReportDateDetalization(DateDetalization.HALF_MONTH)));
			comboDetalization.Properties.Items.Add(new ValueWithDescription<ChequeReportDetalizationType>(Resources.ChequeReportControlMonthly, new ChequeReportDateDetalization(DateDetalization.MONTH)));
			comboDetalization.SelectedIndex = 0;

			// LoadData parses the selected radio item's Value as a ChequeReportOrderType name, so
			// a selection must exist before the first load.
			radioOrderType.SelectedIndex = 0;

			// Only these four detalizations have entries. InitDiagramm and GetMaxVisibleDate index
			// both maps directly, so any other value would throw KeyNotFoundException. HALF_MONTH
			// uses day units with a grid line every 7 days.
			typeDateTimeUnitMap.Add(DateDetalization.DAY, DateTimeMeasureUnit.Day);
			typeDateTimeUnitMap.Add(DateDetalization.WEEK,DateTimeMeasureUnit.Week);
			typeDateTimeUnitMap.Add(DateDetalization.HALF_MONTH,DateTimeMeasureUnit.Day);
			typeDateTimeUnitMap.Add(DateDetalization.MONTH, DateTimeMeasureUnit.Month);

			typeDateTimeGridMap.Add(DateDetalization.DAY, new Tuple<DateTimeGridAlignment, int>(DateTimeGridAlignment.Day, 1));
			typeDateTimeGridMap.Add(DateDetalization.WEEK, new Tuple<DateTimeGridAlignment, int>(DateTimeGridAlignment.Week, 1));
			typeDateTimeGridMap.Add(DateDetalization.HALF_MONTH, new Tuple<DateTimeGridAlignment, int>(DateTimeGridAlignment.Day, 7));
			typeDateTimeGridMap.Add(DateDetalization.MONTH, new Tuple<DateTimeGridAlignment, int>(DateTimeGridAlignment.Month, 1));

			excelExport.DataSource = reportCheque.GridControl;

			// The initial period is the current month. The data itself is not fetched until
			// LoadData runs.
			SetData(DatePeriod.CURRENT_MONTH);

			Load += ChequeReportControl_Load;

			// The deleted-departments filter is offered only to chain companies.
			if (!CompanySetup.IsChain)
			{
				checkEditShowDeletedDepartnets.Visible = false;
			}

			// Both controls stay at their defaults here (first radio item, all groups selected),
			// and LoadData still reads them.
			if (CompanySetup.IsBraratroLite)
			{
				radioOrderType.Enabled = false;
				listSelectorGroups.Enabled = false;
			}
		}

		private readonly LogWrapper logWrapper = new LogWrapper(typeof(ChequeReportControl));

		/// <summary>
		/// True whenever CompanySetup.IsRMS holds, whatever the check box says. The setter writes
		/// only the check box, so reading back after setting false can still give true.
		/// </summary>
		private bool ShowDeletedDepartments
		{
			get
			{
				return CompanySetup.IsRMS || checkEditShowDeletedDepartnets.Checked;
			}
			set
			{
				checkEditShowDeletedDepartnets.Checked = value;
			}
		}

		#region Methods

		public void SetData( DatePeriod datePeriod )
		{
			this.periodControlReportPeriod.SetPeriod( datePeriod );
		}

		public void SetData( DateInterval dateInerval )
		{
			this.periodControlReportPeriod.DateFrom = dateInerval.From.GetValueOrFakeDefault();
			this.periodControlReportPeriod.DateTo = dateInerval.To.GetValueOrFakeDefault();
		}

		/// <summary>
		/// Попытка загрузить данные
		/// </summary>
		/// <returns>Возвращает успешность операции загрузки данных</returns>
		public bool LoadData()
		{
			var delegat = new AsyncCallHelper<ChequeReport>
			{
				Message = Resources.ChequeReportControlBuildingReport
			};

			// The HashSet drops duplicates before the groups are sent to the service.
			var groups = new HashSet<Group>();
			foreach( Group group in this.listSelectorGroups.SelectedData )
			{
				groups.Add( group );
			}

			this.reportCheque.MoneyFormat = CurrencyHelper.GetFormat();
			this.reportCheque.SameWidth = false;
			this.reportCheque.FixMode = ReportColumnsFixMode.NO;

			// Check states are snapshotted by column name before the list is cleared, so a refresh
			// keeps the user's series choices. On the first load the list is empty and the
			// defaults below apply.
			var daysDictionaryBeforeChange = this.checkedListBoxControlData.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().ToDictionary(
					i => ( ( ChequeSeriesDataType )( ( DevExpress.XtraEditors.Controls.ListBoxItem )i ).Value ).Column.Name, i => i.CheckState == CheckState.Checked );

			// Enum.Parse throws if the radio item's Value is not a ChequeReportOrderType name.
			var orderType = ( string )this.radioOrderType.Properties.Items[ this.radioOrderType.SelectedIndex ].Value;

			var typeOrderType = ( ChequeReportOrderType )Enum.Parse( typeof( ChequeReportOrderType ), orderType );

			var selectedComboItem = ( ValueWithDescription<ChequeReportDetalizationType> )comboDetalization.SelectedItem;
			var detalizationType = selectedComboItem.Value;

			var call = ServiceClientFactory.StoreReportsService.GetChequeReport( this.periodControlReportPeriod.DateInterval,
				detalizationType, typeOrderType, groups );

			// When the call fails, the grid, chart and stored report keep their previous contents
			// and the method returns false.
			if( delegat.Call( call ) )
			{
				// Stored before UpdateChart, which reads series values from this field.
				this.report = delegat.Value;

				this.reportCheque.BuildReport( delegat.Value );

				this.excelExport.Header = Resources.ChequeReportControlAverageCheckReport;
				this.excelExport.HeaderDetails = new[]
				{
					this.periodControlReportPeriod.ToString(), 
					string.Format( Resources.ChequeReportControlWithSpecification, selectedComboItem.Description.ToLower() ),
					string.Format(Resources.ChequeReportControlInclude, this.radioOrderType.Properties.Items[ this.radioOrderType.SelectedIndex ].Description.ToLower() )
				};

				// Default check states, used only for columns not in the snapshot. Only the sales
				// sum is charted on a first load. If the user had instead checked guests count and
				// unchecked sales sum, those states survive the refresh.
				var chequeColumnList = new Dictionary<ReportColumn, bool>
				{
					{ report.ColumnOrderCount, false },
					{ report.ColumnGuestsCount, false },
					{ report.ColumnSalesSum, true },
					{ report.ColumnAvgOrder, false },
					{ report.ColumnAvgCheque, false }
				};

				this.checkedListBoxControlData.Items.Clear();

				foreach(var chequeColumn in chequeColumnList)
				{
					this.checkedListBoxControlData.Items.Add( new ChequeSeriesDataType(chequeColumn.Key), 
						daysDictionaryBeforeChange.ContainsKey( chequeColumn.Key.Name ) ? daysDictionaryBeforeChange[chequeColumn.Key.Name] : chequeColumn.Value  );
				}

				UpdateChart();

				return true;
			}

			return false;
		}

		private ChequeReport report;
		private readonly Dictionary<DateDetalization, DateTimeMeasureUnit> typeDateTimeUnitMap= new Dictionary<DateDetalization, DateTimeMeasureUnit>();
		private readonly Dictionary<DateDetalization, Tuple<DateTimeGridAlignment, int>> typeDateTimeGridMap = new Dictionary<DateDetalization, Tuple<DateTimeGridAlignment, int>>();

		#endregion
		
		private void buttonRefresh_Click( object sender, EventArgs e )
		{
			LoadData();
		}

		private void ChequeReportControl_Load( object sender, EventArgs e )
		{
			this.buttonRefresh.NoChanged();
		}

		private void checkEditShowChart_CheckedChanged( object sender, EventArgs e )
		{
			// Unchecked hides Panel2, leaving only the grid.
			splitContainerControl.PanelVisibility = checkEditShowChart.Checked 
				? SplitPanelVisibility.Both : SplitPanelVisibility.Panel1;
		}

		/// <summary>
		/// Each of these handlers rebuilds the whole chart rather than patching one series.
		/// </summary>
		private void checkedListBoxControlData_ItemCheck( object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e )
		{
			UpdateChart();
		}

		private void chartControlPanelSettings_OnCummulativeChanged( object sender, EventArgs e )
		{
			UpdateChart();
		}

		private void chartControlPanelSettings_OnChartTypeChanged( object sender, EventArgs e )
		{
			UpdateChart();
		}

		private void comboDetalization_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Session detalization has no date axis, so the chart is forced off and the check box
			// disabled. Any date detalization re-enables it without checking it.
			if( comboDetalization.SelectedIndex != -1 )
			{
				if( IsSessionMode() )
				{
					checkEditShowChart.Checked = false;
					checkEditShowChart.Enabled = false;
				}
				else
				{
					checkEditShowChart.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Обновить chart
		/// </summary>
		private void UpdateChart()
		{
			// These early returns happen before the try, so EndInit, the axis details and the
			// settings-panel visibility update are all skipped.
			if( IsSessionMode() )
				return;

			var choiceDetal = comboDetalization.SelectedItem as ValueWithDescription<ChequeReportDetalizationType>;
			if( choiceDetal == null )
				return;

			var detalizationItem = choiceDetal.Value as ChequeReportDateDetalization;
			if( detalizationItem == null )
				return;

			try
			{
				// BeginInit is paired with EndInit in finally, so the chart leaves init mode even
				// when building a series throws. Errors are shown and logged, not rethrown.
				this.chartControl.BeginInit();
				InitDiagramm( detalizationItem );

				this.chartControl.Series.Clear();

				// Counts series actually built. When it equals CheckedItemsCount, that series gets
				// the taller last pane.
				int count = 0;
				foreach( var chartSource in this.checkedListBoxControlData.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
					.Where( i => i.CheckState == CheckState.Checked ).Select( i => i.Value ) )
				{
					var dataTypeBaseValue = chartSource as ChequeSeriesDataType;
					if( dataTypeBaseValue == null )
						continue;

					var dataColumn = dataTypeBaseValue.Column;

					if( dataColumn == null )
						continue;

					count++;
					var series = InitSeriesAndPane(dataColumn.Name, 
						( this.checkedListBoxControlData.CheckedItemsCount == count ) );

					// The detalization column supplies the X values, and only entries whose text
					// parses as a DateTime are kept. The Select index i counts kept entries, so
					// the i-th kept date is paired with seriesPoints[i]. The unboxing cast to
					// decimal throws InvalidCastException for other types, which the catch below
					// handles.
					var seriesData = this.report.GetValues( this.report.ColumnDetalization );
					var seriesPoints = this.report.GetValues(dataColumn);

					this.chartControlPanelSettings.AddDataToSeries(series, seriesData.Where( d =>
					{
						DateTime dt;
						return DateTime.TryParse(d.ToString(), out dt);
					}).Select( ( d, i ) => new Tuple<object, decimal>(d, ( decimal )seriesPoints[ i ] ) ).ToList() );
				}
			}
			catch( Exception ex )
			{
				GuiUtil.ShowErrorMessage( this, Brarovo.GuiCommon.Properties.Resources.ChartControlCreationErrorMessage );
				logWrapper.Log.Error( Brarovo.GuiCommon.Properties.Resources.ChartControlCreationErrorMessage, ex );
			}
			finally
			{
				this.chartControl.EndInit();
				this.chartControl.RefreshData();

				// Runs in finally, so the axis title and range are updated even after a chart
				// error.
				UpdateAdditionalDiagramDetails( detalizationItem, choiceDetal );
				this.chartControlPanelSettings.UpdateVisibility();
			}
		}

		/// <summary>
		/// Обновление дополнительных параметров диаграммы
		/// </summary>
		/// <param name="chequeReportDateDetalization">параметры детализации</param>
		/// <param name="selectedItem"></param>
		private void UpdateAdditionalDiagramDetails( ChequeReportDateDetalization chequeReportDateDetalization,
			ValueWithDescription<ChequeReportDetalizationType> selectedItem )
		{
			var diagram = this.chartControl.Diagram as XYDiagram;
			if( diagram != null )
			{
				// Only the date rows of the detalization column are taken, and none without a
				// report; this runs from the finally block of UpdateChart, outside its catch.
				var values = this.report == null ? new List<DateTime>() : this.report.GetValues( this.report.ColumnDetalization )
					.OfType<DateTime>().ToList();

				if( values.Any() )
				{
					// The visible window starts at the first date. For DAY it spans 23 days, so
					// UpdateArgumentRange receives the dates and days = 23.
					var date1 = values[ 0 ];
					var date2 = GetMaxVisibleDate( date1, chequeReportDateDetalization.DateDetalization );
					var days = ( date2 - date1 ).Days;

					this.chartControlPanelSettings.UpdateArgumentRange( values, days );

					diagram.AxisX.Title.Visible = true;
					diagram.AxisX.Title.Text = selectedItem.Description;

					// With three panes, only pane index 2, the bottom one, shows the X axis, so
					// the panes stack over a single date axis.
					for( int i = 0; i < diagram.Panes.Count; i++ )
					{
						diagram.AxisX.SetVisibilityInPane( i == diagram.Panes.Count - 1, diagram.Panes[ i ] );
					}

				}
			}
		}

		/// <summary>
		/// Spans 23 grid steps from minValue. WEEK adds 161 days; HALF_MONTH adds 7 × 23 × 7 = 1127
		/// days using the map's spacing; MONTH adds 23 months. An unlisted detalization returns
		/// minValue unchanged, giving a zero-day span.
		/// </summary>
		private DateTime GetMaxVisibleDate( DateTime minValue, DateDetalization dateDetalization )
		{
			DateTime dt = minValue;

			if( dateDetalization == DateDetalization.DAY )
			{
				dt = dt.AddDays( 23 );
			}
			else if( dateDetalization == DateDetalization.WEEK )
			{
				dt = dt.AddDays( 7 * 23 );
			}
			else if( dateDetalization == DateDetalization.HALF_MONTH )
			{
				dt = dt.AddDays( 7 * 23 * typeDateTimeGridMap[ dateDetalization ].Item2 );
			}
			else if( dateDetalization == DateDetalization.MONTH )
			{
				dt = dt.AddMonths( 23 );
			}
			else if( dateDetalization == DateDetalization.YEAR )
			{
				dt = dt.AddYears( 23 );
			}

			return dt;
		}

		/// <summary>
		/// Инициализировать диаграмму (сбор панелей и графика)
		/// </summary>
		private void InitDiagramm( ChequeReportDateDetalization detalizationItem )
		{
			// A new diagram discards the previous panes and secondary axes. The default pane and
			// primary Y axis are hidden because each series gets its own pane and Y axis in
			// InitSeriesAndPane.
			this.chartControl.Diagram = new XYDiagram();
			var diagram = ( XYDiagram )this.chartControl.Diagram;
			diagram.DefaultPane.Visible = false;

			diagram.PaneDistance = 2;

			diagram.AxisY.Visible = false;

			diagram.EnableAxisXScrolling = true;
			diagram.EnableAxisXZooming = true;

			diagram.ZoomingOptions.UseMouseWheel = false;

			var axisX = diagram.AxisX;

			axisX.Interlaced = true;
			axisX.Label.Angle = 330;
			axisX.Label.TextPattern = "{A:d}";
			axisX.NumericScaleOptions.AutoGrid = false;

			// Alignment, unit and spacing come from the constructor maps. For HALF_MONTH that
			// means day units with a grid line every 7 days.
			axisX.DateTimeScaleOptions.GridAlignment = typeDateTimeGridMap[ detalizationItem.DateDetalization ].Item1;
			axisX.DateTimeScaleOptions.MeasureUnit = typeDateTimeUnitMap[ detalizationItem.DateDetalization ];
			axisX.DateTimeScaleOptions.GridSpacing = typeDateTimeGridMap[ detalizationItem.DateDetalization ].Item2;
				
			diagram.Panes.Clear();
			diagram.SecondaryAxesY.Clear();
		}

		/// <summary>
		/// Инициализировать series и pane
		/// </summary>
		/// <param name="name">Имя графика</param>
		/// <param name="lastPane">последняя ли pane?</param>
		/// <returns></returns>
		private Series InitSeriesAndPane( string name,
			bool lastPane )
		{
			// The settings panel creates the series, so its chart type and label pattern follow
			// the panel's current settings.
			var series = chartControlPanelSettings.InitSeries(name, DevExpress.XtraCharts.ScaleType.DateTime, SeriesPointKey.Argument);

			// The axis title puts each space-separated word on its own line. For example, a
			// two-word column name becomes a two-line title.
			var words = name.Split( new[] { ' ' } ).ToList();
			var axisY = new SecondaryAxisY {
				Alignment = AxisAlignment.Near,
				Title =
				{
					Visible = true,
					Text = words.Count == 1 ?
						words.First() : words.Join( Environment.NewLine )
				},
				Label =
				{
					TextPattern = series.Label.TextPattern
				},
				CrosshairAxisLabelOptions =
				{
					Pattern = series.Label.TextPattern
				}
			};

			// The last pane gets weight 1.5 against 1 for the others, so with two panes it takes
			// 60% of the height.
			var pane = new XYDiagramPane( ) {Weight = lastPane ? 1.5 : 1};

			// If the diagram is not an XYDiagram, the series is returned without a pane or axis.
			var diagram = this.chartControl.Diagram as XYDiagram;
			if( diagram != null )
			{
				diagram.Panes.Add( pane );

				diagram.SecondaryAxesY.Add( axisY );

				var view = series.View as XYDiagramSeriesViewBase;
				if( view != null )
				{
					view.Pane = pane;
					view.AxisX = diagram.AxisX;
					view.AxisY = axisY;
				}
			}
			

			return series;
		}

		/// <summary>
		/// Это режим смен?
		/// </summary>
		/// <returns></returns>
		private bool IsSessionMode()
		{
			// Casts directly and dereferences, so it relies on the combo having a selected item.
			var selectedItem = ( ValueWithDescription<ChequeReportDetalizationType> )this.comboDetalization.SelectedItem;
			return selectedItem.Value is ChequeReportSessionsDetalization;
		}

		#region GroupSelector

		/// <summary>
		/// Инициализация селектора меню
		/// </summary>
		private void InitGroupSelector()
		{
			this.listSelectorGroups.Data = null;
			this.listSelectorGroups.SelectedData = null;
			this.listSelectorGroups.ButtonCaptionHandler = group => ( ( Group )group ).NameLocal;
			this.listSelectorGroups.ListCaptionHandler = GroupHelper.GroupCaptionHandler;

			var workingDepartments = MultiDepartments.Instance.WorkingDepartments;
			// Keeps groups without a department or with a working department. They are sorted by
			// department name, with groups that have no department using an empty key and so
			// coming first, then by group name.
			var groups =
				EntityManager.INSTANCE.GetAllNotDeleted< Group >( group => group.Department == null || workingDepartments.Contains( group.Department ) )
					.OrderBy( group => group.Department == null ? string.Empty : group.Department.Name )
					.ThenBy( group => group.Name )
					.ToList();

			// Hiding deleted departments removes every group whose Department is null.
			if( !ShowDeletedDepartments )
			{
				groups = groups.Where( group => group.Department != null ).ToList();
			}

			this.listSelectorGroups.Data = groups;
			// Selects every group, so each rebuild discards the user's previous group selection.
			this.listSelectorGroups.SelectedData = listSelectorGroups.Data;
		}

		/// <summary>
		/// Вспомогательный класс для преобразования групп в строки
		/// </summary>
		private static class GroupHelper
		{
			/// <summary>
			/// Rejects null and non-Group input. For chains, a group with a department is shown as
			/// "department (group)" using local names.
			/// </summary>
			public static string GroupCaptionHandler( object obj )
			{
				if( obj == null )
				{
					throw new ArgumentNullException( "obj" );
				}

				var group = obj as Group;
				if( group == null )
				{
					throw new ArgumentException( "Expected: obj is Group." );
				}

				var department = group.Department;

				if( CompanySetup.IsChain && department != null )
				{
					return string.Format( "{0} ({1})", department.NameLocal, group.NameLocal );
				}

				return group.NameLocal;
			}
		}

		private void splitContainerControl_Panel2_SizeChanged( object sender, EventArgs e )
		{
			// Above 540 pixels the chart fills Panel2. At or below it the chart docks to the top
			// of the scrollable container and keeps its own height.
			this.chartControl.Dock = this.splitContainerControl.Panel2.Height > 540 ? DockStyle.Fill : DockStyle.Top;
		}

		private void checkEditShowDeletedDepartnets_CheckedChanged( object sender, EventArgs e )
		{
			// Rebuilds the group list under the new filter, which also reselects all groups.
			InitGroupSelector();
		}

		#endregion

	}
}
