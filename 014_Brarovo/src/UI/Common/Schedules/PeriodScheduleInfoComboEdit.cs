/*
 * Shows discount periods in a DevExpress combo box as PeriodScheduleInfo items, lets the user
 * create, edit or clear the selected schedule, and keeps the list in step with stored data. Items
 * are rebuilt from all non-deleted DiscountPeriod entities whenever an entity event for that type
 * arrives. The Plus and Ellipsis buttons open the schedule dialog; a confirmed result is saved
 * through the discount service, after which the list is reloaded and the saved period is selected.
 * Data bindings added to this wrapper are copied onto the inner combo box, and its value events
 * are passed on to subscribers of this control.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.Forms;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common.Schedules
{
    /// <summary>
    /// Комбобокс для периодов расписаний.
    /// </summary>
    public sealed partial class PeriodScheduleInfoComboEdit : XtraUserControl
    {
        #region Constructors

        /// <summary>
        /// ctor
        /// </summary>
        public PeriodScheduleInfoComboEdit()
        {
            InitializeComponent();

            // In the designer, only the layout from InitializeComponent is built: no entity data
            // is loaded and no handlers are attached.
            if (VsHelper.IsDesigntime) return;

            // Attached before any outside binding can be added, so every binding put on this
            // control is mirrored onto comboBoxEdit.
            DataBindings.CollectionChanging += CollectionChanging;
            UpdateItems();
            this.SubscribeEntityListener<DiscountPeriod>(OnDiscountPeriodUpdated);
        }

        private void CollectionChanging(object sender, CollectionChangeEventArgs e)
        {
            // Only additions are mirrored; removing a binding from this control leaves the copy on
            // comboBoxEdit in place.
            if (e.Action != CollectionChangeAction.Add) return;

            var binding = e.Element as Binding;
            if (binding == null) return;

            try
            {
                // An existing binding for the same property is replaced rather than duplicated.
                // Decrementing index after RemoveAt re-checks the slot that the next binding
                // shifts into.
                for (var index = 0; index < comboBoxEdit.DataBindings.Count; index++)
                    if (comboBoxEdit.DataBindings[index].PropertyName == binding.PropertyName)
                        comboBoxEdit.DataBindings.RemoveAt(index--);
                // The copy reuses the source binding's data source, field, formatting flag and
                // update mode. Any exception is swallowed, so a binding that cannot be copied only
                // leaves the inner editor unbound.
                comboBoxEdit.DataBindings.Add(new Binding(
                    binding.PropertyName,
                    binding.DataSource,
                    binding.BindingMemberInfo.BindingField,
                    binding.FormattingEnabled,
                    binding.DataSourceUpdateMode));
            }
            catch (Exception)
            {
                // Можно сюда писать ворнинги в лог, но так появится еще одна ссылка.
            }
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Событие изменения значения
        /// </summary>
        public event EventHandler<EventArgs> EditValueChanged;

        /// <summary>
        /// Событие будущего изменения значения
        /// </summary>
        public event EventHandler<ChangingEventArgs> EditValueChanging;

        #endregion Events

        #region Properties

        /// <summary>
        /// Текущее значение
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PeriodScheduleInfo EditValue
        {
            // Returns null when the editor is empty or holds something that is not a
            // PeriodScheduleInfo.
            get { return comboBoxEdit.EditValue as PeriodScheduleInfo; }
            set { comboBoxEdit.EditValue = value; }
        }

        /// <summary>
        /// Только для чтения
        /// </summary>
        public bool ReadOnly
        {
            get { return comboBoxEdit.Properties.ReadOnly; }
            set { comboBoxEdit.Properties.ReadOnly = value; }
        }

        /// <summary>
        /// Разрешить или запретить ввод пустого значения.
        /// </summary>
        public DefaultBoolean AllowNullInput
        {
            get { return comboBoxEdit.Properties.AllowNullInput; }
            set { comboBoxEdit.Properties.AllowNullInput = value; }
        }

        #endregion Properties

        #region Public methods

        /// <summary>
        /// Показать выпадающий список
        /// </summary>
        public void ShowPopup()
        {
            comboBoxEdit.ShowPopup();
        }

        #endregion Public methods

        #region Private methods

        private void UpdateItems()
        {
            var allPeriods = EntityManager.INSTANCE.GetAllNotDeleted<DiscountPeriod>();
            comboBoxEdit.Properties.Items.Clear();
            // Items are sorted by period name before conversion, so the drop-down order is
            // alphabetical.
            comboBoxEdit.Properties.Items.AddRange(
                allPeriods.OrderBy(period => period.Name).Select(period => period.ExtractPeriodScheduleInfo()).ToList());
        }

        private void RaiseEditValueChanged(EventArgs e)
        {
            if (EditValueChanged == null) return;
            EditValueChanged.Invoke(this, e);
        }

        private void RaiseEditValueChanging(ChangingEventArgs e)
        {
            if (EditValueChanging == null) return;
            EditValueChanging.Invoke(this, e);
        }

        #region ScheduleCrap

        private EditorButton GetButton(ButtonPredefines buttonKind)
        {
            // Returns null when the editor has no button of that kind; the two setters below then
            // do nothing.
            return comboBoxEdit.Properties.Buttons.Cast<EditorButton>().FirstOrDefault(button => button.Kind == buttonKind);
        }

        private void SetButtonState(ButtonPredefines buttonKind, Boolean enable)
        {
            var button = GetButton(buttonKind);
            if (button == null) return;
            button.Enabled = enable;
        }

        private void SetButtonVisibility(ButtonPredefines buttonKind, Boolean visible)
        {
            var button = GetButton(buttonKind);
            if (button == null) return;
            button.Visible = visible;
        }

        private void AddOrEditDiscountPeriod(PeriodScheduleInfo scheduleInfo)
        {
            var result = ScheduleEditControl.ShowDialog(this, scheduleInfo);
            // A null result means the dialog was cancelled, so nothing is saved.
            if (result == null) return;

            // A result without an Id gets a fresh Guid here, so the saved entity always has an
            // identifier.
            var period = new DiscountPeriod(result.Id ?? Guid.NewGuid(), new LocalizableValue(result.Name));
            period.Periods.Set(result.Periods);
            var method = ServiceClientFactory.DiscountService.CreateOrUpdateDiscountPeriod(new ByValue<DiscountPeriod>(period));
            var caller = new AsyncCallHelper<DiscountServiceResult>();
            // If the service call does not succeed, the list and the current value stay as they
            // were.
            if (!caller.Call(method)) return;
            UpdateItems();
            // The value is rebuilt from the saved entity so it matches an item in the reloaded
            // list.
            EditValue = period.ExtractPeriodScheduleInfo();
        }

        private void comboBoxEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Plus:
                    // A new schedule starts with a fresh Guid and an empty name; the empty name
                    // makes the dialog show its new-schedule title.
                    var scheduleInfo = new PeriodScheduleInfo(Guid.NewGuid(), string.Empty);
                    AddOrEditDiscountPeriod(scheduleInfo);
                    break;

                case ButtonPredefines.Ellipsis:
                    var currentSchedule = EditValue;
                    if (currentSchedule == null) return;

                    // The stored copy is compared with the selected value. If they differ, editing
                    // goes ahead only when the user answers Yes to the warning.
                    var dpFromDb =
                        EntityManager.INSTANCE.Get<DiscountPeriod>(currentSchedule.Id.GetValueOrDefault());
                    if (!dpFromDb.ExtractPeriodScheduleInfo().Equals(currentSchedule) &&
                        DialogResult.Yes != GuiUtil.ShowWarningMessage(
                                                this,
                                                String.Format(Resources.EditorScheduleChangedWarning, currentSchedule.Name),
                                                false))
                        return;
                    AddOrEditDiscountPeriod(currentSchedule);
                    break;

                case ButtonPredefines.Delete:
                    // Clearing the value raises EditValueChanged, which then disables the Ellipsis
                    // and Delete buttons.
                    EditValue = null;
                    break;
                case ButtonPredefines.Combo: break;
            }
        }

        private void comboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Ellipsis and Delete are enabled only while a schedule is selected.
            var hasValue = EditValue != null;
            SetButtonState(ButtonPredefines.Ellipsis, hasValue);
            SetButtonState(ButtonPredefines.Delete, hasValue);
            RaiseEditValueChanged(e);
        }

        private void comboBoxEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            RaiseEditValueChanging(e);
        }

        private void comboBoxEdit_PropertiesChanged(object sender, EventArgs e)
        {
            // Delete is hidden only when AllowNullInput is explicitly False; Default and True keep
            // it visible. Because this runs on PropertiesChanged, setting AllowNullInput updates
            // the button at once.
            var allowNull = AllowNullInput != DefaultBoolean.False;
            SetButtonVisibility(ButtonPredefines.Delete, allowNull);
        }

        private void OnDiscountPeriodUpdated(DiscountPeriod sender, EntityEventType e)
        {
            // Any DiscountPeriod event reloads the whole list, whatever the period or event type.
            UpdateItems();
        }

        #endregion ScheduleCrap

        #endregion Private methods
    }
}
