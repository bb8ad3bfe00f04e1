/*
 * Lets the user choose how addresses are shown and searched, through a new-format switch, a
 * live-search switch and a choice of address show type, with the options limited by which licence
 * modules are present. The constructor builds the list of allowed types from the licences and
 * loads the corporation's saved settings into the controls. Each control change runs
 * UpdateSettings, which copies the control values into the private model, reapplies the dependent
 * enabling and then raises EditValueChanged. UpdateModel pushes a model into the controls, and
 * ToAddressShowTypeSettings converts the stored model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.UI.Common.Controls.ComboBox;

namespace Brarovo.Configuration.Restaurant {
    /// <summary>
    /// Контрол для выбора стиля адреса
    /// </summary>
    public class AddressStyleCtrl : XtraUserControl {
        /// <summary>
        /// When set by ThisRmsIsInChain, UpdateSettings stops reading the controls and returns the
        /// stored model unchanged.
        /// </summary>
        private bool thisRmsIsInChain;
        /// <summary>
        /// Allowed show types. LEGACY is always first, followed by each licensed type in the order
        /// CITY, INTERNATIONAL, NOPOSTCODE. It stays null at design time.
        /// </summary>
        private readonly List<AddressShowType> valuesToSelect;

        private IContainer components;
        private GroupControl groupControl1;
        private CheckEdit checkUseNewFormat;
        private CheckEdit checkUseLiveSearch;
        private BrarovoComboBox comboAddressSearchType;
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Произойдет при изменении одного из контролов
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Предоставляется ли модуль Адрес по городу
        /// </summary>
        private static bool UseAddressCity => LicenseServiceInstance.Instance.IsModulePresent(21071702);
        /// <summary>
        /// Предоставляется ли модуль международный адрес
        /// </summary>
        private static bool UseAddressInternational => LicenseServiceInstance.Instance.IsModulePresent(21045802);
        /// <summary>
        /// Предоставляется ли модуль международный адрес (Без почтового индекса)
        /// </summary>
        private static bool UseAddressIntNoPostCode => LicenseServiceInstance.Instance.IsModulePresent(21045902);

        private static bool UseAddressLookupDadata => LicenseServiceInstance.Instance.IsModulePresent(21047601);
        private static bool UseAddressUkGetaddress => LicenseServiceInstance.Instance.IsModulePresent(21047701);
        /// <summary>
        /// Legacy means none of the three address-format modules is licensed, so only LEGACY can be
        /// chosen.
        /// </summary>
        private static bool IsAddressSystemLegacy => !UseAddressCity && !UseAddressInternational && !UseAddressIntNoPostCode;
        /// <summary>
        /// Live search needs at least one lookup module. Without one, the box stays disabled and
        /// the stored flag stays false.
        /// </summary>
        private static bool CanUseLiveSearch => UseAddressLookupDadata || UseAddressUkGetaddress;

        /// <summary>
        /// Private copy of the settings that UpdateSettings and UpdateModel write and the public
        /// members return. It starts as legacy with both switches off.
        /// </summary>
        private AddressShowTypeSettingsModel AddressShowTypeSettings { get; } = new AddressShowTypeSettingsModel
        {
            UseLiveSearch = false,
            UseNewFormat = false,
            AddressShowType = AddressShowType.LEGACY
        };

        public AddressStyleCtrl() {
            InitializeComponent();
            // At design time the licences and company setup are not read, so valuesToSelect stays
            // null and no handlers are attached.
            if (VsHelper.IsDesigntime)
                return;
            // Starts with every control off and the combo hidden, and the legacy branch below
            // keeps it that way.
            checkUseNewFormat.Enabled = checkUseLiveSearch.Enabled = checkUseNewFormat.Checked = checkUseLiveSearch.Checked = comboAddressSearchType.Visible = false;
            valuesToSelect = new List<AddressShowType> { AddressShowType.LEGACY };
            // In legacy mode no handlers are attached here, so control changes raise no event
            // until UpdateSettings first runs and subscribes them.
            if (IsAddressSystemLegacy) {
                checkUseNewFormat.Checked = false;
                checkUseLiveSearch.Checked = false;
                comboAddressSearchType.Source = valuesToSelect;
                comboAddressSearchType.SelectedItem = valuesToSelect.First();
                return;
            }
            checkUseNewFormat.Enabled = true;
            checkUseNewFormat.Checked = Brarovo.Common.CompanySetup.Corporation.AddressShowTypeSettings.UseNewFormat;
            checkUseLiveSearch.Enabled = CanUseLiveSearch;
            checkUseLiveSearch.Checked = CanUseLiveSearch && Brarovo.Common.CompanySetup.Corporation.AddressShowTypeSettings.UseLiveSearch;
            if (UseAddressCity)
                valuesToSelect.Add(AddressShowType.CITY);
            if (UseAddressInternational)
                valuesToSelect.Add(AddressShowType.INTERNATIONAL);
            if (UseAddressIntNoPostCode)
                valuesToSelect.Add(AddressShowType.NOPOSTCODE);
            comboAddressSearchType.Source = valuesToSelect;
            comboAddressSearchType.EditValue = Brarovo.Common.CompanySetup.Corporation.AddressShowTypeSettings.AddressShowType;
            // The combo is shown only when there is more than one non-legacy type. For example,
            // licensing only the city module gives [LEGACY, CITY] with count 2, so the combo is
            // hidden and a saved LEGACY is replaced by CITY. Licensing city plus international
            // gives count 3 and a visible combo.
            if (valuesToSelect.Count > 2) {
                comboAddressSearchType.Visible = true;
            } else {

                comboAddressSearchType.Visible = false;
                if (Brarovo.Common.CompanySetup.Corporation.AddressShowTypeSettings.AddressShowType == AddressShowType.LEGACY)
                    comboAddressSearchType.EditValue = valuesToSelect.First(x => x != AddressShowType.LEGACY);

            }
            // Applied before subscribing, so these adjustments do not fire EditValueChanged during
            // construction.
            ChangeControlsAfterModelUpdate();
            SubscribeToEvents();
        }

        /// <summary>
        /// Модель настроек вида и типа адреса,
        /// обновляется при каждом изменении полей, аналогично UpdateSettings
        /// </summary>
        [Browsable(false)]
        public AddressShowTypeSettingsModel AddressShowTypeSettingsModel {
            get {
                // Reading this property is not passive. It reads the controls into the model again
                // and re-attaches the handlers, just as UpdateSettings does.
                return UpdateSettings();
            }
        }

        /// <summary>
        /// Keeps the dependent controls consistent. Without the new format, live search is cleared
        /// and the type combo is locked to LEGACY. With it, the combo is enabled and live search
        /// follows the licence.
        /// </summary>
        private void ChangeControlsAfterModelUpdate() {
            if (!checkUseNewFormat.Checked) {
                checkUseLiveSearch.Enabled = false;
                checkUseLiveSearch.Checked = false;
                comboAddressSearchType.Enabled = false;
                comboAddressSearchType.EditValue = AddressShowType.LEGACY;
                return;
            }

            comboAddressSearchType.Enabled = true;
            checkUseLiveSearch.Enabled = CanUseLiveSearch;
        }

        private void RaiseEditValueChangedEvent() {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void SubscribeToEvents() {
            checkUseNewFormat.CheckedChanged += newFormatSettings_ValueChanged;
            checkUseLiveSearch.CheckedChanged += newFormatSettings_ValueChanged;
            comboAddressSearchType.SelectedValueChanged += newFormatSettings_ValueChanged;
        }

        public void UnsubscribeFromEvents(object sender, EventArgs e) {
            checkUseNewFormat.CheckedChanged -= newFormatSettings_ValueChanged;
            checkUseLiveSearch.CheckedChanged -= newFormatSettings_ValueChanged;
            comboAddressSearchType.SelectedValueChanged -= newFormatSettings_ValueChanged;
        }

        /// <summary>
        /// Обновить моделью
        /// </summary>
        public void UpdateModel(AddressShowTypeSettingsModel model) {
            // Stores the model first and then sets the controls. While handlers are attached, a
            // control that changes here can trigger newFormatSettings_ValueChanged, which
            // overwrites the model from the controls and raises EditValueChanged.
            AddressShowTypeSettings.UseNewFormat = model.UseNewFormat;
            AddressShowTypeSettings.UseLiveSearch = model.UseLiveSearch;
            AddressShowTypeSettings.AddressShowType = model.AddressShowType;
            checkUseNewFormat.Checked = model.UseNewFormat;
            checkUseLiveSearch.Checked = model.UseLiveSearch;
            comboAddressSearchType.EditValue = model.AddressShowType;
        }

        public void ThisRmsIsInChain() {
            thisRmsIsInChain = true;
        }

        /// <summary>
        /// Обновить модель по значениям контролов
        /// </summary>
        public AddressShowTypeSettingsModel UpdateSettings() {
            if (VsHelper.IsDesigntime)
                return null;

            if (thisRmsIsInChain)
                return AddressShowTypeSettings;

            UnsubscribeFromEvents(null, null);//убираем обработчики событий, чтобы не вызывался эвент ввода модели
            AddressShowTypeSettings.UseNewFormat = checkUseNewFormat.Checked;
            // A checked box counts only when a lookup module is licensed.
            AddressShowTypeSettings.UseLiveSearch = CanUseLiveSearch && checkUseLiveSearch.Checked;
            // With exactly one non-legacy type the combo is hidden, so the value is taken from the
            // list rather than from the combo.
            if (checkUseNewFormat.Checked && valuesToSelect.Count == 2) {
                AddressShowTypeSettings.AddressShowType = valuesToSelect.First(x => x != AddressShowType.LEGACY);
            } else {
                AddressShowTypeSettings.AddressShowType = (AddressShowType)comboAddressSearchType.EditValue;
            }
            // Runs while the handlers are detached, so its own changes to the controls do not call
            // back into this method.
            ChangeControlsAfterModelUpdate();
            SubscribeToEvents();
            return AddressShowTypeSettings;
        }

        /// <summary>
        /// Получить данные из модели
        /// </summary>
        public AddressShowTypeSettings ToAddressShowTypeSettings() {
            // Uses the stored model without reading the controls, so the result reflects the last
            // UpdateSettings or UpdateModel call.
            return new AddressShowTypeSettings(AddressShowTypeSettings.UseNewFormat, AddressShowTypeSettings.AddressShowType, AddressShowTypeSettings.UseLiveSearch);
        }

        private void newFormatSettings_ValueChanged(object sender, EventArgs e) {
            UpdateSettings();
            RaiseEditValueChangedEvent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout comes from resources. The table stacks the new-format box, the live-search box
        /// and the type combo in rows 0, 1 and 2, and the combo hides its text editor so a value
        /// can only be picked from the list.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(AddressStyleCtrl));
            groupControl1 = new GroupControl();
            checkUseLiveSearch = new CheckEdit();
            checkUseNewFormat = new CheckEdit();
            tableLayoutPanel1 = new TableLayoutPanel();
            comboAddressSearchType = new BrarovoComboBox();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)checkUseLiveSearch.Properties).BeginInit();
            ((ISupportInitialize)checkUseNewFormat.Properties).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)comboAddressSearchType.Properties).BeginInit();
            SuspendLayout();
            //
            // groupControl1
            //
            groupControl1.Controls.Add(tableLayoutPanel1);
            resources.ApplyResources(groupControl1, "groupControl1");
            groupControl1.Name = "groupControl1";
            //
            // checkUseLiveSearch
            //
            resources.ApplyResources(checkUseLiveSearch, "checkUseLiveSearch");
            checkUseLiveSearch.Name = "checkUseLiveSearch";
            checkUseLiveSearch.Properties.Caption = resources.GetString("checkUseLiveSearch.Properties.Caption");
            //
            // checkUseNewFormat
            //
            resources.ApplyResources(checkUseNewFormat, "checkUseNewFormat");
            checkUseNewFormat.Name = "checkUseNewFormat";
            checkUseNewFormat.Properties.Caption = resources.GetString("checkUseNewFormat.Properties.Caption");
            //
            // tableLayoutPanel1
            //
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(comboAddressSearchType, 0, 2);
            tableLayoutPanel1.Controls.Add(checkUseLiveSearch, 0, 1);
            tableLayoutPanel1.Controls.Add(checkUseNewFormat, 0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // comboAddressSearchType
            //
            resources.ApplyResources(comboAddressSearchType, "comboAddressSearchType");
            comboAddressSearchType.Name = "comboAddressSearchType";
            comboAddressSearchType.Properties.Buttons.AddRange(new[] {
                new EditorButton((ButtonPredefines)resources.GetObject("comboAddressSearchType.Properties.Buttons"))
            });
            comboAddressSearchType.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            comboAddressSearchType.Source = null;
            //
            // AddressStyleCtrl
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupControl1);
            Name = "AddressStyleCtrl";
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)checkUseLiveSearch.Properties).EndInit();
            ((ISupportInitialize)checkUseNewFormat.Properties).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)comboAddressSearchType.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
