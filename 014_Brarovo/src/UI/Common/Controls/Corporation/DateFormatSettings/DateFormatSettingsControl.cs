/*
 * An editor for the first day of the week and the minimum number of days in the first week, bound
 * to a DateFormatSettingsModel. Assigning the model pushes its values into the combo box and spin
 * edit under the suppressor, so those writes are not reported. User edits raise EditValueChanged.
 * Reading the model first copies the editor values back into it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

using Brarovo.Common;
using Brarovo.Data;

namespace Brarovo.UI.Common.Controls.Corporation.DateFormatSettings
{
    public class DateFormatSettingsControl: XtraUserControl
    {
        private DateFormatSettingsModel dataModel;
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Exec marks the suppressor while it runs, and ControlEditValueChanged checks Suppress so
        /// that changes made by LoadData are dropped.
        /// </summary>
        private readonly EventSuppressor suppressor = new EventSuppressor();

        private IContainer components = null;
        private GroupControl groupControl;
        private ComboBoxEdit comboBoxEditFirstDayOfWeek;
        private SpinEdit spinEditMinDaysInFirstWeek;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelMinDaysInFirstWeek;
        private LabelControl labelFirstDayOfWeek;

        public DateFormatSettingsControl()
        {
            InitializeComponent();

            // At design time, the company flag and the weekday list are not touched.
            if (VsHelper.IsDesigntime)
            {
                return;
            }
            groupControl.Enabled             = CompanySetup.IsChainOrStandaloneRms;
            comboBoxEditFirstDayOfWeek.Properties.Items.AddRange(WeekDays.VALUES);
        }

        public DateFormatSettingsModel DateFormatSettingsModel
        {
            get
            {
                // A model must have been assigned first, because UpdateSettings writes into
                // dataModel and fails while it is null.
                UpdateSettings();
                return dataModel;
            }
            set
            {
                if (value == null)
                {
                    // A null value is ignored, which keeps the previously assigned model and the
                    // current editor values.
                    return;
                }
                dataModel = value;
                LoadData();
            }
        }

        private WeekDays FirstDayOfWeek
        {
            get
            {
                // Returns null when no item is selected or when the item is not a WeekDays.
                return comboBoxEditFirstDayOfWeek.SelectedItem as WeekDays;
            }
            set
            {
                suppressor.Exec(() => comboBoxEditFirstDayOfWeek.SelectedItem = value);
            }
        }

        [Browsable(false)]
        private int MinDaysInFirstWeek
        {
            get
            {
                // InitializeComponent limits the spin edit to whole numbers from 1 to 7, so the
                // cast keeps the value unchanged.
                return (int)spinEditMinDaysInFirstWeek.Value;
            }
            set
            {
                suppressor.Exec(() => spinEditMinDaysInFirstWeek.Value = value);
            }
        }

        public void UpdateSettings()
        {
            dataModel.FirstDayOfWeek = FirstDayOfWeek;
            dataModel.MinimalDaysInFirstWeek = MinDaysInFirstWeek;
        }

        private void LoadData()
        {
            FirstDayOfWeek = dataModel.FirstDayOfWeek;
            MinDaysInFirstWeek = dataModel.MinimalDaysInFirstWeek;
        }

        private void ControlEditValueChanged( object sender, EventArgs e )
        {
            if( !suppressor.Suppress )
            {
                EditValueChanged?.Invoke(sender, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(DateFormatSettingsControl));
            groupControl = new GroupControl();
            tableLayoutPanel1 = new TableLayoutPanel();
            labelMinDaysInFirstWeek = new LabelControl();
            comboBoxEditFirstDayOfWeek = new ComboBoxEdit();
            spinEditMinDaysInFirstWeek = new SpinEdit();
            labelFirstDayOfWeek = new LabelControl();
            ((ISupportInitialize)groupControl).BeginInit();
            groupControl.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)comboBoxEditFirstDayOfWeek.Properties).BeginInit();
            ((ISupportInitialize)spinEditMinDaysInFirstWeek.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupControl
            // 
            groupControl.Controls.Add(tableLayoutPanel1);
            resources.ApplyResources(groupControl, "groupControl");
            groupControl.Name = "groupControl";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(labelMinDaysInFirstWeek, 0, 1);
            tableLayoutPanel1.Controls.Add(comboBoxEditFirstDayOfWeek, 1, 0);
            tableLayoutPanel1.Controls.Add(spinEditMinDaysInFirstWeek, 1, 1);
            tableLayoutPanel1.Controls.Add(labelFirstDayOfWeek, 0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelMinDaysInFirstWeek
            // 
            resources.ApplyResources(labelMinDaysInFirstWeek, "labelMinDaysInFirstWeek");
            labelMinDaysInFirstWeek.Name = "labelMinDaysInFirstWeek";
            // 
            // comboBoxEditFirstDayOfWeek
            // 
            resources.ApplyResources(comboBoxEditFirstDayOfWeek, "comboBoxEditFirstDayOfWeek");
            comboBoxEditFirstDayOfWeek.Name = "comboBoxEditFirstDayOfWeek";
            comboBoxEditFirstDayOfWeek.Properties.AllowNullInput = DefaultBoolean.False;
            comboBoxEditFirstDayOfWeek.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("comboBoxEditFirstDayOfWeek.Properties.Buttons"))
            });
            comboBoxEditFirstDayOfWeek.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            comboBoxEditFirstDayOfWeek.EditValueChanged += ControlEditValueChanged;
            // 
            // spinEditMinDaysInFirstWeek
            // 
            resources.ApplyResources(spinEditMinDaysInFirstWeek, "spinEditMinDaysInFirstWeek");
            spinEditMinDaysInFirstWeek.Name = "spinEditMinDaysInFirstWeek";
            spinEditMinDaysInFirstWeek.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton((ButtonPredefines)resources.GetObject("spinEditMinDaysInFirstWeek.Properties.Buttons"))
            });
            spinEditMinDaysInFirstWeek.Properties.IsFloatValue = false;
            spinEditMinDaysInFirstWeek.Properties.Mask.EditMask = resources.GetString("spinEditMinDaysInFirstWeek.Properties.Mask.EditMask");
            spinEditMinDaysInFirstWeek.Properties.MaxValue = new decimal(new int[] { 7, 0, 0, 0 });
            spinEditMinDaysInFirstWeek.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEditMinDaysInFirstWeek.EditValueChanged += ControlEditValueChanged;
            // 
            // labelFirstDayOfWeek
            // 
            resources.ApplyResources(labelFirstDayOfWeek, "labelFirstDayOfWeek");
            labelFirstDayOfWeek.Name = "labelFirstDayOfWeek";
            // 
            // DateFormatSettingsControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupControl);
            Name = "DateFormatSettingsControl";
            ((ISupportInitialize)groupControl).EndInit();
            groupControl.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)comboBoxEditFirstDayOfWeek.Properties).EndInit();
            ((ISupportInitialize)spinEditMinDaysInFirstWeek.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
