/*
 * Edits the settings of a single device in a tabbed panel. The cash-register tab shows the
 * register's number, print options and cash drawers, the scales tab shows the terminal, and
 * printers get neither tab. The constructor calls StoreSettings to copy device values into the
 * controls. LoadSettings copies the control values back onto the device, and the change handlers
 * call it after loading finishes. Valid and ValidateAll check a register's number against every
 * used register number.
 */
using System.Linq;
using DevExpress.XtraTab;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Attributes.DependencyInjection;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.Configuration
{
    public sealed partial class NullDeviceSheet : ValidatedControl
    {
        #region Fields
        private int cashNumber = 1;
        private bool cashValid = true;
        /// <summary>
        /// Set only at the end of the constructor, so the change events raised while the controls
        /// are first filled do not write half-loaded values back to the device.
        /// </summary>
        private readonly bool isLoadingFinished = false;
        private readonly AgentDevice device;
        private readonly PreviousDeviceSettings previousDeviceSettings;
        #endregion

        #region Constructor
        
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="device">Устройство.</param>
        public NullDeviceSheet(AgentDevice device, PreviousDeviceSettings previousDeviceSettings)
        {
            InitializeComponent();

            // In the designer there is no device to show, so only the layout is built.
            if (VsHelper.IsDesigntime) 
            {
                return;
            }

            this.device = device;
            this.previousDeviceSettings = previousDeviceSettings;
            StoreSettings();

            var cashRegister = device as CashRegister;
            if (cashRegister != null)
            {
                InitializeCashRegister(cashRegister);
            }
            else if (device is ScaleDevice)
            {
                InitializeScaleDevice();
            }
            else if (device is PrinterDevice)
            {
                InitializePrinterDevice();
            }
            else
            {
                // Only cash registers, scales and printers can be shown; any other device type
                // fails construction.
                throw new System.NotSupportedException();
            }
            
            this.isLoadingFinished = true;
        }

        #endregion

        public override bool Valid
        {
            get
            {
                // Recomputed on every read and cached in validInfo; a null message means valid.
                validInfo = ValidateAll();
                return validInfo == null;
            }
        }

        public System.Collections.Generic.List<CashDrawerHolder> CashDrawers
        {
            get => cashDrawerChoosingControl.CashDrawerHolders;
            set => cashDrawerChoosingControl.CashDrawerHolders = value;
        }

        public int CashNumber
        {
            get => cashNumber;
            set => cashNumber = value;
        }

        public Brarovo.Data.Terminal Terminal { get; set; }

        public override string ValidateBeforSave()
        {
            // Copies the current control values onto the device so that base validation sees what
            // the user entered.
            LoadSettings();
            return base.ValidateBeforSave();
        }

        public void StoreSettings()
        {
            CashRegister cashRegister = device as CashRegister;
            if (cashRegister != null)
            {
                StoreCashRegister(cashRegister);
            }
            ScaleDevice scaleDevice = device as ScaleDevice;
            if (scaleDevice != null)
            {
                Terminal = scaleDevice.Terminal;
            }
        }

        public void LoadSettings()
        {
            CashRegister cashRegister = device as CashRegister;
            if (cashRegister != null)
            {
                LoadCashRegister(cashRegister);
            }
            ScaleDevice scaleDevice = device as ScaleDevice;
            if (scaleDevice != null)
            {
                scaleDevice.Terminal = Terminal;
            }
        }

        private void InitializeCashRegister(CashRegister cashRegister)
        {
            xtraTabPageCashRegister.PageVisible = true;
            xtraTabPageScales.PageVisible = false;
            // A number from the previous settings takes precedence; the register's own number is
            // used only when none is given.
            cashNumber = previousDeviceSettings?.CashNumber ?? cashRegister.Number;
            spinCashNumber.Value = cashNumber;
            cashDrawerChoosingControl.CashDrawerChanged += cashDrawerChoosingControl_CashDrawerChanged;
            cashDrawerChoosingControl.SetData(cashRegister);
        }

        private void InitializeScaleDevice()
        {
            xtraTabPageCashRegister.PageVisible = false;
            xtraTabPageScales.PageVisible = true;

            rcTerminal.Properties.DataModel = new TerminalCompletionModel();
            // The soft filter accepts only registered terminals.
            rcTerminal.Properties.DataModel.SoftFilters.Add(new UI.Common.Controls.Completion.CompletionDataFilter(
                data => string.Empty,
                term => ((Terminal)term).IsRegistered));
            // Terminal already holds the scale's terminal, set by StoreSettings before this method
            // is called.
            rcTerminal.EditValue = Terminal;
        }

        private void InitializePrinterDevice()
        {
            xtraTabPageCashRegister.PageVisible = false;
            xtraTabPageScales.PageVisible = false;
        }

        private string ValidateAll()
        {
            string validationMessage = null;
            CashRegister device = this.device as CashRegister;
            if (device != null)
            {
                var allUsed = SharedProperties.INSTANCE.UsedCashRegisterNumbersMap;
                // A non-empty DeviceId means this device is a copy, so the lookup switches to the
                // original register with that Id; Single throws if there is not exactly one match.
                if (!(previousDeviceSettings is null) && (previousDeviceSettings.DeviceId != System.Guid.Empty))
                {
                    // dealing with the copy
                    // therefore, we have to fetch the actual original
                    device = allUsed.Keys.Single(cr => cr.Id == previousDeviceSettings.DeviceId);
                }
                int namesakesCount = allUsed.Count(x => x.Value == cashNumber);
                // For example, with used numbers {A:1, B:2} and this device A, entering 1 gives
                // one namesake, which is A itself, so the result is false; entering 2 gives one
                // namesake, B, and A's own number differs, so the result is true.
                bool somebodyUses = namesakesCount > 0 && (!allUsed.ContainsKey(device) || allUsed[device] != cashNumber || namesakesCount > 1);

                // The checks run in order and each later failure overwrites the earlier message,
                // so a cash-drawer error wins over a duplicate number, which wins over an invalid
                // number.
                if (!cashValid)
                {
                    validationMessage = Properties.Resources.FRSheetCashNumberInvalid;
                }
                if (somebodyUses)
                {
                    validationMessage = Properties.Resources.CashServerSheetCashNumberAlreadyUses;
                }
                if (!cashDrawerChoosingControl.IsValid)
                {
                    validationMessage = cashDrawerChoosingControl.InvalidInfo;
                }
            }

            return validationMessage;
        }

        private void ValidateCashNumber()
        {
            // Writes the spinner value into cashNumber and sets cashValid against the spinner's
            // range, passing LoadSettings as the callback.
            ValidateInt((int)spinCashNumber.Value, out cashNumber, out cashValid, (int)spinCashNumber.Properties.MinValue, (int)spinCashNumber.Properties.MaxValue, LoadSettings);
        }
        
        private void StoreCashRegister(CashRegister cr)
        {
            if (cr == null) throw new System.ArgumentNullException("cr");

            // Copies register values into the controls; this is the device-to-controls direction
            // despite the method name.
            checkFullCheque.Checked = cr.FullCheque;
            checkNDS.Checked = cr.PrintNds;
            checkCashDrawer.Checked = cr.CheckCashDrawer;
            CashNumber = cr.Number;
            CashDrawers = cr.CashDrawers;
        }

        private void LoadCashRegister(CashRegister cr)
        {
            if (cr == null) throw new System.ArgumentNullException("cr");

            cr.FullCheque = checkFullCheque.Checked;
            cr.PrintNds = checkNDS.Checked;
            cr.Number = CashNumber;
            // The drawer list on the register is emptied and refilled from the control's list
            // rather than replaced.
            cr.CashDrawers.Clear();
            cr.CashDrawers.AddRange(CashDrawers);
            cr.CheckCashDrawer = checkCashDrawer.Checked;
        }

        void cashDrawerChoosingControl_CashDrawerChanged()
        {
            // Drawer choices reach the device only when the control reports them valid, but the
            // panel is revalidated either way.
            if (cashDrawerChoosingControl.IsValid)
            {
                LoadSettings();
            }
            Validate();
        }

        /// <summary>
        /// Shared by the full-cheque, VAT and cash-drawer check boxes.
        /// </summary>
        private void check_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!isLoadingFinished) return;
            LoadSettings();
            Validate();
        }

        private void spinCashNumber_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            int temp;
            // Rejects any value that does not parse as an integer or falls outside the spinner's
            // range, which the designer caps at 9999999; for example, "12.5" fails int.TryParse,
            // so the edit is cancelled.
            e.Cancel = !int.TryParse(e.NewValue.ToString(), out temp) || temp < spinCashNumber.Properties.MinValue || temp > spinCashNumber.Properties.MaxValue;
        }

        private void spinCashNumber_EditValueChanged(object sender, System.EventArgs e)
        {
            if (!isLoadingFinished) return;
            ValidateCashNumber();
        }

        private void rcTerminal_EditValueChanged(object sender, System.EventArgs e)
        {
            if (!isLoadingFinished) return;
            // Assumes the completion editor holds a Terminal, or null.
            Terminal = (Terminal)rcTerminal.EditValue;
            LoadSettings();
            Validate();
        }
    }
}
