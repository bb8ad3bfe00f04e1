/*
 * A dialog that creates or edits an events journal preset: its name and default flag, plus, if the
 * user asks, the page's event filter, grid filters and a time period. The caller passes a page,
 * which may be null, and calls one LoadData overload; Preset holds the result after OK. A static
 * table maps each supported time filter to a combo item and a DatePeriod, and both the dialog and
 * GetDatePeriod read it. OK validates the input, copies the chosen parts into the preset and saves
 * it through the events service.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Common.Extensions;
using Brarovo.Common.Properties;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
	public class PresetEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One combo box entry: pairs a time filter with its DatePeriod, and the combo shows it
        /// through ToString.
        /// </summary>
        internal class TimeFilterWrapper
        {
            private readonly string customName;

            public TimeFilterWrapper(DatePeriod datePeriod, string customName = null)
            {
                DatePeriod = datePeriod;
                // With no custom caption, the entry shows the period's own text.
                this.customName = customName ?? datePeriod.ToString();
            }

            /// <summary>
            /// Set once by the static constructor to the dictionary key that owns this wrapper, so
            /// a selected combo item can be turned back into a filter.
            /// </summary>
            public EventsJournalPresetTimeFilter Filter { get; set; }

            public DatePeriod DatePeriod { get; private set; }

            public override string ToString()
            {
                return customName;
            }
        }

        private EventsJournalPreset preset;

        private IEventsJournalPagePreset page;

        /// <summary>
        /// Static and shared by every editor; only these filters can be picked, loaded or turned
        /// into a DatePeriod.
        /// </summary>
        private static Dictionary<EventsJournalPresetTimeFilter, TimeFilterWrapper> supportedPeriods = 
            new Dictionary<EventsJournalPresetTimeFilter, TimeFilterWrapper>();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.SimpleButton sbOk;
        private DevExpress.XtraEditors.LabelControl labelLogin;
        private CheckBox checkBoxDefault;
        private CheckBox checkBoxFilters;
        private CheckBox checkBoxDate;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxPeriod;
        private GroupBox groupBoxTime;
        private CheckBox checkBoxEvents;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private BrarovoTextEdit textTime;
        private BrarovoTextEdit textBoxName;

        /// <summary>
        /// Wrappers are built first and then given their keys, so each wrapper's Filter matches its
        /// entry. OFFSET_MINUTES is the one entry with a custom caption, and it maps to
        /// DatePeriod.CUSTOM.
        /// </summary>
        static PresetEditor()
        {
            supportedPeriods.Add(EventsJournalPresetTimeFilter.CURRENT_DAY, new TimeFilterWrapper(DatePeriod.CurrentDay));
            supportedPeriods.Add(EventsJournalPresetTimeFilter.CURRENT_MONTH, new TimeFilterWrapper(DatePeriod.CURRENT_MONTH));
            supportedPeriods.Add(EventsJournalPresetTimeFilter.CURRENT_YEAR, new TimeFilterWrapper(DatePeriod.CURRENT_YEAR));
            supportedPeriods.Add(EventsJournalPresetTimeFilter.LAST_DAY, new TimeFilterWrapper(DatePeriod.LastDay));
            supportedPeriods.Add(EventsJournalPresetTimeFilter.LAST_WEEK, new TimeFilterWrapper(DatePeriod.LAST_WEEK));
            supportedPeriods.Add(EventsJournalPresetTimeFilter.LAST_MONTH, new TimeFilterWrapper(DatePeriod.LAST_MONTH));
            supportedPeriods.Add(EventsJournalPresetTimeFilter.OFFSET_MINUTES, new TimeFilterWrapper(DatePeriod.CUSTOM, Resources.PresetEditorMinutesBeforeCurrentTime));

            foreach (var item in supportedPeriods)
            {
                item.Value.Filter = item.Key;
            }
        }

        /// <summary>
        /// When page is null, events and filters are never copied from it. The handler is attached
        /// after the default CURRENT_DAY selection, so that assignment does not run it.
        /// </summary>
        public PresetEditor(IEventsJournalPagePreset page)
        {
            InitializeComponent();
            this.page = page;

            comboBoxPeriod.Properties.Items.AddRange(supportedPeriods.Values);
            comboBoxPeriod.EditValue = supportedPeriods[EventsJournalPresetTimeFilter.CURRENT_DAY];

            comboBoxPeriod.SelectedValueChanged += comboBoxPeriod_SelectedValueChanged;
        }

        /// <summary>
        /// Edit mode. The filters box is ticked whenever the preset has filters. A null or
        /// unsupported PeriodFilter leaves the combo on CURRENT_DAY and the date box as the
        /// designer left it.
        /// </summary>
        public void LoadData(EventsJournalPreset preset)
        {
            this.preset = preset;
            Text = Resources.EditPresetCaption;
            textBoxName.Text = preset.NameLocal;
            checkBoxDefault.Checked = preset.System;
            checkBoxEvents.Checked = preset.IsEventsSavingEnabled;
            checkBoxFilters.Checked = preset.Filters != null;

            TimeFilterWrapper periodWrapper;
            if (preset.PeriodFilter != null && supportedPeriods.TryGetValue(preset.PeriodFilter, out periodWrapper))
            {
                comboBoxPeriod.EditValue = periodWrapper;
                checkBoxDate.Checked = true;
                if (preset.PeriodFilter.Offest)
                {
                    textTime.Enabled = true;
                    // The stored offset is shown only for offset filters.
                    textTime.Text = preset.PeriodFilterOffset.GetValueOrFakeDefault().ToString();
                }
            }
        }

        /// <summary>
        /// New-preset mode: preset stays null until CheckPreset creates it. The default box starts
        /// ticked only when there are no non-deleted presets, so the first preset becomes the
        /// default.
        /// </summary>
        public void LoadData(string name)
        {
            textBoxName.Text = name;
            Text = Resources.NewPresetNameCaption;
            checkBoxDefault.Checked = EntityManager.INSTANCE.GetAllNotDeleted<EventsJournalPreset>().Count == 0;
        }

        /// <summary>
        /// Null for a new preset until OK has run CheckPreset.
        /// </summary>
        public EventsJournalPreset Preset
        {
            get
            {
                return preset;
            }
        }

        /// <summary>
        /// The system preset cannot lose its default flag here. A new preset gets a fresh Guid.
        /// Name and flag are written before the name check, so a rejected name still leaves them on
        /// the preset, and a later OK reuses the same object and Guid.
        /// </summary>
        private bool CheckPreset()
        {
            if (preset != null && preset.System && !checkBoxDefault.Checked)
            {
                GuiUtil.ShowInfoMessage(this, Resources.NotFoundDefaultPreset);
                checkBoxDefault.Focus();
                return false;
            }

            if (preset == null)
            {
                preset = new EventsJournalPreset(
                    Guid.NewGuid(),
                    new LocalizableValue(textBoxName.Text),
                    checkBoxDefault.Checked);
            }

            preset.Name = new LocalizableValue(textBoxName.Text);
            preset.System = checkBoxDefault.Checked;

            // Whitespace-only names are rejected, e.g. "   " trims to "".
            if (String.IsNullOrEmpty(preset.NameLocal.Trim()))
            {
                GuiUtil.ShowInfoMessage(this, Resources.PresetEditorEmptyName);
                textBoxName.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Order matters: validation creates the preset that the later steps fill in. The dialog
        /// closes with OK only when the service call reports success.
        /// </summary>
        private void sbOk_Click(object sender, EventArgs e)
        {
            if (!CheckPreset())
            {
                return;
            }

            if (checkBoxEvents.Checked && page != null)
            {
                preset.Events = page.GetCurrentEventFilter();
                preset.EventSeverity = page.GetCurrentEventSeverity();
            }
            else
            {
                preset.Events = null;
                preset.EventSeverity = null;
            }

            if (checkBoxFilters.Checked && page != null)
            {
                preset.Filters = page.GetCurrentFilters();
            }
            else
            {
                preset.Filters = null;
            }

            // If the box is ticked but nothing is selected, the old PeriodFilter stays. The offset
            // is written only for offset filters; otherwise the previous PeriodFilterOffset is
            // kept.
            if (checkBoxDate.Checked)
            {
                var periodWrapper = comboBoxPeriod.EditValue as TimeFilterWrapper;
                if (periodWrapper != null)
                {
                    preset.PeriodFilter = periodWrapper.Filter;
                    if (preset.PeriodFilter.Offest)
                    {
                        preset.PeriodFilterOffset = Convert.ToInt32(textTime.Text);
                    }
                }
            }
            else
            {
                preset.PeriodFilter = null;
                preset.PeriodFilterOffset = null;
            }

            // The service takes a list, so the single preset is wrapped in a one-element list.
            var presets = new List<ByValue<EventsJournalPreset>>();
            presets.Add(new ByValue<EventsJournalPreset>(preset));

            var call = ServiceClientFactory.EventsService.UpdateEventsJournalPresets(presets);
            if (new AsyncCallHelper(this).Call(call))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void checkBoxDate_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxTime.Enabled = checkBoxDate.Checked;
        }

        private void comboBoxPeriod_SelectedValueChanged(object sender, EventArgs e)
        {
            var periodWrapper = comboBoxPeriod.EditValue as TimeFilterWrapper;
            // For example, choosing the OFFSET_MINUTES entry enables the time field; CURRENT_DAY
            // disables it.
            textTime.Enabled = periodWrapper != null && periodWrapper.Filter.Offest;
        }

        /// <summary>
        /// Returns null when there is no filter or the filter is not in the table; OFFSET_MINUTES
        /// gives DatePeriod.CUSTOM.
        /// </summary>
        public static DatePeriod GetDatePeriod(EventsJournalPreset preset)
        {
            if (preset.PeriodFilter == null)
            {
                return null;
            }

            if (supportedPeriods.ContainsKey(preset.PeriodFilter))
            {
                return supportedPeriods[preset.PeriodFilter].DatePeriod;
            }

            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Cancel closes the form through its DialogResult, checkBoxEvents starts
        /// ticked, and textTime accepts only non-negative integers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PresetEditor));
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelLogin = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxDefault = new System.Windows.Forms.CheckBox();
            this.checkBoxFilters = new System.Windows.Forms.CheckBox();
            this.checkBoxDate = new System.Windows.Forms.CheckBox();
            this.checkBoxEvents = new System.Windows.Forms.CheckBox();
            this.comboBoxPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupBoxTime = new System.Windows.Forms.GroupBox();
            this.textTime = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxName = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPeriod.Properties)).BeginInit();
            this.groupBoxTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbCancel
            // 
            resources.ApplyResources(this.sbCancel, "sbCancel");
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Name = "sbCancel";
            // 
            // sbOk
            // 
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.Name = "sbOk";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // labelLogin
            // 
            resources.ApplyResources(this.labelLogin, "labelLogin");
            this.labelLogin.Name = "labelLogin";
            // 
            // checkBoxDefault
            // 
            resources.ApplyResources(this.checkBoxDefault, "checkBoxDefault");
            this.checkBoxDefault.Name = "checkBoxDefault";
            this.checkBoxDefault.UseVisualStyleBackColor = true;
            // 
            // checkBoxFilters
            // 
            resources.ApplyResources(this.checkBoxFilters, "checkBoxFilters");
            this.checkBoxFilters.Name = "checkBoxFilters";
            this.checkBoxFilters.UseVisualStyleBackColor = true;
            // 
            // checkBoxDate
            // 
            resources.ApplyResources(this.checkBoxDate, "checkBoxDate");
            this.checkBoxDate.Name = "checkBoxDate";
            this.checkBoxDate.UseVisualStyleBackColor = true;
            this.checkBoxDate.CheckedChanged += new System.EventHandler(this.checkBoxDate_CheckedChanged);
            // 
            // checkBoxEvents
            // 
            resources.ApplyResources(this.checkBoxEvents, "checkBoxEvents");
            this.checkBoxEvents.Checked = true;
            this.checkBoxEvents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEvents.Name = "checkBoxEvents";
            this.checkBoxEvents.UseVisualStyleBackColor = true;
            // 
            // comboBoxPeriod
            // 
            resources.ApplyResources(this.comboBoxPeriod, "comboBoxPeriod");
            this.comboBoxPeriod.Name = "comboBoxPeriod";
            this.comboBoxPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPeriod.Properties.Buttons"))))});
            this.comboBoxPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // groupBoxTime
            // 
            this.groupBoxTime.Controls.Add(this.textTime);
            this.groupBoxTime.Controls.Add(this.labelControl1);
            this.groupBoxTime.Controls.Add(this.comboBoxPeriod);
            resources.ApplyResources(this.groupBoxTime, "groupBoxTime");
            this.groupBoxTime.Name = "groupBoxTime";
            this.groupBoxTime.TabStop = false;
            // 
            // textTime
            // 
            this.textTime.AllowNegativNumber = false;
            this.textTime.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textTime.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
            resources.ApplyResources(this.textTime, "textTime");
            this.textTime.EnterMoveNextControl = true;
            this.textTime.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textTime.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textTime.Name = "textTime";
            this.textTime.Properties.AllowNegativNumber = false;
            this.textTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textTime.Properties.Appearance.Options.UseBackColor = true;
            this.textTime.Properties.ClearValueOnProprtiesChange = false;
            this.textTime.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Integer;
            this.textTime.Properties.ErrorCaption = resources.GetString("textTime.Properties.ErrorCaption");
            this.textTime.Properties.ErrorMessage = resources.GetString("textTime.Properties.ErrorMessage");
            this.textTime.Properties.Mask.EditMask = resources.GetString("textTime.Properties.Mask.EditMask");
            this.textTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textTime.Properties.Mask.MaskType")));
            this.textTime.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textTime.Properties.MaxLength = 100;
            this.textTime.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textTime.Properties.SelectAllOnEnter = true;
            this.textTime.SelectAllOnEnter = true;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textBoxName
            // 
            this.textBoxName.AllowNegativNumber = true;
            this.textBoxName.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textBoxName.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            resources.ApplyResources(this.textBoxName, "textBoxName");
            this.textBoxName.EnterMoveNextControl = true;
            this.textBoxName.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textBoxName.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Properties.AllowNegativNumber = true;
            this.textBoxName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textBoxName.Properties.Appearance.Options.UseBackColor = true;
            this.textBoxName.Properties.ClearValueOnProprtiesChange = false;
            this.textBoxName.Properties.DataType = Brarovo.Framework.UI.Common.DataType.Text;
            this.textBoxName.Properties.ErrorCaption = resources.GetString("textBoxName.Properties.ErrorCaption");
            this.textBoxName.Properties.ErrorMessage = resources.GetString("textBoxName.Properties.ErrorMessage");
            this.textBoxName.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textBoxName.Properties.Mask.AutoComplete")));
            this.textBoxName.Properties.MaxDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.textBoxName.Properties.MaxLength = 100;
            this.textBoxName.Properties.MinDecimalValue = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.textBoxName.Properties.SelectAllOnEnter = true;
            this.textBoxName.SelectAllOnEnter = true;
            // 
            // PresetEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.groupBoxTime);
            this.Controls.Add(this.checkBoxEvents);
            this.Controls.Add(this.checkBoxDate);
            this.Controls.Add(this.checkBoxFilters);
            this.Controls.Add(this.checkBoxDefault);
            this.Controls.Add(this.labelLogin);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbOk);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PresetEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPeriod.Properties)).EndInit();
            this.groupBoxTime.ResumeLayout(false);
            this.groupBoxTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
