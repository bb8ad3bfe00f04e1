/*
 * Static helpers that SMS templates can call without qualification, because SmsRazorService
 * imports this namespace. Money formatting and rounding are delegated to CurrencyHelper, and dates
 * use the short general pattern.
 */
using System;

using Brarovo.Framework.Common.Currency;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit
{
    public static class SmsTemplatesHelper
    {
        public static string MoneyToString(decimal value)
        {
            return CurrencyHelper.MoneyToString(value);
        }

        public static decimal RoundMoney(decimal value)
        {
            return CurrencyHelper.CurrencySpecificMoneyRound(value, false);
        }

        public static string GeneralShortDateFormat(DateTime dateTime)
        {
            // "g" is the current culture's short date plus short time pattern.
            return dateTime.ToString("g");
        }
    }
}
