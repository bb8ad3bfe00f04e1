/*
 * Pivot field subclasses that set the display format and unbound type for amounts, dates and
 * date-times. The amount and date fields also turn filter values into text with the same format
 * used for their cells.
 */
using System;
using Brarovo.Common;
using Brarovo.UI.Common.Controls.BrarovoPivotGrid;

namespace Brarovo.UI.Common.OLAP
{
    class AmountPivotGridField : OlapPivotGridField
    {
        public AmountPivotGridField()
        {
            SetFieldFormat("{0:" + GuiSettings.AmountsFormatString + "}", 
                DevExpress.Data.UnboundColumnType.Decimal,
                DevExpress.Utils.FormatType.Custom);
        }

        /// <summary>
        /// Casts the value to decimal, so a value of any other type throws.
        /// </summary>
        public override string FilterValueToString(object filterValue)
        {
            return ((decimal) filterValue).ToString(GuiSettings.AmountsFormatString);
        }
    }

    class DatePivotGridField : OlapPivotGridField
    {
        public DatePivotGridField()
        {
            SetFieldFormat("d", DevExpress.Data.UnboundColumnType.DateTime,
                DevExpress.Utils.FormatType.DateTime);
        }

        /// <summary>
        /// Uses the current culture's short date pattern "d", the same as the cell format.
        /// </summary>
        public override string FilterValueToString(object filterValue)
        {
            return ((DateTime) filterValue).ToString("d");
        }
    }

    class DateTimePivotGridField : OlapPivotGridField
    {
        /// <summary>
        /// Passes an empty format string and keeps the base FilterValueToString.
        /// </summary>
        public DateTimePivotGridField()
        {
            SetFieldFormat(string.Empty, DevExpress.Data.UnboundColumnType.DateTime,
                DevExpress.Utils.FormatType.DateTime);
        }
    }
}
