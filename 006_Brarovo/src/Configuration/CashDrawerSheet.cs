/*
 * Lets the user pick a cash drawer for a device from the list an agent reports, and keeps the
 * device's driver settings in step with that choice. The constructor fills the sheet from the
 * settings through a CashDrawerSheetVisitor while GUI events are muted, then reloads the list and
 * validates. Each later change of the combo box or of the out-of-process box runs ValidateName.
 * ValidateName writes the sheet back into the settings only when a name is chosen, then
 * revalidates.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Common.Extensions;
using Brarovo.Data;

namespace Brarovo.Configuration
{
    public partial class CashDrawerSheet : ValidatedControl
    {
        private const string REGISTRY_PATH = @"SOFTWARE\OLEforRetail\ServiceOPOS\CashDrawers";

        #region Fields

        /// <summary>
        /// Заглушаем изменения при имортировании во время построения диалога начальных значений
        /// </summary>
        private readonly bool ignoreGuiChanges = true;

        internal CashDrawerDevice device;
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string portType;
        public string PortType
        {
            get { return portType; }
            set { portType = value; }
        }

        /// <summary>
        /// Set only by ValidateName and read by Valid; true only when name is neither null nor
        /// empty.
        /// </summary>
        private bool nameValid = false;
        /// <summary>
        /// Reads and writes the check box directly, so this flag has no backing field of its own.
        /// </summary>
        public bool OutOfProc
        {
            get { return checkOutOfProc.Checked; }
            set { checkOutOfProc.Checked = value; }
        }

        private readonly DeviceSettings settings;

        #endregion

        public CashDrawerSheet(CashDrawerDevice device, DeviceSettings settings)
        {
            try
            {
                InitializeComponent();
                Dock = DockStyle.Fill;

                this.device = device;
                this.settings = settings;

                visitor = new CashDrawerSheetVisitor(this);
                // The visitor's Store override copies OutOfProc, Name and PortType from the driver
                // settings into this sheet.
                settings.Store(visitor);
            }
            finally
            {
                ignoreGuiChanges = false;
            }

            // Runs after the mute is lifted, so selecting an item raises
            // comboBoxNames_EditValueChanged, which updates name and validates. With no stored
            // name and a non-empty list, the first sorted entry becomes the name.
            RefreshCashDrawers();

            // Needed when no selection event fired, such as with an empty list, so that Valid
            // reflects the loaded name.
            ValidateName();
        }

        private void buttonRefreshCashDrawers_Click(object sender, EventArgs e)
        {
            RefreshCashDrawers();
        }

        private void ValidateName()
        {
            nameValid = !string.IsNullOrEmpty(name);
            if (nameValid)
            {
                // The visitor's Load override copies the sheet's three values back into the driver
                // settings; with no name nothing is written.
                settings.Load(visitor);
            }

            Validate();
            return;
        }

        /// <summary>
        /// Also sets validInfo to the localized invalid-name message whenever it returns false.
        /// </summary>
        public override bool Valid
        {
            get
            {
                if (!nameValid)
                {
                    validInfo = Properties.Resources.CashDrawerSheetInvalidNameForCashDrawer;
                }

                return nameValid;
            }
        }

        private void RefreshCashDrawers()
        {
            // Items are rebuilt on every call; a failed query leaves the box empty.
            comboBoxNames.Properties.Items.Clear();
            comboBoxNames.Properties.Items.AddRange(GetRegisteredCashDrawers());

            // A known name is reselected; otherwise the first entry (items are sorted) is chosen,
            // or nothing when the list is empty.
            if (!String.IsNullOrEmpty(name))
                comboBoxNames.SelectedItem = name;
            else if (comboBoxNames.Properties.Items.Count > 0)
                comboBoxNames.SelectedIndex = 0;
            else
                comboBoxNames.SelectedIndex = -1;
        }

        /// <summary>
        /// Asks the agent service to run a device-list task of type CashDrawer and waits for the
        /// answer synchronously. Any exception, a failed result or a result that is not an
        /// OposDeviceList yields an empty list, so callers never see an error.
        /// </summary>
        private List<string> GetRegisteredCashDrawers()
        {
            var drawers = new List<string>();
            try
            {
                var task = new GetOposDeviceListTask();
                task.Type = "CashDrawer";

                var command = ServiceClientFactory.AgentService.ExecuteDeviceTask(device.AgentId.GetValueOrFakeDefault(), task);
                var result = command.CallSync();

                if (result.Success && result is OposDeviceList)
                {
                    foreach (var drawer in ((OposDeviceList)result).OposDevices)
                    {
                        drawers.Add(drawer);
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }

            return drawers;
        }

        private void comboBoxNames_EditValueChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges)
                return;

            // An EditValue that is not a string gives a null name, which ValidateName treats as
            // invalid.
            name = comboBoxNames.EditValue as string;
            ValidateName();
        }

        private void checkOutOfProc_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges)
                return;

            // Writes the whole sheet back, not only the out-of-process flag, when the name is valid.
            ValidateName();
        }

    }
}
