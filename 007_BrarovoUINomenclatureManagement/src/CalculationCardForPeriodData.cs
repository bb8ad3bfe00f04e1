/*
 * Adds a date range and the per-product OP1 report data to the shared calculation card settings.
 * The instance is built from an existing base object plus these values and stays read-only
 * afterwards.
 */
using System;
using System.Collections.Generic;
using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI.NomenclatureManagement
{
    public class CalculationCardForPeriodData : CalculationCardDataBase
    {
        /// <summary>
        /// Each base value is copied from baseData through its property, so the new object does not
        /// refer back to baseData.
        /// </summary>
        public CalculationCardForPeriodData(CalculationCardDataBase baseData, DateTime dateFrom, DateTime dateTo, List<OP1ReportData> reportData)
            : base(baseData.Department, baseData.WorksManager, baseData.Accountant, baseData.Leader, baseData.PrintColontituls)
        {
            this.dateFrom = dateFrom;
            this.reportData = reportData;
            this.dateTo = dateTo;
        }

        private readonly DateTime dateFrom;

        private readonly DateTime dateTo;

        private readonly List<OP1ReportData> reportData;

        public List<OP1ReportData> ReportData
        {
            get { return reportData; }
        }

        public DateTime DateTo
        {
            get { return dateTo; }
        }

        public DateTime DateFrom
        {
            get { return dateFrom; }
        }
    }
}
