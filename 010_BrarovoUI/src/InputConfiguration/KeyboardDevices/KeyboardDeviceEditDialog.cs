using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.Input.Processors.Services.Keyboard;
using Brarovo.UI.Common.Controls.ComboBox;
using Brarovo.UI.Properties;

namespace Brarovo.UI.InputConfiguration.KeyboardDevices
{
    /// <summary>
    /// Adds or edits a keyboard-wedge reader. The device is the one that types into the dialog:
    /// a key press from a known reader fills the device field.
    /// </summary>
    public class KeyboardDeviceEditDialog : XtraForm
    {
        private readonly IKeyboardInputService keyboardInputService;

        private TextEdit txtName;
        private ComboBoxEdit cbType;
        private TextEdit txtDevice;
        private ComboBoxEdit cbSetupMethod;
        private TextEdit txtRegex;
        private TextEdit txtMask;
        private TextEdit txtPrefix;
        private TextEdit txtSuffix;
        private TextEdit txtLatency;
        private DXValidationProvider dxValidationProvider;

        public KeyboardDeviceEditDialog(IKeyboardInputService keyboardInputService)
            : this(keyboardInputService, new KeyboardDeviceModel { Id = Guid.NewGuid() })
        {
        }

        public KeyboardDeviceEditDialog(IKeyboardInputService keyboardInputService, KeyboardDeviceModel keyboardDeviceModel)
        {
            InitializeComponent();

            if (VsHelper.IsDesigntime)
            {
                return;
            }

            this.keyboardInputService = keyboardInputService;
            KeyboardDeviceModel = keyboardDeviceModel;
            PopulateControls();
            RefreshFormData();
            keyboardInputService.KeyPressed += Events_OnKeyPressed;
        }

        public KeyboardDeviceModel KeyboardDeviceModel { get; private set; }

        /// <summary>
        /// Copies the screen into the model; validation happens when the form closes.
        /// </summary>
        public void SaveModel()
        {
            KeyboardDeviceModel.Name = txtName.Text;
            KeyboardDeviceModel.DeviceType = cbType.GetComboEnumValue<KeyboardReaderDeviceType>();
            KeyboardDeviceModel.SetupMethod = cbSetupMethod.GetComboEnumValue<ReaderDeviceSetupMethod>();
            KeyboardDeviceModel.Regex = txtRegex.Text;
            KeyboardDeviceModel.Mask = txtMask.Text;
            KeyboardDeviceModel.Prefix = txtPrefix.Text;
            KeyboardDeviceModel.Suffix = txtSuffix.Text;
            KeyboardDeviceModel.Latency = (int)uint.Parse(txtLatency.Text);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            dxValidationProvider.SetValidationRule(txtName, new NotEmptyControlValidationRule());
            dxValidationProvider.SetValidationRule(txtDevice, new NotEmptyControlValidationRule());
            dxValidationProvider.SetValidationRule(txtLatency, new UnsignedIntControlValidationRule());
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                e.Cancel = !dxValidationProvider.Validate();
            }
            base.OnFormClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            if (keyboardInputService != null)
            {
                keyboardInputService.KeyPressed -= Events_OnKeyPressed;
            }
            base.OnClosed(e);
        }

        private void PopulateControls()
        {
            cbType.FillWithEnumValues<KeyboardReaderDeviceType>(value =>
                value == KeyboardReaderDeviceType.Barcode ? CommonBackOfficeResources.ReaderDeviceTypeBarcode
                : value == KeyboardReaderDeviceType.Keyboard ? CommonBackOfficeResources.ReaderDeviceTypeKeyboard
                : CommonBackOfficeResources.ReaderDeviceTypeMagnetCard);
            cbSetupMethod.FillWithEnumValues<ReaderDeviceSetupMethod>(value =>
                value == ReaderDeviceSetupMethod.Mask ? CommonBackOfficeResources.ReaderDeviceSetupMethodMask
                : value == ReaderDeviceSetupMethod.PrefixSuffix ? CommonBackOfficeResources.ReaderDeviceSetupMethodPrefixSuffix
                : CommonBackOfficeResources.ReaderDeviceSetupMethodRegex);
        }

        private void RefreshFormData()
        {
            txtName.Text = KeyboardDeviceModel.Name;
            cbType.SetComboEnumValue(KeyboardDeviceModel.DeviceType);
            cbSetupMethod.SetComboEnumValue(KeyboardDeviceModel.SetupMethod);
            txtDevice.Text = KeyboardDeviceModel.ApplicationDevice?.DeviceName ?? string.Empty;
            txtRegex.Text = KeyboardDeviceModel.Regex;
            txtMask.Text = KeyboardDeviceModel.Mask;
            txtPrefix.Text = KeyboardDeviceModel.Prefix;
            txtSuffix.Text = KeyboardDeviceModel.Suffix;
            txtLatency.Text = KeyboardDeviceModel.Latency.ToString();
        }

        private void Events_OnKeyPressed(object sender, EventArgs<IRawInputItem> args)
        {
            IRawInputItem rawInputItem = args.Value;
            if (rawInputItem.ReaderDevice == null)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => Events_OnKeyPressed(sender, args)));
                return;
            }
            KeyboardDeviceModel.ApplicationDevice = new ApplicationReaderDevice(rawInputItem.ReaderDevice.DeviceId, rawInputItem.ReaderDevice.DeviceName);
            txtDevice.Text = KeyboardDeviceModel.ApplicationDevice.DeviceName;
        }

        private void InitializeComponent()
        {
            txtName = new TextEdit();
            cbType = new ComboBoxEdit();
            txtDevice = new TextEdit();
            cbSetupMethod = new ComboBoxEdit();
            txtRegex = new TextEdit();
            txtMask = new TextEdit();
            txtPrefix = new TextEdit();
            txtSuffix = new TextEdit();
            txtLatency = new TextEdit();
            dxValidationProvider = new DXValidationProvider();
            txtDevice.Properties.ReadOnly = true;
            cbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cbSetupMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            SuspendLayout();
            int top = 12;
            AddRow("Название", txtName, ref top);
            AddRow("Тип", cbType, ref top);
            AddRow("Устройство", txtDevice, ref top);
            AddRow("Способ настройки", cbSetupMethod, ref top);
            AddRow("Регулярное выражение", txtRegex, ref top);
            AddRow("Маска", txtMask, ref top);
            AddRow("Префикс", txtPrefix, ref top);
            AddRow("Суффикс", txtSuffix, ref top);
            AddRow("Задержка, мс", txtLatency, ref top);

            var btnOk = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(176, top + 8), Size = new Size(90, 23) };
            var btnCancel = new SimpleButton { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(272, top + 8), Size = new Size(90, 23) };
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            ClientSize = new Size(374, top + 43);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "KeyboardDeviceEditDialog";
            ResumeLayout(false);
        }

        private void AddRow(string caption, Control editor, ref int top)
        {
            var label = new LabelControl { Text = caption, Location = new Point(12, top + 3) };
            editor.Location = new Point(150, top);
            editor.Size = new Size(212, 20);
            Controls.Add(label);
            Controls.Add(editor);
            top += 26;
        }
    }
}
