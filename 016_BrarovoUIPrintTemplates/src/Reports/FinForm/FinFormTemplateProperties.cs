using System;
using Brarovo.Framework.Common.PrintTemplates;

namespace Brarovo.UI.PrintTemplates.Reports.FinForm
{
    /// <summary>
    /// Header and totals of the form, bound to bindingSourceProperties. One instance is used per
    /// report.
    /// </summary>
    public class FinFormTemplateProperties
    {
        /// <summary>
        /// Название организации
        /// </summary>

        public string CompanyName { get; set; }

        /// <summary>
        /// Название департамента
        /// </summary>
        public string DepartmantName { get; set; }

        /// <summary>
        /// Дата смены
        /// </summary>
        public string ShiftDate { get; set; }

        /// <summary>
        /// Итого наличные
        /// </summary>
        public decimal TotalCash { get; set; }

        /// <summary>
        /// Итого количество чеков
        /// </summary>
        public decimal TotalChequeCount { get; set; }

        /// <summary>
        /// braratro RMS - Сумма
        /// </summary>
        public decimal braratroRMSSum { get; set; }

        /// <summary>
        /// braratro RMS - Количество чеков
        /// </summary>
        public decimal braratroRMSChequeCount { get; set; }

        /// <summary>
        /// UNIMA - Сумма
        /// </summary>
        public decimal UNIMASum { get; set; }

        /// <summary>
        /// UNIMA - Количество чеков
        /// </summary>
        public decimal UNIMAChequeCount { get; set; }

        /// <summary>
        /// Инкассация
        /// </summary>
        public decimal Encashment { get; set; }

        /// <summary>
        /// Приход раменной по ЦО
        /// </summary>
        public decimal IncomingExchangeFromCO { get; set; }

        /// <summary>
        /// Недостача по актам
        /// </summary>
        public decimal DeficitOnActs { get; set; }

        /// <summary>
        /// Излишек
        /// </summary>
        public decimal Esxcess { get; set; }

        /// <summary>
        /// Остаток на начало дня
        /// </summary>
        public decimal RemainsOnStartOfDay { get; set; }

        /// <summary>
        /// Раменная на начало дня
        /// </summary>
        public decimal ExchangeOnStartOfDay { get; set; }

        /// <summary>
        /// Остаток на конец дня
        /// </summary>
        public decimal RemainsOnEndOfDay { get; set; }

        /// <summary>
        /// Раменная на конец дня
        /// </summary>
        public decimal ExchangeOnEndOfDay { get; set; }

        /// <summary>
        /// Составил (ФИО)
        /// </summary>
        public string FinFormCreator { get; set; }

        /// <summary>
        /// Комментарий
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Every total is taken as given. Nothing here is computed from the rows or checked against
        /// the other balances, and negatives pass through. Most arguments are adjacent decimals, so
        /// a swapped pair still compiles.
        /// </summary>
        public FinFormTemplateProperties(PrintTemplateHeaderSettings settings, 
            DateTime shiftDate,
            decimal totalCash,
            decimal totalChequeCount,

            decimal braratroRMSSum,
            decimal braratroRMSChequeCount,

            decimal unimaSum,
            decimal unimaChequeCount,

            decimal encashment,

            decimal incomingExchangeFromCO,
            decimal deficitOnActs,
            decimal esxcess,

            decimal remainsOnStartOfDay,
            decimal exchangeOnStartOfDay,

            decimal remainsOnEndOfDay,
            decimal exchangeOnEndOfDay,

            string finFormCreator,
            string comment)
        {
            // settings must not be null. Both header names are read from it once here, so later
            // changes to it are not seen.
            CompanyName = settings.CompanyName;
            DepartmantName = settings.OrgDevelopment;
            // Formatted once with the current culture's short date pattern. The time of day is
            // dropped, and the report receives only text.
            ShiftDate = shiftDate.ToShortDateString();
            TotalCash = totalCash;
            TotalChequeCount = totalChequeCount;
            // this. is required because the parameter has the property's exact name. Without it
            // the parameter would be assigned to itself, leaving the property at zero.
            this.braratroRMSSum = braratroRMSSum;
            this.braratroRMSChequeCount = braratroRMSChequeCount;
            UNIMASum = unimaSum;
            UNIMAChequeCount = unimaChequeCount;
            Encashment = encashment;
            IncomingExchangeFromCO = incomingExchangeFromCO;
            DeficitOnActs = deficitOnActs;
            Esxcess = esxcess;
            RemainsOnStartOfDay = remainsOnStartOfDay;
            ExchangeOnStartOfDay = exchangeOnStartOfDay;
            RemainsOnEndOfDay = remainsOnEndOfDay;
            ExchangeOnEndOfDay = exchangeOnEndOfDay;
            FinFormCreator = finFormCreator;
            Comment = comment;
        }
    }
}
