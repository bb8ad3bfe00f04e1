/*
 * Print data for a calculation card on one day: it copies the department, signers and
 * header-printing flag from base data and adds a date.
 */
using System;

namespace Brarovo.UI.NomenclatureManagement.CalculationCardForPeriod
{
    public class CalculationCardForDayData : CalculationCardDataBase
    {
        private readonly DateTime date;

        public CalculationCardForDayData(CalculationCardDataBase baseData, DateTime date)
            : base(baseData.Department, baseData.WorksManager, baseData.Accountant, baseData.Leader, baseData.PrintColontituls)
        {
            this.date = date;
        }

        public DateTime Date => this.date;
    }
}
