/*
 * Builds a cash-balance report grid from OLAP sales reports, one report per cash-balance type
 * whose ShowReport is set, filtered by a period and optionally by a fixed set of sessions.
 * Instances come only from the two factories: date mode sets the period and loads at once, while
 * sessions mode locks the period and mode controls, derives the period from the session dates and
 * also filters by those session IDs. UpdateData refills the shared records list, which is the
 * grid's data source, and the summary dictionary; the grid's summary and unbound-column handlers
 * then read summary to fill group totals and percentages. Once the user changes the period after
 * loading, the session filter and the session list in the Excel header are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Brarovo.Data;
// using Brarovo.Data.Jobs; -- names no namespace of the client, and nothing of it is used
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Internet;
using Brarovo.UI.Common.Printing;
using Brarovo.UI.Properties;
using Brarovo.UI.Sessions.Common;
using Brarovo.UI.PrintTemplates;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Text;

namespace Brarovo.UI.CashBalanceReport

{
    public partial class CashBalanceReportControl : XtraUserControl
    {
        /// <summary>
        /// Bound as the grid's data source in the constructor and refilled in place, so the binding
        /// stays; CustomUnboundColumnData indexes it with ListSourceRowIndex.
        /// </summary>
        readonly List<CashBalanceRecord> records = new List<CashBalanceRecord>();
        /// <summary>
        /// Per type, the report's summary entry whose category key list is empty, keyed by source
        /// field name; a type whose report has no such non-empty entry is absent, and
        /// GetSummaryByRecord then returns null.
        /// </summary>
        readonly Dictionary<ICashBalanceType, Dictionary<string, object>> summary = new Dictionary<ICashBalanceType, Dictionary<string, object>>();
        /// <summary>
        /// Set in a finally block after the first load, so PeriodChanged events raised while the
        /// factories set DateFrom and DateTo are not taken as user changes.
        /// </summary>
        private bool hasLoaded = false;
        /// <summary>
        /// Once true, the session filter and the header's session list are left out; nothing in
        /// this class sets it back to false.
        /// </summary>
        private bool userChangePeriod = false;
        private List<SessionItem> sessionItems = new List<SessionItem>();

        private CashBalanceReportControl()
        {
            InitializeComponent();

            // In the designer only the layout is built; no data binding or setup.
            if (DesignMode)
            {
               return;
            }

            gridCashBalance.DataSource = records;

            activeButton.NoChanged();

            // Matches the period item, which the layout marks as checked.
            SetDropDownButtonModeText(barCheckItemShowReportForPeriod.Caption);
            gridCashBalance.SetDefaultCurrencyCaption(gridColumnSum);
        }

        /// <summary>
        /// sessionIds must not be empty, because SetSessions takes its Min and Max dates, which
        /// throw on an empty sequence.
        /// </summary>
        public static CashBalanceReportControl CreateInSessionsMode(IEnumerable<SessionItem> sessionIds)
        {
            var instance = new CashBalanceReportControl();
            instance.SetSessions(sessionIds);
            return instance;
        }

        /// <summary>
        /// Setting the dates here may raise PeriodChanged, but hasLoaded is still false, so the
        /// period still counts as unchanged; if UpdateData throws, hasLoaded is set and the
        /// exception leaves the factory.
        /// </summary>
        public static CashBalanceReportControl CreateInDateMode(DateTime dateFrom, DateTime dateTo)
        {
            var instance = new CashBalanceReportControl();
            try
            {
                instance.periodControl.DateFrom = dateFrom;
                instance.periodControl.DateTo = dateTo;
                instance.UpdateData();
            }
            finally
            {
                instance.hasLoaded = true;
            }
            return instance;
        }

        private void SetSessions(IEnumerable<SessionItem> sessionIds)
        {
            try
            {
                // Both check items share GroupIndex 1, so checking this one unchecks the period
                // item, and its CheckedChanged handler updates the button caption.
                barCheckItemShowReportForSessions.Checked = true;
                dropDownButtonMode.Enabled = false;
                periodControl.Enabled = false;
                // Sorted by date, then session number; this order feeds the Excel header lists.
                sessionItems = sessionIds.OrderBy(item => item.Date).ThenBy(item => item.SessionNumber).ToList();
                   
                // The period spans the earliest to the latest session date, e.g. sessions on the
                // 3rd and the 5th give the 3rd to the 5th.
                periodControl.DateFrom = sessionIds.Min(item => item.Date);
                periodControl.DateTo = sessionIds.Max(item => item.Date);

                UpdateData();
            }
            finally
            {
                hasLoaded = true;
            }
        }

        private void SetDropDownButtonModeText(string text)
        {
            dropDownButtonMode.Text = text;
        }

        private OlapReportSetting CreateOlapReportSettings(ICashBalanceType recordType)
        {
            if (recordType == null)
                return null;

            // Each call gets a new Guid; the type supplies the aggregated fields and the row
            // grouping, and GetFilterCriterias supplies the filters.
            var settings = new OlapReportSetting(Guid.NewGuid(), new LocalizableValue(recordType.Name), OlapReports.SALES);
            settings.AggregateFields.AddRange(recordType.Fields);
            settings.Filters.AddRange(GetFilterCriterias(recordType));
            settings.GroupByRowFields.AddRange(recordType.Category);

            return settings;
        }

        private void UpdateData()
        {
            // The grid refreshes once after the list is rebuilt; groups are expanded because the
            // view groups rows by RecordType.
            gvCashBalance.BeginDataUpdate();
            records.Clear();
            summary.Clear();

            foreach (var cashBalance in CashBalanceReportsCollection.Collection.Where(cashBalance =>cashBalance.ShowReport))
            {
                records.AddRange(GetReportData(cashBalance));
            }
                
            gvCashBalance.EndDataUpdate();
            gvCashBalance.ExpandAllGroups();
        }

        /// <summary>
        /// An iterator, so the service call and the write to summary run only when UpdateData's
        /// AddRange enumerates it; if helper.Call returns false or no report comes back, the type
        /// adds no rows. Only the first report is read.
        /// </summary>
        private IEnumerable<CashBalanceRecord> GetReportData(ICashBalanceType cashBalanceType)
        {
            var olapSetting = CreateOlapReportSettings(cashBalanceType);
            var helper = new AsyncCallHelper<List<Report>>(this);
            var methodCall = ServiceClientFactory.OlapReportService.BuildReports(new List<ByValue<OlapReportSetting>> { new ByValue<OlapReportSetting>(olapSetting) }, true);

            if (helper.Call(methodCall))
            {
                if (helper.Value != null && helper.Value.Count > 0)
                {
                    var elem = helper.Value[0];

                    // If no entry has an empty key, the default pair has a null Value and nothing
                    // is stored.
                    var excludedCategory = elem.Summary.FirstOrDefault(pair => pair.Key.Count == 0);

                    if (excludedCategory.Value != null && excludedCategory.Value.Count > 0)
                        summary[cashBalanceType] = excludedCategory.Value;

                    foreach (var row in elem.Data)
                    {
                        var record = cashBalanceType.CreateRecord(row);
                        // Rows for which CreateRecord returns null are skipped.
                        if (record != null)
                            yield return record;                        
                    }
                }
            }
        }

        private Dictionary<string, FilterCriteria> GetFilterCriterias(ICashBalanceType recordType)
        {
            var filter = new Dictionary<string, FilterCriteria>();
            // The period filter is always applied, keyed on the session's operating day.
            filter["SessionID.OperDay"] = periodControl.GetOlapFilterCriteria();

            if (sessionItems.Count > 0 && !userChangePeriod)
            {
                filter["SessionID"] = new FilterIncludeValuesCriteria(sessionItems.Select(session => session.SessionID).Cast<object>());
            }

            // Добавляем все что есть  Criteria для данного типа колонки
            var criterias = recordType.GetCriterias();
            foreach (var criteria in criterias)
            {
                // Entries with empty keys are skipped, and keys already set win, so a type cannot
                // replace the period or session filter.
                if (!filter.ContainsKey(criteria.Key) && !string.IsNullOrEmpty(criteria.Key))
                    filter.Add(criteria.Key, criteria.Value);
            }

            return filter;
        }
 
        /// <summary>
        /// Returns null when the type, its summary, the mapped source name or the value is missing,
        /// or when the value's string does not parse as decimal in the current culture; e.g. a
        /// stored 1500.5 gives 1500.5.
        /// </summary>
        private decimal? GetSummaryByRecord(ICashBalanceType recordType, string fieldName)
        {
            if (recordType == null || !summary.ContainsKey(recordType) || string.IsNullOrEmpty(recordType.ColumnToSourceMapper(fieldName)) || !summary[recordType].ContainsKey(recordType.ColumnToSourceMapper(fieldName)))
                return null;

            var value = summary[recordType][recordType.ColumnToSourceMapper(fieldName)];

            decimal parsedValue;
            if (decimal.TryParse(value.ToString(), out parsedValue))
                return parsedValue;

            return null;
        }


        private void barCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var item = (DevExpress.XtraBars.BarCheckItem)e.Item;
            // Unchecking the other item of the group also raises this event; only the checked item
            // sets the caption.
            if (item.Checked)
            {
                SetDropDownButtonModeText(item.Caption);
            }
        }

        private void activeButton_Click(object sender, EventArgs e)
        {
            // Reloads with the current period and, unless the period was changed, the session
            // filter.
            UpdateData();
        }

        private void gvCashBalance_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                // The record at e.RowHandle supplies the RecordType that selects which summary to
                // read.
                var record = (CashBalanceRecord)gvCashBalance.GetRow(e.RowHandle);

                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    var fieldName = ((GridSummaryItem)e.Item).FieldName;

                    // For the name column only the activation group gets a label; other groups
                    // keep the default value.
                    if (fieldName == gridColumnName.FieldName)
                    {
                        if (record.RecordType is CashBalancePlasteckActivation)
                             e.TotalValue = Resources.PureGain;
                        return;
                    }

                    var totalValue = GetSummaryByRecord(record.RecordType, fieldName);
                    if (totalValue.HasValue)
                    {
                        if (record.RecordType is CashBalancePlasteckActivation && fieldName == "Sum")
                        {
                            // В случае выплаты пластеком или актиитзации Пластека сумма приходить положительное число,
                            // поэтому её необходимо вычесть из суммы за смену
                            // Это необходимо для корректного расчета "Чистая прибыль"
                        }
                        else
                        {
                            // Every type except activation, and every field but Sum, shows the
                            // server total as is.
                            e.TotalValue = totalValue;
                            return;
                        }
                    }

                    if (totalValue.HasValue)
                    {
                        // For activation Sum the group total is the category session Sum minus the
                        // activation total, e.g. 10000 - 1200 = 8800; if either total is missing
                        // the value is left unset.
                        var sessionSum = GetSummaryByRecord(CashBalanceByCategory.Instance, "Sum");
                        if (sessionSum.HasValue)
                            e.TotalValue = sessionSum.Value - totalValue.Value;
                    }
                }
            }
        }

        private void gvCashBalance_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == gridColumnPercent && e.IsGetData)
            {
                // ListSourceRowIndex indexes records directly because records is the data source.
                var record = records[e.ListSourceRowIndex];
                var totalSum = GetSummaryByRecord(record.RecordType, gridColumnSum.FieldName);
                if (totalSum.HasValue)
                    e.Value = Math.Round(record.CalculatePercentOfTotal(totalSum.Value), 2);
            }
        }

        private void periodControl_PeriodChanged()
        {
            // Changes during factory loading are ignored; after loading, one change switches off
            // the session filter.
            if (hasLoaded)
            {
                userChangePeriod = true;
            }
        }

        private void excelExportControl_BeforeExport()
        {
            StringBuilder cashNumbers = new StringBuilder();
            StringBuilder departments = new StringBuilder();
            // Departments: the company's org for RMS, the distinct session departments for chains,
            // otherwise empty.
            if (VisualConfiguration.INSTANCE.IsRMS)
            {
                departments.Append(CompanySetup.INSTANCE.OrgDevelopment);
            }
            else if (VisualConfiguration.INSTANCE.IsChain)
            {
                sessionItems.Select( item => item.Department)
                    .Distinct().ToList()
                    .ForEach( dep => departments.Append(dep + ", "));
            }

            // Distinct values are joined with ", " and the trailing separator trimmed, e.g.
            // registers 1, 2, 1 give "1, 2"; in date mode sessionItems is empty, so these lists
            // stay empty.
            sessionItems.Select( item => item.CashRegNumber)
                .Distinct().ToList()
                .ForEach( num => cashNumbers.Append(num.ToString() + ", "));

            var header = new List<string>();
            header.AddRange(new[]{
                string.Format(Resources.CashBalanceFromTo, periodControl.DateFrom.ToShortDateString(), periodControl.DateTo.ToShortDateString()),
                string.Format(Resources.Cashes, cashNumbers.ToString().TrimEnd(',', ' ')),
                string.Format(Resources.Departments, departments.ToString().TrimEnd(',', ' '))
            });
        
            // добавляем список уникальных сессий(смен), если пользователь не менял период
            if (!userChangePeriod)
            {
                StringBuilder sessions = new StringBuilder();
                sessionItems.Select(item => item.SessionNumber)
                    .Distinct()
                    .ToList()
                    .ForEach(num => sessions.Append(num + ", "));
                header.Add(string.Format(Resources.Sessions, sessions.ToString().TrimEnd(',', ' ')));
            }

            // Replaces the header on every export, so it reflects the current period and mode.
            excelExportControl.HeaderDetails = header.ToArray();
        }
    }
}
