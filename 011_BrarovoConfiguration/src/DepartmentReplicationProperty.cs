/*
 * Runs a wizard page that edits one replication configuration's schedule and charts the expected
 * replication load over one day. OnActivate copies the stored schedule into the controls. The
 * control event handlers keep dependent controls enabled or disabled, then rerun UpdateChart and
 * ValidateData after each change. BeforeNext writes the control values back through ApplySettings.
 * ValidateData enables the wizard's Next button only while the name, period and spread-interval
 * checks pass. UpdateChart counts department runs per time point for the edited schedule and for
 * other incoming and outgoing configurations that have departments, spreading runs over an
 * interval when one is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using static Brarovo.UI.Common.Controls.WizardControl;
using Brarovo.UI.Common.Helpers;
using DateTime = System.DateTime;
using ListBox = DevExpress.XtraEditors.ListBoxControl;

namespace Brarovo.Configuration
{
	public class DepartmentReplicationProperty : WizardPage
	{
		/// <summary>
		/// Backing field for ReadOnly; UpdateSpreadIntervalState and OnActivate also read it to
		/// keep controls locked.
		/// </summary>
		private bool readOnly = false;
		/// <summary>
		/// The configuration being edited; null means ApplySettings will create a new one with a
		/// fresh Guid.
		/// </summary>
		private ReplicationConfig replicationConfig;
		/// <summary>
		/// Assigned only by the parameterized constructor; the parameterless constructor leaves the
		/// enum default, and ApplySettings writes this mode into the config.
		/// </summary>
		private readonly ReplicationMode controlMode;
		/// <summary>
		/// Gates the zero-period check in ValidateData: spin, key-press and validate handlers clear
		/// it, while period text changes and ValidatePageState set it again.
		/// </summary>
		private bool doCheckPeriod = true;
		/// <summary>
		/// Stays true until the first OnActivate, so UpdateChart does nothing while
		/// InitializeComponent and early CheckedChanged events run.
		/// </summary>
		private bool beforeActivated = true;
		/// <summary>
		/// Base date for every chart point; schedule offsets are added to it, so only the time of
		/// day differs between X values.
		/// </summary>
		private DateTime chartDateTime = DateTime.MinValue.Date;
		/// <summary>
		/// Selects which of the three chart series a count is added to.
		/// </summary>
		private enum ChartType
		{
			CurrentConfig,
			DownloadConfig,
			UploadConfig
		}

		/// <summary>
		/// Run counts at one time point, one counter per series; the indexer lets AddPointToChart
		/// pick the counter by ChartType.
		/// </summary>
		private sealed class ChartValues
		{
			public int CurrentConfigValue { get; private set; }
			public int DownloadConfigValue { get; private set; }
			public int UploadConfigValue { get; private set; }

			public int this[ChartType index]
			{
				get
				{
					switch (index)
					{
						case ChartType.CurrentConfig:
							return CurrentConfigValue;
						case ChartType.DownloadConfig:
							return DownloadConfigValue;
						case ChartType.UploadConfig:
							return UploadConfigValue;
					}
					// Reached only for a value outside the three enum members; the setter ignores
					// such values.
					return 0;
				}
				set
				{
					switch (index)
					{
						case ChartType.CurrentConfig:
							CurrentConfigValue = value;
							break;
						case ChartType.DownloadConfig:
							DownloadConfigValue = value;
							break;
						case ChartType.UploadConfig:
							UploadConfigValue = value;
							break;
					}
				}
			}
		}

		/// <summary>
		/// InitializeComponent must run first because it creates the controls whose tooltips are
		/// set next.
		/// </summary>
		public DepartmentReplicationProperty()
		{
			InitializeComponent();
			checkEditStart.ToolTip = timeEditStart.ToolTip = Properties.Resources.ReplicationStartTooltipText;
		}

		public DepartmentReplicationProperty(ReplicationMode cоntrolMode) : this()
		{
			controlMode = cоntrolMode;
		}

		public ReplicationConfig ReplicationConfig
		{
			get { return replicationConfig; }
			set { replicationConfig = value; }
		}

		/// <summary>
		/// Switches the page between viewing and editing. The spread checkbox is enabled only while
		/// daily or periodic runs are on. The name group and validation label are hidden when
		/// read-only.
		/// </summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				textName.Properties.ReadOnly = readOnly;
				checkDaily.Properties.Enabled = !readOnly;
				checkPeriod.Properties.Enabled = !readOnly;
				checkOnCloseCafeSession.Properties.Enabled = !readOnly;
				timeEditPeriod.Properties.ReadOnly = readOnly;
				timeEditDaily.Visible = !readOnly;
				buttonAddTime.Visible = !readOnly;
				buttonDeleteTime.Visible = !readOnly;
				checkEditStart.Properties.Enabled = !readOnly && checkDaily.Properties.Enabled && checkDaily.Checked;
				timeEditStart.Properties.ReadOnly = readOnly || !checkDaily.Properties.Enabled || !checkDaily.Checked;
				checkEditSpreadInterval.Properties.Enabled = !readOnly && (checkDaily.Checked || checkPeriod.Checked);
				timeEditSpreadInterval.Properties.ReadOnly = readOnly;
				labelValidateInfo.Visible = !readOnly;
				groupSettings.Visible = !readOnly;
				groupSchedule.BackColor = readOnly ? System.Drawing.SystemColors.Control : System.Drawing.Color.Transparent;
				listBoxDaily.BackColor = readOnly ? System.Drawing.SystemColors.Control : System.Drawing.Color.White;
				listBoxDaily.SelectionMode = readOnly ? SelectionMode.None : SelectionMode.One;
			}
		}

		/// <summary>
		/// Turns the zero-period check back on so the page check always includes it; messages go to
		/// labelValidateInfo, not to validationResult.
		/// </summary>
		public override bool ValidatePageState(out string validationResult)
		{
			doCheckPeriod = true;
			validationResult = null;
			return ValidateData();
		}

		/// <summary>
		/// Control values must be copied into replicationConfig before the base class moves on, or
		/// edits on this page would be lost.
		/// </summary>
		public override bool BeforeNext()
		{
			ApplySettings();
			return base.BeforeNext();
		}

		/// <summary>
		/// Controls are reloaded from the config only when arriving via Next, so other activations
		/// keep what the user typed. Setting the checkboxes fires their CheckedChanged handlers,
		/// which update dependent controls.
		/// </summary>
		public override void OnActivate(bool byNextButton)
		{
			if (byNextButton)
			{
				if (replicationConfig != null)
				{
					textName.Text = replicationConfig.NameLocal;

					// для просмотра в визарде всегда нужно отображать настройки
					if (readOnly) groupSchedule.Visible = true;

					checkDaily.Checked = replicationConfig.ReplicationSchedule.RunAtSpecifiedTime;
					checkPeriod.Checked = replicationConfig.ReplicationSchedule.RunPeriodically;
					checkOnCloseCafeSession.Checked = replicationConfig.ReplicationSchedule.RunWhenSessionClosed;
					// TimeEdit holds a DateTime, so each TimeSpan is shown as an offset from
					// DateTime.MinValue; a null interval shows as 00:00.
					timeEditPeriod.Time = DateTime.MinValue.Add(replicationConfig.ReplicationSchedule.RunPeriodInterval ?? TimeSpan.Zero);
					checkEditStart.Checked = replicationConfig.ReplicationSchedule.RunPeriodStart != null;
					checkEditStart.Properties.Enabled = checkPeriod.Checked && !readOnly;
					timeEditStart.Time = DateTime.MinValue.Add(replicationConfig.ReplicationSchedule.RunPeriodStart ?? TimeSpan.Zero);
					checkEditSpreadInterval.Checked = replicationConfig.ReplicationSchedule.SpreadInterval != null;
					timeEditSpreadInterval.Time = DateTime.MinValue.Add(replicationConfig.ReplicationSchedule.SpreadInterval ?? TimeSpan.Zero);

					// A config not yet stored has no match, so the label falls back to 1
					// department.
					var scheduleDepartmentCount =
						EntityManager.INSTANCE.GetAll<ReplicationConfig>(config => config.Id == replicationConfig.Id).FirstOrDefault()?
							.DepartmentSpecific.Count ?? 1;
					labelChart.Text = string.Format(Properties.Resources.ReplicationSpreadingUsedByRmsCount, scheduleDepartmentCount);

					listBoxDaily.Items.Clear();
					// Each list item keeps the display text and the TimeSpan; for example 9 h 30
					// min becomes "09:30".
					foreach (TimeSpan timeSpan in replicationConfig.ReplicationSchedule.RunAtSpecifiedTimeList)
					{
						listBoxDaily.Items.Add(new NamedValue(timeSpan.ToString(@"hh\:mm"), timeSpan));
					}
				}
				else
				{
					textName.Text = string.Empty;

					if (readOnly) groupSchedule.Visible = false;
				}
			}
			// Cleared before UpdateChart so the chart is drawn now that the controls hold the
			// config's values.
			beforeActivated = false;
			UpdateChart();
			ValidateData();
		}

		/// <summary>
		/// Copies every control value into replicationConfig, creating it when the page started
		/// without one.
		/// </summary>
		private void ApplySettings()
		{
			if (replicationConfig == null)
			{
				replicationConfig = new ReplicationConfig(Guid.NewGuid(), textName.Text, controlMode);
			}
			else
			{
				replicationConfig.Name = textName.Text;
				replicationConfig.ReplicationMode = controlMode;
			}
			replicationConfig.ReplicationSchedule.RunAtSpecifiedTime = checkDaily.Checked;
			replicationConfig.ReplicationSchedule.RunPeriodically = checkPeriod.Checked;
			replicationConfig.ReplicationSchedule.RunWhenSessionClosed = checkOnCloseCafeSession.Checked;
			// Written even when periodic runs are off, so the interval the user entered is kept.
			replicationConfig.ReplicationSchedule.RunPeriodInterval = timeEditPeriod.Time.TimeOfDay;
			// The stored list is rebuilt in list box order, which is insertion order, not sorted.
			replicationConfig.ReplicationSchedule.RunAtSpecifiedTimeList.Clear();
			foreach (NamedValue timeSpan in listBoxDaily.Items)
			{
				replicationConfig.ReplicationSchedule.RunAtSpecifiedTimeList.Add((TimeSpan)timeSpan.Value);
			}
			// An unchecked start or spread box stores null rather than the editor's time.
			replicationConfig.ReplicationSchedule.RunPeriodStart = checkEditStart.Checked ? new TimeSpan?(timeEditStart.Time.TimeOfDay) : null;
			replicationConfig.ReplicationSchedule.SpreadInterval = checkEditSpreadInterval.Checked ? new TimeSpan?(timeEditSpreadInterval.Time.TimeOfDay) : null;
		}

		/// <summary>
		/// Runs the name, period and spread checks in that order; each failure overwrites
		/// validateInfo, so only the last failing message is shown, while every failure keeps valid
		/// false.
		/// </summary>
		private bool ValidateData()
		{
			var valid = true;
			String validateInfo = String.Empty;

			timeEditSpreadInterval.ErrorText = String.Empty;
			// Проверка названия
			if (textName.Text.Trim() == "")
			{
				validateInfo = Properties.Resources.DepartmentReplicationPropertyDataExchangeSettingNameNotSpecified;
				valid = false;
			}
			// Проверка периода
			if (doCheckPeriod && checkPeriod.Checked &&
					 timeEditPeriod.Text == DateTime.MinValue.ToString("HH:mm"))
			{
				validateInfo = Properties.Resources.DepartmentReplicationPropertyPeriodMustBeGreaterThanZero;
				valid = false;
			}
			// проверка корректности интервала расписания
			if (checkEditSpreadInterval.Checked)
			{
				if (checkDaily.Checked &&
						 listBoxDaily.Items.Count > 1)
				{
					// Finds the smallest gap between neighbouring daily times after sorting. For
					// example 08:00, 09:30, 10:00 give gaps of 90 and 30 minutes, so minSpan is 30
					// minutes and a spread of 00:45 fails. Only neighbours within the day are
					// compared.
					var sortedTimes = listBoxDaily.Items.OfType<NamedValue>()
								.Select(val => ((TimeSpan)val.Value))
								.OrderBy(span => span).ToArray();
					long minDifference = Int64.MaxValue;
					TimeSpan minSpan = new TimeSpan();
					var previous = sortedTimes.First();
					foreach (var timeSpan in sortedTimes.Skip(1))
					{
						if (Math.Abs(timeSpan.Ticks - previous.Ticks) < minDifference)
						{
							minDifference = Math.Abs(timeSpan.Ticks - previous.Ticks);
							minSpan = timeSpan - previous;
						}
						previous = timeSpan;
					}
					if (timeEditSpreadInterval.Time.TimeOfDay > minSpan)
					{
						timeEditSpreadInterval.ErrorText = validateInfo = Properties.Resources.DepartmentReplicationPropertyIntervalMustBeLesserThanDailyPeriod;
						valid = false;
					}
				}				
				// Compares the editors' texts as TimeSpans; for example a spread of 01:30 against
				// a period of 01:00 fails.
				if (checkPeriod.Checked &&
						 TimeSpan.Parse(timeEditSpreadInterval.Text) > TimeSpan.Parse(timeEditPeriod.Text))
				{
					timeEditSpreadInterval.ErrorText = validateInfo = Properties.Resources.DepartmentReplicationPropertyIntervalMustBeLesserThanPeriod;
					valid = false;
				}
			}

			labelValidateInfo.Text = validateInfo;

			// Wizard is null while the page is not hosted, so only the label is updated then.
			if (Wizard != null) Wizard.buttonNext.Enabled = valid;

			return valid;
		}

		private void textName_EditValueChanged(object sender, EventArgs e)
		{
			ValidateData();
		}

		/// <summary>
		/// Turning periodic runs off also unchecks the start box, which fires
		/// checkEditStart_CheckedChanged before the rest of this handler runs.
		/// </summary>
		private void checkPeriod_CheckedChanged(object sender, EventArgs e)
		{
			// первая группа контролов
			timeEditPeriod.Enabled = checkPeriod.Checked;
			labelPeriod.Enabled = checkPeriod.Checked;
			// вторая группа контролов
			checkEditStart.Properties.Enabled = checkPeriod.Checked;
			labelStart.Enabled = timeEditStart.Enabled = checkPeriod.Checked && checkEditStart.Checked;
			if (!checkPeriod.Checked) checkEditStart.Checked = checkPeriod.Checked;
			UpdateSpreadIntervalState();
			UpdateChart();
			ValidateData();
		}		

		private void checkDaily_CheckedChanged(object sender, EventArgs e)
		{
			timeEditDaily.Enabled = checkDaily.Checked;
			listBoxDaily.Enabled = checkDaily.Checked;
			buttonAddTime.Enabled = checkDaily.Checked;			
			buttonDeleteTime.Enabled = checkDaily.Checked;
			UpdateSpreadIntervalState();
			UpdateChart();
			ValidateData();
		}

		private void checkEditStart_CheckedChanged(object sender, EventArgs e)
		{
			labelStart.Enabled = timeEditStart.Enabled = checkEditStart.Checked;
			UpdateChart();
			ValidateData();
		}

		private void checkEditSpreadInterval_CheckedChanged(object sender, EventArgs e)
		{
			labelSpread.Enabled = timeEditSpreadInterval.Enabled = checkEditSpreadInterval.Checked;
			UpdateChart();
			ValidateData();
		}

		/// <summary>
		/// Duplicates are detected by display text, so two entries for the same hh:mm are refused
		/// and the list is left unchanged.
		/// </summary>
		private void buttonAddTime_Click(object sender, EventArgs e)
		{
			foreach (NamedValue val in listBoxDaily.Items)
			{
				if (val.Name == timeEditDaily.Text)
				{
					GuiUtil.ShowErrorMessage(this, Properties.Resources.DepartmentReplicationPropertySpecifiedTimeInTheListAlready,
						Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
					return;
				}
			}
			// Appended at the end; the list is not kept sorted, and ValidateData sorts its own
			// copy.
			listBoxDaily.Items.Add(new NamedValue(timeEditDaily.Text, timeEditDaily.Time.TimeOfDay));
			UpdateChart();
			ValidateData();
		}

		/// <summary>
		/// With nothing selected, the list is unchanged but the chart and validation still refresh.
		/// </summary>
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			if (listBoxDaily.SelectedItem != null)
				listBoxDaily.Items.Remove(listBoxDaily.SelectedItem);
			UpdateChart();
			ValidateData();
		}

		/// <summary>
		/// Attached in InitializeComponent to the Spin, KeyPress and Validating events of the
		/// spread editor, so any of them redraws and revalidates without the zero-period check.
		/// </summary>
		private void timeEditSpreadInterval_Validate(object sender, EventArgs e)
		{
			doCheckPeriod = false;
			UpdateChart();
			ValidateData();
		}

		private void timeEditStart_Validate(object sender, EventArgs e)
		{
			doCheckPeriod = false;
			UpdateChart();
			ValidateData();
		}

		/// <summary>
		/// Only a text change turns the zero-period check back on; spinning or typing clears it
		/// again in the two handlers below.
		/// </summary>
		private void timeEditPeriod_TextChanged(object sender, EventArgs e)
		{
			doCheckPeriod = true;
			UpdateChart();
			ValidateData();
		}

		private void timeEditPeriod_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			doCheckPeriod = false;
			UpdateChart();
			ValidateData();
		}

		private void timeEditPeriod_KeyPress(object sender, KeyPressEventArgs e)
		{
			doCheckPeriod = false;
			UpdateChart();
			ValidateData();
		}


		/// <summary>
		/// Spreading only applies when daily or periodic runs are on; when both are off the spread
		/// box is also unchecked, which fires its own handler.
		/// </summary>
		void UpdateSpreadIntervalState()
		{
			var enabled = checkPeriod.Checked || checkDaily.Checked;
			checkEditSpreadInterval.Properties.Enabled = enabled && !readOnly;
			labelSpread.Enabled = timeEditSpreadInterval.Enabled = enabled && checkEditSpreadInterval.Checked;
			if (!enabled) checkEditSpreadInterval.Checked = false;
		}

		/// <summary>
		/// Rebuilds all three series from scratch on every call, reading the stored configurations
		/// again each time.
		/// </summary>
		void UpdateChart()
		{
			if (beforeActivated) return;

			// Количество точек на графике
			var scheduleDepartmentCount =
						EntityManager.INSTANCE.GetAll<ReplicationConfig>(config => config.Id == replicationConfig.Id).FirstOrDefault()?
							.DepartmentSpecific.Count ?? 1;
			// A stored config with no departments is still drawn as one run per slot.
			scheduleDepartmentCount = scheduleDepartmentCount == 0 ? 1 : scheduleDepartmentCount;

			// отрисовка графика редактируемой (текущей) заявки на график 
			chartSchedule.Series["CurrentSchedule"].Points.Clear();
			Dictionary<DateTime, ChartValues> values = new Dictionary<DateTime, ChartValues>();
			// Spreading is used only for intervals over one minute; at one minute or less each run
			// lands on its start time.
			bool spread = checkEditSpreadInterval.Checked && timeEditSpreadInterval.Time.TimeOfDay > TimeSpan.FromMinutes(1);
			// значения запланированных ежедневных процессов
			if (checkDaily.Checked)
			{
				var dailyList = listBoxDaily.Items.Cast<NamedValue>().Select(val => ((TimeSpan)val.Value)).ToList();
				GenerateDailyValues(values, ChartType.CurrentConfig, dailyList, spread ? (TimeSpan?)timeEditSpreadInterval.Time.TimeOfDay : null, scheduleDepartmentCount);
			}
			// значения запланированных периодических процессов
			if (checkPeriod.Checked && timeEditPeriod.Time.TimeOfDay >= TimeSpan.FromMinutes(1))
			{
				TimeSpan prevStart = new TimeSpan();
				if (checkEditStart.Checked) prevStart = timeEditStart.Time.TimeOfDay;
				GeneratePeriodValues(values, ChartType.CurrentConfig, timeEditPeriod.Time.TimeOfDay, prevStart, spread ? (TimeSpan?)timeEditSpreadInterval.Time.TimeOfDay : null, scheduleDepartmentCount);
			}

			// значения конфигов загрузки 
			foreach (var replicationConfig in
				EntityManager.INSTANCE.GetAll<ReplicationConfig>(
					config => config.DepartmentSpecific.Count > 0 && config.ReplicationMode == ReplicationMode.INCOMING && config.Id != this.replicationConfig.Id))
			{
				// A disabled daily or periodic schedule is passed as null, which makes the
				// generator return without adding points.
				GenerateDailyValues(values, ChartType.DownloadConfig, replicationConfig.ReplicationSchedule.RunAtSpecifiedTime ? replicationConfig.ReplicationSchedule.RunAtSpecifiedTimeList : null, replicationConfig.ReplicationSchedule.SpreadInterval, replicationConfig.DepartmentSpecific.Count);
				GeneratePeriodValues(values, ChartType.DownloadConfig, replicationConfig.ReplicationSchedule.RunPeriodically ? replicationConfig.ReplicationSchedule.RunPeriodInterval : null, replicationConfig.ReplicationSchedule.RunPeriodStart, replicationConfig.ReplicationSchedule.SpreadInterval, replicationConfig.DepartmentSpecific.Count);
			}

			// значения конфигов выгрузки
			foreach (var replicationConfig in
				EntityManager.INSTANCE.GetAll<ReplicationConfig>(
					config => config.DepartmentSpecific.Count > 0 && config.ReplicationMode == ReplicationMode.OUTCOMING && config.Id != this.replicationConfig.Id))
			{
				GenerateDailyValues(values, ChartType.UploadConfig, replicationConfig.ReplicationSchedule.RunAtSpecifiedTime ? replicationConfig.ReplicationSchedule.RunAtSpecifiedTimeList : null, replicationConfig.ReplicationSchedule.SpreadInterval, replicationConfig.DepartmentSpecific.Count);
				GeneratePeriodValues(values, ChartType.UploadConfig, replicationConfig.ReplicationSchedule.RunPeriodically ? replicationConfig.ReplicationSchedule.RunPeriodInterval : null, replicationConfig.ReplicationSchedule.RunPeriodStart, replicationConfig.ReplicationSchedule.SpreadInterval, replicationConfig.DepartmentSpecific.Count);
			}

			// рисуем линии
			chartSchedule.Series["CurrentSchedule"].LegendText = Properties.Resources.ChartChosenConfigLabel;
			// Keys and Values of one Dictionary enumerate in matching order, so each X value is
			// paired with its own counts.
			chartSchedule.Series["CurrentSchedule"].Points.DataBindXY(values.Keys, values.Values.Select(chartValues => chartValues.CurrentConfigValue).ToList());
			chartSchedule.Series["DownloadSchedule"].LegendText = Properties.Resources.ChartDownloadConfigsLabel;
			chartSchedule.Series["DownloadSchedule"].Points.DataBindXY(values.Keys, values.Values.Select(chartValues => chartValues.DownloadConfigValue).ToList());
			chartSchedule.Series["UploadSchedule"].LegendText = Properties.Resources.ChartUploadConfigsLabel;
			chartSchedule.Series["UploadSchedule"].Points.DataBindXY(values.Keys, values.Values.Select(chartValues => chartValues.UploadConfigValue).ToList());
		}

		/// <summary>
		/// Adds one run, or a spread of runs, at each period slot from the start until midnight.
		/// Example: period 02:00 and start 05:30 reduce to 01:30, giving slots 01:30, 03:30 and so
		/// on up to 23:30.
		/// </summary>
		void GeneratePeriodValues(IDictionary<DateTime, ChartValues> chart, ChartType type, TimeSpan? periodSpan, TimeSpan? periodStart, TimeSpan? spreadOnInterval, int scheduleDepartmentCount)
		{
			if (periodSpan == null || periodSpan == TimeSpan.Zero) return;
			var start = (periodStart ?? TimeSpan.Zero);

			// The start is pulled back into the first period by repeated subtraction; a start
			// equal to the period is kept as it is.
			while (start > periodSpan)
				start -= periodSpan.Value;

			for (var startTime = start; startTime < TimeSpan.FromHours(24); startTime = startTime.Add(periodSpan.Value))
			{
				if (spreadOnInterval != null)
					SpreadPointsOnChart(chart, type, chartDateTime.Add(startTime), scheduleDepartmentCount, spreadOnInterval.Value);
				else AddPointToChart(chart, type, chartDateTime.Add(startTime), scheduleDepartmentCount);
			}
		}

		/// <summary>
		/// A null list means daily runs are off for that schedule, and nothing is added.
		/// </summary>
		void GenerateDailyValues(IDictionary<DateTime, ChartValues> chart, ChartType type, IEnumerable<TimeSpan> dailyList, TimeSpan? spreadOnInterval, int scheduleDepartmentCount)
		{
			if (dailyList == null) return;
			foreach (var timeSpan in dailyList)
			{
				if (spreadOnInterval != null)
					SpreadPointsOnChart(chart, type, chartDateTime.Add(timeSpan), scheduleDepartmentCount, spreadOnInterval.Value);
				else AddPointToChart(chart, type, chartDateTime.Add(timeSpan), scheduleDepartmentCount);
			}
		}

		/// <summary>
		/// Points at the same exact time from different schedules share one ChartValues entry, so
		/// their counts add up per series.
		/// </summary>
		void AddPointToChart(IDictionary<DateTime, ChartValues> chart, ChartType type, DateTime dateTime, int pointCount)
		{
			if (!chart.ContainsKey(dateTime))
				chart.Add(dateTime, new ChartValues());
			chart[dateTime][type] += pointCount;
		}

		/// <summary>
		/// Spreads the department runs evenly over the interval. With more runs than minutes, every
		/// minute gets the rounded average: 10 runs over 4 minutes gives 2.5, rounded to 3, at 4
		/// minutes. Otherwise one run is placed every 1/value minutes: 3 runs over 30 minutes puts
		/// runs at +0, +10 and +20 minutes.
		/// </summary>
		void SpreadPointsOnChart(IDictionary<DateTime, ChartValues> chart, ChartType type, DateTime startDateTime, int pointCount, TimeSpan interval)
		{
			// количество точек которыми нужно закрасить выбранный интервал расписания
			double value = pointCount / interval.TotalMinutes;

			DateTime endDateTime = startDateTime.Add(interval);
			// An interval that crosses midnight is cut at 23:59 of the same day; for example 23:50
			// plus 30 minutes stops at 23:59, and the last run falls at 23:58.
			endDateTime = endDateTime.Date != startDateTime.Date
											 ? startDateTime.Date.AddHours(24).AddMinutes(-1)
										 : endDateTime;
			if (value > 1)
			{
				for (var time = startDateTime; time < endDateTime; time = time.AddMinutes(1))
				{
					AddPointToChart(chart, type, time, (int)Math.Round(value, MidpointRounding.AwayFromZero));
				}
			}
			else
			{
				for (var time = startDateTime; time < endDateTime; time = time.AddMinutes(1 / value))
				{
					AddPointToChart(chart, type, time, 1);
				}
			}
		}

		/// <summary>
		/// Frees designer components when the page is disposed; components may be null, which the
		/// check allows for.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every event handler used above. The three chart series are
		/// named CurrentSchedule, DownloadSchedule and UploadSchedule, and UpdateChart finds them
		/// by these names. The X axis shows time of day in minute steps.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.Configuration.DepartmentReplicationProperty));
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.003472222222222222, 1D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.010416666666666666, 6D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.013888888888888888, 3D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.041666666666666664, 1D);
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.013888888888888888, 0D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.010416666666666666, 2D);
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0.013888888888888888, 2D);
			System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
			this.labelPeriodName = new DevExpress.XtraEditors.LabelControl();
			this.textName = new DevExpress.XtraEditors.TextEdit();
			this.groupSettings = new DevExpress.XtraEditors.GroupControl();
			this.groupSchedule = new DevExpress.XtraEditors.GroupControl();
			this.pChart = new DevExpress.XtraEditors.PanelControl();
			this.chartSchedule = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.labelChart = new DevExpress.XtraEditors.LabelControl();
			this.pScheduleSettings = new DevExpress.XtraEditors.PanelControl();
			this.pSpreadSchedule = new DevExpress.XtraEditors.PanelControl();
			this.checkEditSpreadInterval = new DevExpress.XtraEditors.CheckEdit();
			this.labelSpread = new DevExpress.XtraEditors.LabelControl();
			this.timeEditSpreadInterval = new DevExpress.XtraEditors.TimeEdit();
			this.pDaily = new DevExpress.XtraEditors.PanelControl();
			this.checkDaily = new DevExpress.XtraEditors.CheckEdit();
			this.timeEditDaily = new DevExpress.XtraEditors.TimeEdit();
			this.buttonAddTime = new DevExpress.XtraEditors.SimpleButton();
			this.listBoxDaily = new ListBox();
			this.buttonDeleteTime = new DevExpress.XtraEditors.SimpleButton();
			this.pPeriod = new DevExpress.XtraEditors.PanelControl();
			this.labelStart = new DevExpress.XtraEditors.LabelControl();
			this.checkPeriod = new DevExpress.XtraEditors.CheckEdit();
			this.timeEditStart = new DevExpress.XtraEditors.TimeEdit();
			this.checkEditStart = new DevExpress.XtraEditors.CheckEdit();
			this.timeEditPeriod = new DevExpress.XtraEditors.TimeEdit();
			this.labelPeriod = new DevExpress.XtraEditors.LabelControl();
			this.pOnCloseSession = new DevExpress.XtraEditors.PanelControl();
			this.checkOnCloseCafeSession = new DevExpress.XtraEditors.CheckEdit();
			this.labelValidateInfo = new DevExpress.XtraEditors.LabelControl();
			this.xScrollableControlMain = new DevExpress.XtraEditors.XtraScrollableControl();
			((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
			this.groupSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupSchedule)).BeginInit();
			this.groupSchedule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pChart)).BeginInit();
			this.pChart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pScheduleSettings)).BeginInit();
			this.pScheduleSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pSpreadSchedule)).BeginInit();
			this.pSpreadSchedule.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSpreadInterval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditSpreadInterval.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pDaily)).BeginInit();
			this.pDaily.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkDaily.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditDaily.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxDaily)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pPeriod)).BeginInit();
			this.pPeriod.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkPeriod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditPeriod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pOnCloseSession)).BeginInit();
			this.pOnCloseSession.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkOnCloseCafeSession.Properties)).BeginInit();
			this.xScrollableControlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelPeriodName
			// 
			resources.ApplyResources(this.labelPeriodName, "labelPeriodName");
			this.labelPeriodName.Name = "labelPeriodName";
			// 
			// textName
			// 
			resources.ApplyResources(this.textName, "textName");
			this.textName.Name = "textName";
			this.textName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textName.Properties.Appearance.BackColor")));
			this.textName.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textName.Properties.Appearance.ForeColor")));
			this.textName.Properties.Appearance.Options.UseBackColor = true;
			this.textName.Properties.Appearance.Options.UseForeColor = true;
			this.textName.EditValueChanged += new System.EventHandler(this.textName_EditValueChanged);
			// 
			// groupSettings
			// 
			this.groupSettings.Controls.Add(this.textName);
			this.groupSettings.Controls.Add(this.labelPeriodName);
			resources.ApplyResources(this.groupSettings, "groupSettings");
			this.groupSettings.Name = "groupSettings";
			// 
			// groupSchedule
			// 
			resources.ApplyResources(this.groupSchedule, "groupSchedule");
			this.groupSchedule.Controls.Add(this.pChart);
			this.groupSchedule.Controls.Add(this.pScheduleSettings);
			this.groupSchedule.Controls.Add(this.pOnCloseSession);
			this.groupSchedule.Controls.Add(this.labelValidateInfo);
			this.groupSchedule.Name = "groupSchedule";
			// 
			// pChart
			// 
			resources.ApplyResources(this.pChart, "pChart");
			this.pChart.Controls.Add(this.chartSchedule);
			this.pChart.Controls.Add(this.labelChart);
			this.pChart.Name = "pChart";
			// 
			// chartSchedule
			// 
			resources.ApplyResources(this.chartSchedule, "chartSchedule");
			this.chartSchedule.BorderlineColor = System.Drawing.Color.Black;
			chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			chartArea1.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
			chartArea1.AxisX.MajorGrid.Enabled = false;
			chartArea1.AxisX.MajorTickMark.Interval = 1D;
			chartArea1.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
			chartArea1.AxisX.ScaleView.MinSize = 3D;
			chartArea1.AxisX.ScaleView.MinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Hours;
			chartArea1.AxisX.ScaleView.SmallScrollMinSize = 15D;
			chartArea1.AxisX.ScaleView.SmallScrollMinSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
			chartArea1.AxisX.ScaleView.SmallScrollSizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
			chartArea1.AxisX.ScrollBar.IsPositionedInside = false;
			chartArea1.AxisX.ScrollBar.Size = 15D;
			chartArea1.AxisY.IsMarginVisible = false;
			chartArea1.AxisY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
			chartArea1.CursorX.Interval = 5D;
			chartArea1.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Minutes;
			chartArea1.CursorX.IsUserEnabled = true;
			chartArea1.CursorX.IsUserSelectionEnabled = true;
			chartArea1.Name = "ChartSchedule";
			this.chartSchedule.ChartAreas.Add(chartArea1);
			legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
			legend1.Name = "Legend";
			this.chartSchedule.Legends.Add(legend1);
			this.chartSchedule.Name = "chartSchedule";
			series1.ChartArea = "ChartSchedule";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
			series1.CustomProperties = "DrawingStyle=Cylinder, MinPixelPointWidth=2, MaxPixelPointWidth=6";
			series1.Legend = "Legend";
			series1.LegendText = " ";
			series1.Name = "CurrentSchedule";
			series1.Points.Add(dataPoint1);
			series1.Points.Add(dataPoint2);
			series1.Points.Add(dataPoint3);
			series1.Points.Add(dataPoint4);
			series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
			series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			series2.ChartArea = "ChartSchedule";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
			series2.CustomProperties = "DrawingStyle=Cylinder, MinPixelPointWidth=2, MaxPixelPointWidth=6";
			series2.Legend = "Legend";
			series2.LegendText = " ";
			series2.Name = "DownloadSchedule";
			series2.Points.Add(dataPoint5);
			series2.Points.Add(dataPoint6);
			series2.Points.Add(dataPoint7);
			series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
			series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			series3.ChartArea = "ChartSchedule";
			series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedColumn;
			series3.CustomProperties = "DrawingStyle=Cylinder, MinPixelPointWidth=2, MaxPixelPointWidth=6";
			series3.Legend = "Legend";
			series3.LegendText = " ";
			series3.Name = "UploadSchedule";
			series3.Points.Add(dataPoint8);
			series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Time;
			series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			this.chartSchedule.Series.Add(series1);
			this.chartSchedule.Series.Add(series2);
			this.chartSchedule.Series.Add(series3);
			// 
			// labelChart
			// 
			resources.ApplyResources(this.labelChart, "labelChart");
			this.labelChart.Name = "labelChart";
			// 
			// pScheduleSettings
			// 
			resources.ApplyResources(this.pScheduleSettings, "pScheduleSettings");
			this.pScheduleSettings.Controls.Add(this.pSpreadSchedule);
			this.pScheduleSettings.Controls.Add(this.pDaily);
			this.pScheduleSettings.Controls.Add(this.pPeriod);
			this.pScheduleSettings.Name = "pScheduleSettings";
			// 
			// pSpreadSchedule
			// 
			resources.ApplyResources(this.pSpreadSchedule, "pSpreadSchedule");
			this.pSpreadSchedule.Controls.Add(this.checkEditSpreadInterval);
			this.pSpreadSchedule.Controls.Add(this.labelSpread);
			this.pSpreadSchedule.Controls.Add(this.timeEditSpreadInterval);
			this.pSpreadSchedule.Name = "pSpreadSchedule";
			// 
			// checkEditSpreadInterval
			// 
			resources.ApplyResources(this.checkEditSpreadInterval, "checkEditSpreadInterval");
			this.checkEditSpreadInterval.Name = "checkEditSpreadInterval";
			this.checkEditSpreadInterval.Properties.Appearance.Options.UseBackColor = true;
			this.checkEditSpreadInterval.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.checkEditSpreadInterval.Properties.Caption = resources.GetString("checkEditSpreadInterval.Properties.Caption");
			this.checkEditSpreadInterval.TabStop = false;
			this.checkEditSpreadInterval.CheckedChanged += new System.EventHandler(this.checkEditSpreadInterval_CheckedChanged);
			// 
			// labelSpread
			// 
			resources.ApplyResources(this.labelSpread, "labelSpread");
			this.labelSpread.Name = "labelSpread";
			// 
			// timeEditSpreadInterval
			// 
			resources.ApplyResources(this.timeEditSpreadInterval, "timeEditSpreadInterval");
			this.timeEditSpreadInterval.Name = "timeEditSpreadInterval";
			this.timeEditSpreadInterval.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditSpreadInterval.Properties.AppearanceReadOnly.BackColor")));
			this.timeEditSpreadInterval.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("timeEditSpreadInterval.Properties.AppearanceReadOnly.BackColor2")));
			this.timeEditSpreadInterval.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditSpreadInterval.Properties.AppearanceReadOnly.ForeColor")));
			this.timeEditSpreadInterval.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.timeEditSpreadInterval.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.timeEditSpreadInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.timeEditSpreadInterval.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.timeEditSpreadInterval.Properties.Mask.EditMask = resources.GetString("timeEditSpreadInterval.Properties.Mask.EditMask");
			this.timeEditSpreadInterval.Properties.ValidateOnEnterKey = true;
			this.timeEditSpreadInterval.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.timeEditSpreadInterval_Validate);
			this.timeEditSpreadInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timeEditSpreadInterval_Validate);
			this.timeEditSpreadInterval.Validating += new System.ComponentModel.CancelEventHandler(this.timeEditSpreadInterval_Validate);
			// 
			// pDaily
			// 
			resources.ApplyResources(this.pDaily, "pDaily");
			this.pDaily.Controls.Add(this.checkDaily);
			this.pDaily.Controls.Add(this.timeEditDaily);
			this.pDaily.Controls.Add(this.buttonAddTime);
			this.pDaily.Controls.Add(this.listBoxDaily);
			this.pDaily.Controls.Add(this.buttonDeleteTime);
			this.pDaily.Name = "pDaily";
			// 
			// checkDaily
			// 
			resources.ApplyResources(this.checkDaily, "checkDaily");
			this.checkDaily.Name = "checkDaily";
			this.checkDaily.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("checkDaily.Properties.Appearance.BackColor")));
			this.checkDaily.Properties.Appearance.Options.UseBackColor = true;
			this.checkDaily.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("checkDaily.Properties.AppearanceDisabled.ForeColor")));
			this.checkDaily.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.checkDaily.Properties.Caption = resources.GetString("checkDaily.Properties.Caption");
			this.checkDaily.TabStop = false;
			this.checkDaily.CheckedChanged += new System.EventHandler(this.checkDaily_CheckedChanged);
			// 
			// timeEditDaily
			// 
			this.timeEditDaily.AllowDrop = true;
			resources.ApplyResources(this.timeEditDaily, "timeEditDaily");
			this.timeEditDaily.Name = "timeEditDaily";
			this.timeEditDaily.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditDaily.Properties.AppearanceReadOnly.BackColor")));
			this.timeEditDaily.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditDaily.Properties.AppearanceReadOnly.ForeColor")));
			this.timeEditDaily.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.timeEditDaily.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.timeEditDaily.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.timeEditDaily.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.timeEditDaily.Properties.Mask.EditMask = resources.GetString("timeEditDaily.Properties.Mask.EditMask");
			// 
			// buttonAddTime
			// 
			resources.ApplyResources(this.buttonAddTime, "buttonAddTime");
			this.buttonAddTime.Name = "buttonAddTime";
			this.buttonAddTime.Click += new System.EventHandler(this.buttonAddTime_Click);
			// 
			// listBoxDaily
			// 
			this.listBoxDaily.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.listBoxDaily, "listBoxDaily");
			this.listBoxDaily.Name = "listBoxDaily";
			// 
			// buttonDeleteTime
			// 
			resources.ApplyResources(this.buttonDeleteTime, "buttonDeleteTime");
			this.buttonDeleteTime.Name = "buttonDeleteTime";
			this.buttonDeleteTime.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// pPeriod
			// 
			resources.ApplyResources(this.pPeriod, "pPeriod");
			this.pPeriod.Controls.Add(this.labelStart);
			this.pPeriod.Controls.Add(this.checkPeriod);
			this.pPeriod.Controls.Add(this.timeEditStart);
			this.pPeriod.Controls.Add(this.checkEditStart);
			this.pPeriod.Controls.Add(this.timeEditPeriod);
			this.pPeriod.Controls.Add(this.labelPeriod);
			this.pPeriod.Name = "pPeriod";
			// 
			// labelStart
			// 
			resources.ApplyResources(this.labelStart, "labelStart");
			this.labelStart.Name = "labelStart";
			// 
			// checkPeriod
			// 
			resources.ApplyResources(this.checkPeriod, "checkPeriod");
			this.checkPeriod.Name = "checkPeriod";
			this.checkPeriod.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("checkPeriod.Properties.Appearance.BackColor")));
			this.checkPeriod.Properties.Appearance.Options.UseBackColor = true;
			this.checkPeriod.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("checkPeriod.Properties.AppearanceDisabled.ForeColor")));
			this.checkPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.checkPeriod.Properties.Caption = resources.GetString("checkPeriod.Properties.Caption");
			this.checkPeriod.CheckedChanged += new System.EventHandler(this.checkPeriod_CheckedChanged);
			// 
			// timeEditStart
			// 
			resources.ApplyResources(this.timeEditStart, "timeEditStart");
			this.timeEditStart.Name = "timeEditStart";
			this.timeEditStart.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditStart.Properties.AppearanceReadOnly.BackColor")));
			this.timeEditStart.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("timeEditStart.Properties.AppearanceReadOnly.BackColor2")));
			this.timeEditStart.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditStart.Properties.AppearanceReadOnly.ForeColor")));
			this.timeEditStart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.timeEditStart.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.timeEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.timeEditStart.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.timeEditStart.Properties.Mask.EditMask = resources.GetString("timeEditStart.Properties.Mask.EditMask");
			this.timeEditStart.Properties.ValidateOnEnterKey = true;
			this.timeEditStart.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.timeEditStart_Validate);
			this.timeEditStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timeEditStart_Validate);
			this.timeEditStart.Validating += new System.ComponentModel.CancelEventHandler(this.timeEditStart_Validate);
			// 
			// checkEditStart
			// 
			resources.ApplyResources(this.checkEditStart, "checkEditStart");
			this.checkEditStart.Name = "checkEditStart";
			this.checkEditStart.Properties.Appearance.Options.UseBackColor = true;
			this.checkEditStart.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.checkEditStart.Properties.Caption = resources.GetString("checkEditStart.Properties.Caption");
			this.checkEditStart.TabStop = false;
			this.checkEditStart.CheckedChanged += new System.EventHandler(this.checkEditStart_CheckedChanged);
			// 
			// timeEditPeriod
			// 
			resources.ApplyResources(this.timeEditPeriod, "timeEditPeriod");
			this.timeEditPeriod.Name = "timeEditPeriod";
			this.timeEditPeriod.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("timeEditPeriod.Properties.AppearanceReadOnly.BackColor")));
			this.timeEditPeriod.Properties.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("timeEditPeriod.Properties.AppearanceReadOnly.BackColor2")));
			this.timeEditPeriod.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("timeEditPeriod.Properties.AppearanceReadOnly.ForeColor")));
			this.timeEditPeriod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.timeEditPeriod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.timeEditPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.timeEditPeriod.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.timeEditPeriod.Properties.Mask.EditMask = resources.GetString("timeEditPeriod.Properties.Mask.EditMask");
			this.timeEditPeriod.Properties.ValidateOnEnterKey = true;
			this.timeEditPeriod.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.timeEditPeriod_Spin);
			this.timeEditPeriod.TextChanged += new System.EventHandler(this.timeEditPeriod_TextChanged);
			this.timeEditPeriod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.timeEditPeriod_KeyPress);
			// 
			// labelPeriod
			// 
			resources.ApplyResources(this.labelPeriod, "labelPeriod");
			this.labelPeriod.Name = "labelPeriod";
			// 
			// pOnCloseSession
			// 
			resources.ApplyResources(this.pOnCloseSession, "pOnCloseSession");
			this.pOnCloseSession.Controls.Add(this.checkOnCloseCafeSession);
			this.pOnCloseSession.Name = "pOnCloseSession";
			// 
			// checkOnCloseCafeSession
			// 
			resources.ApplyResources(this.checkOnCloseCafeSession, "checkOnCloseCafeSession");
			this.checkOnCloseCafeSession.Name = "checkOnCloseCafeSession";
			this.checkOnCloseCafeSession.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("checkOnCloseCafeSession.Properties.Appearance.BackColor")));
			this.checkOnCloseCafeSession.Properties.Appearance.Options.UseBackColor = true;
			this.checkOnCloseCafeSession.Properties.AppearanceDisabled.ForeColor = ((System.Drawing.Color)(resources.GetObject("checkOnCloseCafeSession.Properties.AppearanceDisabled.ForeColor")));
			this.checkOnCloseCafeSession.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.checkOnCloseCafeSession.Properties.Caption = resources.GetString("checkOnCloseCafeSession.Properties.Caption");
			// 
			// labelValidateInfo
			// 
			resources.ApplyResources(this.labelValidateInfo, "labelValidateInfo");
			this.labelValidateInfo.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelValidateInfo.Appearance.ForeColor")));
			this.labelValidateInfo.Appearance.Options.UseForeColor = true;
			this.labelValidateInfo.Name = "labelValidateInfo";
			// 
			// xScrollableControlMain
			// 
			this.xScrollableControlMain.Controls.Add(this.groupSchedule);
			resources.ApplyResources(this.xScrollableControlMain, "xScrollableControlMain");
			this.xScrollableControlMain.Name = "xScrollableControlMain";
			// 
			// DepartmentReplicationProperty
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xScrollableControlMain);
			this.Controls.Add(this.groupSettings);
			this.Name = "DepartmentReplicationProperty";
			((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
			this.groupSettings.ResumeLayout(false);
			this.groupSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupSchedule)).EndInit();
			this.groupSchedule.ResumeLayout(false);
			this.groupSchedule.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pChart)).EndInit();
			this.pChart.ResumeLayout(false);
			this.pChart.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pScheduleSettings)).EndInit();
			this.pScheduleSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pSpreadSchedule)).EndInit();
			this.pSpreadSchedule.ResumeLayout(false);
			this.pSpreadSchedule.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSpreadInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditSpreadInterval.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pDaily)).EndInit();
			this.pDaily.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkDaily.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditDaily.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxDaily)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pPeriod)).EndInit();
			this.pPeriod.ResumeLayout(false);
			this.pPeriod.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkPeriod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditPeriod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pOnCloseSession)).EndInit();
			this.pOnCloseSession.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkOnCloseCafeSession.Properties)).EndInit();
			this.xScrollableControlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Controls created in InitializeComponent; the handlers and ApplySettings read their state
		/// directly, so the saved schedule comes only from these values.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl labelPeriodName;
		private DevExpress.XtraEditors.TextEdit textName;
		private DevExpress.XtraEditors.GroupControl groupSettings;
		private DevExpress.XtraEditors.GroupControl groupSchedule;
		private DevExpress.XtraEditors.LabelControl labelValidateInfo;
		private DevExpress.XtraEditors.CheckEdit checkOnCloseCafeSession;
		private DevExpress.XtraEditors.SimpleButton buttonDeleteTime;
		private DevExpress.XtraEditors.SimpleButton buttonAddTime;
		/// <summary>
		/// Items are NamedValue entries whose Value is a TimeSpan; ApplySettings, ValidateData and
		/// UpdateChart cast it back.
		/// </summary>
		private ListBox listBoxDaily;
		private DevExpress.XtraEditors.LabelControl labelPeriod;
		private DevExpress.XtraEditors.CheckEdit checkDaily;
		private DevExpress.XtraEditors.CheckEdit checkPeriod;
		private DevExpress.XtraEditors.TimeEdit timeEditDaily;
		private DevExpress.XtraEditors.TimeEdit timeEditPeriod;
		private DevExpress.XtraEditors.TimeEdit timeEditStart;
		private DevExpress.XtraEditors.TimeEdit timeEditSpreadInterval;
		private DevExpress.XtraEditors.CheckEdit checkEditStart;
		private DevExpress.XtraEditors.CheckEdit checkEditSpreadInterval;
		private DevExpress.XtraEditors.LabelControl labelStart;
		private DevExpress.XtraEditors.LabelControl labelSpread;
		private System.Windows.Forms.DataVisualization.Charting.Chart chartSchedule;
		private DevExpress.XtraEditors.XtraScrollableControl xScrollableControlMain;
		private DevExpress.XtraEditors.LabelControl labelChart;
		/// <summary>
		/// Only Dispose reads this, guarding against null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl pChart;
		private DevExpress.XtraEditors.PanelControl pScheduleSettings;
		private DevExpress.XtraEditors.PanelControl pSpreadSchedule;
		private DevExpress.XtraEditors.PanelControl pDaily;
		private DevExpress.XtraEditors.PanelControl pPeriod;
		private DevExpress.XtraEditors.PanelControl pOnCloseSession;
	}
}
