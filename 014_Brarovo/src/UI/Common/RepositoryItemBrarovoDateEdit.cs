/*
 * Defines a DevExpress date-edit repository item, registered under the name BrarovoDateEdit, that
 * checks dates against the period start taken from CafeSetup. DataChanged is the common check: it
 * can clamp MinValue to the period start and then paints the owner's background with either the
 * window color or the error color. It runs on property changes, on mask changes and, through
 * BrarovoDateEdit_TextChanged, on text changes. The calendar strikes out days that count as
 * errors, a comma key is sent on as a period, and optional behaviors keep the time on the Today
 * button, drop the time of day, or pull MaxValue back by one tick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
    [UserRepositoryItem("RegisterBrarovoDateEdit"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class RepositoryItemBrarovoDateEdit : RepositoryItemDateEdit
    {
        public const string BrarovoDateEditName = "BrarovoDateEdit";

        /// <summary>
        /// Binds the editor name to BrarovoDateEdit, this repository class, LookUpEditViewInfo and
        /// a ButtonEditPainter.
        /// </summary>
        public static void RegisterBrarovoDateEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(BrarovoDateEditName, typeof(BrarovoDateEdit), typeof(RepositoryItemBrarovoDateEdit),
                typeof(LookUpEditViewInfo), new ButtonEditPainter(), true, null, typeof(DevExpress.Accessibility.DateEditAccessible)));
        }

        private bool currentPeriodOnly;
        /// <summary>
        /// Re-entry guard used by OnMinMaxChanged while it rewrites MaxValue.
        /// </summary>
        private bool correctingMaxValue;

        private bool showClearButton;
        private bool allowNull = true;
        private bool allowEnterDateBeforeCurrentPeriod = true;

        public override string EditorTypeName
        {
            get { return BrarovoDateEditName; }
        }

        /// <summary>
        /// CurrentText, CurrentDateTime and GetNullText read the owner editor and are virtual, so a
        /// subclass can supply the values that validation uses.
        /// </summary>
        protected virtual string CurrentText
        {
            get { return OwnerEdit.Text; }
        }

        protected virtual DateTime CurrentDateTime
        {
            get { return OwnerEdit.DateTime; }
        }

        protected virtual string GetNullText()
        {
            return OwnerEdit.Properties.NullText;
        }

        /// <summary>
        /// The static constructor registers the editor type once, before the first instance, so
        /// designers and repositories can resolve "BrarovoDateEdit".
        /// </summary>
        static RepositoryItemBrarovoDateEdit()
        {
            RegisterBrarovoDateEdit();
        }

        public RepositoryItemBrarovoDateEdit()
        {
            DrawItem += RepositoryItemBrarovoDateEdit_DrawItem;
            KeyPress += BrarovoDateEdit_KeyPress;
            EditValueChanging += RepositoryItemBrarovoDateEdit_EditValueChanging;
            // Any mask edit triggers DataChanged(false), so MinValue and the background are
            // recomputed.
            Mask.AfterChange += Mask_AfterChange;
            Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            // Without a corporation, the default first day of the week is kept.
            var corporation = CompanySetup.NullableCorporation;
            if (corporation != null)
            {
                FirstDayOfWeek = corporation.DateFormatSettings.FirstDayOfWeek.ToDayOfWeek();
            }
        }

        protected static DateTime? GetPeriodStartDate()
        {
            // Returns null until CafeSetup is loaded; every period check treats null as no lower
            // limit.
            return !CafeSetup.IsCafeSetupLoaded
                ? (DateTime?)null
                : CafeSetup.INSTANCE.PeriodStartDate.GetValueOrFakeDefault();
        }

        [DefaultValue(false)]
        public bool CurrentPeriodOnly
        {
            get { return currentPeriodOnly; }
            set
            {
                currentPeriodOnly = value;
                // Unlike the other setters, this one re-runs DataChanged even when the value is
                // unchanged.
                DataChanged(false);
            }
        }
        
        public bool AllowNull
        {
            get { return allowNull; }
            set
            {
                if (value != allowNull)
                {
                    allowNull = value;
                    DataChanged(false);
                }
            }
        }
    
        [DefaultValue(true)]
        public bool AllowEnterDateBeforeCurrentPeriod
        {
            get { return allowEnterDateBeforeCurrentPeriod; }
            set
            {
                if (value != allowEnterDateBeforeCurrentPeriod)
                {
                    allowEnterDateBeforeCurrentPeriod = value;
                    DataChanged(false);
                }
            }
        }

        public bool ShowClearButton
        {
            get { return showClearButton; }
            set { showClearButton = value; }
        }

        protected virtual bool IsValueBeforePeriodStart(DateTime value)
        {
            var periodStart = GetPeriodStartDate();
            // The comparison is strict: a value equal to the period start is not before it.
            return periodStart != null && value < periodStart.Value;
        }

        private bool ShouldDisplayError()
        {
            // An error is only ever reported while the editor is disabled. Empty text, or text
            // equal to the NullText, is an error when AllowNull is false; any other text is an
            // error when CurrentPeriodOnly is set and the date falls before the period start.
            if (Enabled) return false;
            return
                (string.IsNullOrEmpty(CurrentText) || (GetNullText() != null && GetNullText() == CurrentText))
                    ? !AllowNull // ничего не введено
                    : CurrentPeriodOnly && IsValueBeforePeriodStart(CurrentDateTime); // введена дата раньше начала периода
        }

        protected virtual bool ShouldDisplayErrorForValue(DateTime value)
        {
            if (Enabled) return false;
            return (CurrentPeriodOnly && IsValueBeforePeriodStart(value));
           
        }

        public virtual bool IsOwnerValueValid()
        {
            // Empty text is valid only if both AllowEnterDateBeforeCurrentPeriod and AllowNull are
            // true. Non-empty text is valid if early dates are allowed or the date is not before
            // the start; for example, with early dates disallowed, a start on the 10th and the 5th
            // entered, the value is invalid.
            return string.IsNullOrEmpty(CurrentText)
                ? AllowEnterDateBeforeCurrentPeriod && AllowNull
                : AllowEnterDateBeforeCurrentPeriod || !IsValueBeforePeriodStart(CurrentDateTime);
        }

        internal void BrarovoDateEdit_Paint(object sender, PaintEventArgs e)
        {
            // The clear button follows showClearButton only when the owner paints, so a new
            // setting shows on the next repaint.
            ShowClear = showClearButton;
        }

        [DefaultValue(false)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "This is consistent with XtraEditors.")]
        public bool KeepCurrentValueOnReset { get; set; }

        [DefaultValue(false)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "This is consistent with XtraEditors.")]
        public bool KeepTimeOnTodayButtonPressed { get; set; }

        [DefaultValue(false), Description("Отбрасывать значение времени суток.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification = "This is consistent with XtraEditors.")]
        public bool CutOffTimeOfDay { get; set; }

        public event ConvertEditValueEventHandler TodayButtonPressed;

        public virtual void DataChanged(bool textChanged)
        {
            // Without an owner, or in design mode, nothing is checked or painted.
            if (ShouldSkipDataChanged())
            {
                return;
            }

            // MinValue is clamped to the period start only for non-text changes, that is property
            // setters and mask changes, not on each TextChanged.
            if (!textChanged && !allowEnterDateBeforeCurrentPeriod)
            {
                var periodStart = GetPeriodStartDate();
                if (periodStart != null)
                {
                    MinValue = periodStart.Value;
                }
            }

            // The background shows the error color if the value is invalid or ShouldDisplayError
            // reports an error.
            if (IsOwnerValueValid() && !ShouldDisplayError())
            {
                SetBackColor(SystemColors.Window);
            }
            else
            {
                SetBackColor(ColorHelper.ErrorBackColor);
            }
        }

        protected virtual bool ShouldSkipDataChanged()
        {
            return OwnerEdit == null || OwnerEdit.IsDesignMode;
        }

        protected virtual void SetBackColor(Color color)
        {
            OwnerEdit.BackColor = color;
        }

        internal void BrarovoDateEdit_TextChanged(object sender, EventArgs e)
        {
            DataChanged(true);
        }

        internal void BrarovoDateEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (OwnerEdit == null) return;
            // A comma keypress is followed by a period keypress sent to the owner, so either key
            // enters the date separator.
            if (e.KeyChar == ',')
            {
                OwnerEdit.SendKey(null, new KeyPressEventArgs('.'));
            }
        }

        internal void RepositoryItemBrarovoDateEdit_DrawItem(object sender, CustomDrawDayNumberCellEventArgs e)
        {
            // Days with no error are left to default drawing.
            if (!ShouldDisplayErrorForValue(e.Date)) return;
            if (e.Selected)
            {
                // A selected error day uses the ActiveCaption fill and an unselected one uses the
                // error color; either way the day number is then drawn centered and struck out.
                e.Cache.FillRectangle(SystemBrushes.ActiveCaption, e.Bounds);
            }
            else 
            {
                e.Cache.FillRectangle(ColorHelper.ErrorBackColor, e.Bounds);
            }
            Brush brush = e.Style.GetForeBrush(e.Cache);
            
            StringFormat sf = new StringFormat() {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            using (var strikeoutFont = new Font(e.Style.Font, FontStyle.Strikeout))
                e.Cache.DrawString(e.Date.Day.ToString(), strikeoutFont, brush, e.Bounds, sf);
            // Marking the event handled stops the default cell drawing from painting over this.
            e.Handled = true;   
        }

        private void Mask_AfterChange(object sender, EventArgs e)
        {
            DataChanged(false);
        }

        protected internal void OnTodayButtonPressed(ConvertEditValueEventArgs e)
        {
            if (KeepTimeOnTodayButtonPressed)
            {
                // Keeps the time of day of the current value on today's date; for example, a value
                // at 14:30 becomes today at 14:30. A non-DateTime value becomes DateTime.Now.
                e.Value = e.Value is DateTime dateTime 
                    ? DateTime.Today.Add(dateTime.TimeOfDay) 
                    : (object)DateTime.Now;
                e.Handled = true;
            }

            if (TodayButtonPressed != null)
            {
                TodayButtonPressed(this, e);
                // When a handler marks the event handled but leaves a non-DateTime value, the
                // value is converted with ConvertToDateTime.
                if (e.Handled && !(e.Value is DateTime))
                {
                    e.Value = ConvertToDateTime(e);
                }
            }
        }

        void RepositoryItemBrarovoDateEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (CutOffTimeOfDay)
            {
                DateTime value = BrarovoDateEdit.ParseOnEditValueChanging(e);
                // Date keeps midnight of the parsed day, so any time part typed or set is dropped.
                e.NewValue = value.Date;
            }
        }

        protected override void OnMinMaxChanged()
        {
            if (correctingMaxValue)
            {
                return;
            }

            // With KeepCurrentValueOnReset and a MaxValue set, MaxValue moves to one tick before
            // midnight of its date; for example, the 10th at 15:00 becomes the 9th at
            // 23:59:59.9999999. The guard stops the nested OnMinMaxChanged raised by this
            // assignment from adjusting again, and that nested call returns before calling the
            // base method.
            if (MaxValue > DateTime.MinValue && KeepCurrentValueOnReset)
            {
                correctingMaxValue = true;
                var maxDate = MaxValue.Date;
                MaxValue = maxDate.AddTicks(-1);
                correctingMaxValue = false;
            }
            base.OnMinMaxChanged();
        }
    }
}
