using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.Forms;

namespace Brarovo.UI.Common.Schedules
{
    /// <summary>
    /// Контрол для создания расписаний применения скидок.
    /// </summary>
    public partial class ScheduleEditControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        private Guid? scheduleId;
        private bool isChanged;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// .ctor
        /// </summary>
        public ScheduleEditControl()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Событие изменения данных расписания.
        /// </summary>
        public event EventHandler Changed;

        #endregion Events

        #region Properties

        /// <summary>
        /// Идентификатор Расписания применения скидки.
        /// Null если ни одно расписания не установлено.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Guid? ScheduleId
        {
            get { return scheduleId; }
        }

        /// <summary>
        /// Имя расписания.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String ScheduleName
        {
            get { return txtName.Text; }
        }

        /// <summary>
        /// Периоды расписания
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable<PeriodScheduleItem> Periods
        {
            get { return periodsScheduleCtrl.GetPeriodScheduleItems(); }
        }

        /// <summary>
        /// Признак, говорящий, что окно изменилось.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsChanged
        {
            // Setting the flag always raises Changed, even when the value is unchanged.
            get { return isChanged; }
            set
            {
                isChanged = value;
                if (Changed != null)
                    Changed(this, new EventArgs());
            }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Сброс установленных данных (очистить).
        /// </summary>
        public void Clear()
        {
            // A null id and an empty name and item list put the control into new-schedule state.
            SetSchedule(null, string.Empty, new PeriodScheduleItem[0]);
        }


        /// <summary>
        /// Установка данных в контроллы.
        /// </summary>
        /// <param name="id">Идентификатор Расписания применения скидки.</param>
        /// <param name="name">Имя расписания</param>
        /// <param name="scheduleItems">Периоды расписания</param>
        public void SetSchedule(Guid? id, String name, IEnumerable<PeriodScheduleItem> scheduleItems)
        {
            scheduleId = id;
            txtName.Text = name;
            // An end of zero is read as midnight at day end, so 22:00–00:00 becomes the interval
            // 22:00–24:00. ToDictionary throws if two items have the same begin and end.
            var data = scheduleItems
                .ToDictionary(item => new Interval<TimeSpan>(item.Begin, (item.End == TimeSpan.Zero) ? TimeSpan.FromDays(1) : item.End),
                              item => item.DaysOfWeek.Select(day=>day.ToDayOfWeek()));
            periodsScheduleCtrl.LoadData(data);
            // Reset after loading, because filling the text box and grid raises change handlers
            // that set the flag to true.
            IsChanged = false;
        }

        /// <summary>
        /// Проверить установленные данные
        /// </summary>
        /// <returns>Сообщение об ошибке, или Null если всё ок.</returns>
        public String GetValidationError()
        {
            // Проверка имени
            if (string.IsNullOrEmpty(txtName.Text))
                return Resources.ScheduleEditControlSetScheduleName;

            // Проверка дат
            return periodsScheduleCtrl.CheckConsistencyAndGetErrorMessage();
        }

        /// <summary>
        /// Открывает форму расписаний для создания или редактирования
        /// существующего периода.
        /// </summary>
        /// <param name="owner">Владелец окна.</param>
        /// <param name="schedule">Расписание</param>
        /// <returns>Результирующее расписание.</returns>
        public static PeriodScheduleInfo ShowDialog(IWin32Window owner, PeriodScheduleInfo schedule)
        {
            // The caller gets a new PeriodScheduleInfo on OK and null on cancel; the schedule
            // passed in is left unchanged.
            var control = new ScheduleEditControl();
            control.SetSchedule(schedule.Id.GetValueOrFakeDefault(), schedule.Name, schedule.Periods);

            // An empty name is treated as a new schedule for the dialog caption.
            var title = string.IsNullOrEmpty(schedule.Name)
                            ? Resources.ScheduleEditControlNewSchedule
                            : string.Format(Resources.ScheduleEditControlScheduleCaption, schedule.Name);
            // The dialog uses GetValidationError for checking input and IsChanged to tell whether
            // anything was edited.
            return CustomControlDialog.ShowDialog(owner, title, control, control.GetValidationError,
                                                  () => control.IsChanged)
                       ? new PeriodScheduleInfo(control.scheduleId, control.txtName.Text,
                         control.periodsScheduleCtrl.GetPeriodScheduleItems().ToList())
                       : null;
        }


        /// <summary>
        /// Открывает форму расписаний для создания новой скидки.
        /// </summary>
        /// <param name="owner">Владелец окна.</param>
        /// <returns>Результирующая скидка.</returns>
        public static DiscountPeriod ShowNewDiscountPeriodDialog(IWin32Window owner)
        {
            DiscountPeriod discountPeriod = null;
            var control = new ScheduleEditControl();
            if (CustomControlDialog.ShowDialog(owner, Resources.ScheduleEditControlNewSchedule, control,
                                               control.GetValidationError, () => control.IsChanged))
            {
                // Always gets a new id, so this dialog only creates periods and never updates one.
                discountPeriod = new DiscountPeriod(Guid.NewGuid(), new LocalizableValue(control.ScheduleName));
                discountPeriod.Periods.AddRange(control.Periods);
            }
            return discountPeriod;
        }

        #endregion Public Methods

        /// <summary>
        /// Any grid edit marks the dialog as changed.
        /// </summary>
        private void periodsScheduleCtrl_OnChanged(object sender, EventArgs eventArgs)
        {
            IsChanged = true;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }
    }
}
