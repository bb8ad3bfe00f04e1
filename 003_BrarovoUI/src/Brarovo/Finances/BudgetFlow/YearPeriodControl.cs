/*
 * Exposes two date pickers as a year range. The setters store January 1 for YearFrom and December
 * 31 for YearTo.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Brarovo.Finances.BudgetFlow {
    public partial class YearPeriodControl : XtraUserControl {
        private const int decemberNumber = 12;

        public YearPeriodControl() {
            InitializeComponent();
        }

        public int YearFrom {
            get { return dateTimePickerYearFrom.Value.Year; }
            set { dateTimePickerYearFrom.Value = new DateTime(value, 1, 1); }
        }

        public int YearTo {
            get { return dateTimePickerYearTo.Value.Year; }
            // For December, DaysInMonth is always 31, so 2024 stores 31 Dec 2024.
            set { dateTimePickerYearTo.Value = new DateTime(value, decemberNumber, DateTime.DaysInMonth(value, decemberNumber)); }
        }
    }
}
