/*
 * Dialog for creating or editing a POS reader device, bound to a PosDeviceModel that callers read
 * back after SaveModel. Choosing a device type refills the device list with system devices of the
 * matching local kind, and the chosen entry becomes the model's ApplicationDevice. Closing with OK
 * runs the not-empty rules on the name and device fields and keeps the dialog open if either
 * fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

using Brarovo.Common;
using Brarovo.Input.Processors;
using Brarovo.Input.Processors.Services.Pos;
using Brarovo.UI.Common.Controls.ComboBox;

namespace Brarovo.UI.InputConfiguration.PosDevices
{
    public partial class PosDeviceEditDialog : XtraForm
    {
        public PosDeviceEditDialog()
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime)
            {
                return;
            }

            // A new model gets a fresh Id here, which ReaderDevicesService uses to tell a new
            // device from one already stored.
            PosDeviceModel = new PosDeviceModel
            {
                Id = Guid.NewGuid()
            };

            PopulateControls();
        }

        public PosDeviceEditDialog(PosDeviceModel posDeviceModel)
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime)
            {
                return;
            }

            PosDeviceModel = posDeviceModel;
            // Must run before RefreshFormData: populating selects the first type, whose change
            // handler builds the device list that RefreshFormData then searches for the stored
            // device.
            PopulateControls();

            RefreshFormData();
        }

        public PosDeviceModel PosDeviceModel { get; private set; }

        /// <summary>
        /// Copies the controls into the model; a device field holding anything other than an
        /// ApplicationReaderDevice leaves ApplicationDevice null.
        /// </summary>
        public void SaveModel()
        {
            PosDeviceModel.Name = txtName.Text;
            PosDeviceModel.DeviceType = cbType.GetComboEnumValue<PosReaderDeviceType>();
            PosDeviceModel.ApplicationDevice = cbDevice.EditValue as ApplicationReaderDevice;
        }

        /// <summary>
        /// The base OnLoad is called first, so Load event handlers run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            dxValidationProvider.SetValidationRule(txtName,
                new NotEmptyControlValidationRule());
            dxValidationProvider.SetValidationRule(cbDevice,
                new NotEmptyControlValidationRule());
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // Only OK is validated, so Cancel closes without checks; setting Cancel keeps the
                // form open for correction.
                e.Cancel = !dxValidationProvider.Validate();
            }
            base.OnFormClosing(e);
        }

        private static System.Collections.Generic.IEnumerable<ApplicationReaderDevice> PosToApplicationDevice(System.Collections.Generic.IEnumerable<ISystemPosDevice> posDevices)
        {
            return posDevices.Select(posDevice => new ApplicationReaderDevice(posDevice.ServiceObjectName, posDevice.Description));
        }

        private void PopulateControls()
        {
            cbType.FillWithEnumValues<PosReaderDeviceType>(
                value => PosDeviceModel.ReaderDeviceTypeNames[value]);
            cbType.SelectedIndex = 0;
        }

        private void FillDeviceList(PosReaderDeviceType posDeviceType)
        {
            // Barcode maps to scanners and every other type to magnetic card readers; each system
            // device becomes an entry whose id is its service object name and whose name is its
            // description.
            var comboBoxItems = PosToApplicationDevice(
            SystemPosDevice.EnumerateDevices(posDeviceType == PosReaderDeviceType.Barcode
                                                ? LocalDeviceType.Scanner
                                                : LocalDeviceType.MagCardReader))
                .Select(x => new ImageComboBoxItem(x)).ToArray();
            cbDevice.Properties.Items.Clear();
            cbDevice.Properties.Items.AddRange(comboBoxItems);

            cbDevice.EditValue = PosDeviceModel.ApplicationDevice;
            cbDevice.Refresh();
        }

        private void RefreshFormData()
        {
            txtName.Text = PosDeviceModel.Name;
            cbType.SetComboEnumValue(PosDeviceModel.DeviceType);

            if (PosDeviceModel.ApplicationDevice != null)
            {
                // Items are rebuilt as new objects, so the match is by DeviceId rather than by
                // reference; no match clears the selection, and two matches make SingleOrDefault
                // throw.
                cbDevice.EditValue = cbDevice.Properties.Items.SingleOrDefault(
                    x => (x.Value as ApplicationReaderDevice)?.DeviceId == PosDeviceModel.ApplicationDevice.DeviceId)?.Value;
            }
        }

        private void CbType_SelectedValueChanged(object sender, EventArgs e)
        {
            var posDeviceType = cbType.GetComboEnumValue<PosReaderDeviceType>();
            FillDeviceList(posDeviceType);
        }
    }
}
