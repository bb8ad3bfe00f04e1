using System;
using DevExpress.Data;
using DevExpress.XtraGrid;
using Brarovo.Framework.Common.Currency;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.PaymentSchedule
{
    using Brarovo.Common;
    using Brarovo.Framework.Common;

    /// <summary>
    /// Колонка содержащая суммы платежей за определенную дату или месяц 
    /// </summary>
    internal sealed class PaymentDateColumn : BrarovoGridColumn
    {
        /// <summary>
        /// Date is truncated to midnight, so IsToday and IsMissed compare whole days. In month mode
        /// the caption covers the month, but Date remains the date passed in.
        /// </summary>
        public PaymentDateColumn(DateTime date, bool oneMonthMode)
            : base()
        {
            Date = date.Date;
            Caption = PaymentScheduleHelper.GetColumnCaption(date, oneMonthMode);
            Visible = true;
            UnboundType = UnboundColumnType.Decimal;
            // A new GUID as the field name gives each unbound column a unique key, so two columns
            // for the same date never share values or summaries.
            FieldName = Guid.NewGuid().ToString();
            OptionsColumn.AllowMove = false;
            OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            OptionsFilter.AllowFilter = false;
            OptionsFilter.AllowAutoFilter = false;
            OptionsColumn.ShowInCustomizationForm = false;
            DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            DisplayFormat.FormatString = Framework.Common.Currency.CurrencyHelper.GetFormat();

            // The footer sum uses this column's own FieldName, so it totals exactly the values
            // supplied for this column.
            Summary.AddRange(new GridSummaryItem[]
            {
                new GridColumnSummaryItem(SummaryItemType.Sum, FieldName, CurrencyHelper.GetFormatLayout())
            });
        }

        /// <summary>
        /// Дата за которую было выполнена агрегация платежей
        /// </summary>
        public DateTime Date { get; private set; }

        /// <summary>
        /// Является ли данная дата сегодняшним днем
        /// </summary>
        public bool IsToday => this.Date == DateTime.Today;

        /// <summary>
        /// Является ли данная дата прошедшим днем
        /// </summary>
        public bool IsMissed => this.Date < DateTime.Today;
    }
}
