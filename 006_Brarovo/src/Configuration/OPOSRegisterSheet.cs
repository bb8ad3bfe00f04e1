/*
 * Edits the OPOS fiscal-printer settings of one cash register device inside a validated
 * configuration control. The constructor has the nested visitor's Store copy the device and driver
 * values into the sheet's fields and check boxes, then pushes those fields into the editors. Later
 * edits update the fields and call settings.Load with the same visitor, whose Load writes the
 * fields back to the CashRegister and the driver settings, followed by Validate. The read-only
 * ignoreGuiChanges flag holds event handlers back until the constructor has finished setting up
 * the editors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;

using log4net;

using Brarovo.Common.Extensions;
using Brarovo.Common.UI.Controls;
using Brarovo.Configuration.Properties;
using Brarovo.Data;

namespace Brarovo.Configuration
{
    // ReSharper disable once InconsistentNaming
    public partial class OPOSRegisterSheet : ValidatedControl
    {
        /// <summary>
        /// Default range for the cash number, used by the three-argument constructor.
        /// </summary>
        private const int MIN_CASH_NUMBER = 0;
        private const int MAX_CASH_NUMBER = 9999999;

        private static readonly ILog LOG = LogManager.GetLogger(typeof(OPOSRegisterSheet));

        /// <summary>
        /// Internal so that the visitor can read the device and cast it to CashRegister.
        /// </summary>
        internal AgentDevice device;
        private readonly DeviceSettings settings;        

        private string registerName = string.Empty;
        private bool printerNameValid;
        /// <summary>
        /// Stays true while the constructor fills the editors, so the change events raised then
        /// neither write settings nor revalidate. It is read-only, so once the constructor clears
        /// it, it stays false.
        /// </summary>
        private readonly bool ignoreGuiChanges = true;
        // ReSharper disable once NotAccessedField.Local
        private Guid agentId;

        /// <summary>
        /// Field mirrors of the editor values. The visitor reads and writes these, not the
        /// controls, except for the check boxes it touches directly.
        /// </summary>
        private int cashNumber = 1;
        private bool cashValid = true;
        private readonly int minCashNumber;
        private readonly int maxCashNumber;

        private int charCount;

        /// <summary>
        /// Used at start and whenever the code-page editor is cleared.
        /// </summary>
        internal const string DefaultCodePage = "cp866";
        private string codePage = DefaultCodePage;

        private bool printOrderNumber;

        public OPOSRegisterSheet(AgentDevice device, Guid agentId, DeviceSettings settings)
            : this(device, agentId, settings, MIN_CASH_NUMBER, MAX_CASH_NUMBER)
        {
        }

        /// <summary>
        /// The order of steps matters: the editors must exist before Store fills the fields, and
        /// the fields must be filled before they are copied into the editors. The printer list is
        /// loaded and both validations run only after the finally block, so their change events are
        /// handled.
        /// </summary>
        public OPOSRegisterSheet(AgentDevice device, Guid agentId, DeviceSettings settings, int minCashNumber, int maxCashNumber)
        {
            try
            {
                this.agentId = agentId;
                Dock = DockStyle.Fill;

                InitializeComponent();

                this.device = device;
                this.settings = settings;
                
                // The same visitor instance goes to both Store and Load, so reads and writes pass
                // through one object bound to this sheet.
                visitor = new OPOSRegisterSheetVisitor(this);
                settings.Store(visitor);

                editCodePage.EditValue = codePage;

                spinCharCount.Value = charCount;

                spinCashNumber.Value = cashNumber;
                // A chained assignment sets the spin editor limit and the read-only field in one
                // step. The field is what ValidateCashNumber passes on as the range.
                spinCashNumber.Properties.MinValue = this.minCashNumber = minCashNumber;
                spinCashNumber.Properties.MaxValue = this.maxCashNumber = maxCashNumber;

                // Unlike the editor events, this handler is hooked in code and is not gated by
                // ignoreGuiChanges.
                cashDrawerChoosingControl.CashDrawerChanged += cashDrawerChoosingControl_CashDrawerChanged;
                cashDrawerChoosingControl.SetData((CashRegister)device);

                checkPrintOrderNumber.Checked = printOrderNumber;
            }
            finally
            {
                // Runs even if setup throws, so handlers are never left disabled.
                ignoreGuiChanges = false;
            }

            RefreshPrinterNames();
            ValidatePrinterName();
            ValidateCashNumber();
        }

        /// <summary>
        /// Never returns null: a null from the combo box's EditValue reads as an empty string.
        /// </summary>
        public string RegisterName
        {
            get { return registerName ?? string.Empty; }
            set { registerName = value; }
        }

        public string CodePage
        {
            get { return codePage; }
            set { codePage = value; }
        }

        public int CharCount
        {
            get { return charCount; }
            set { charCount = value; }
        }

        public int CashNumber
        {
            get { return cashNumber; }
            set { cashNumber = value; }
        }

        public List<CashDrawerHolder> CashDrawers
        {
            get { return cashDrawerChoosingControl.CashDrawerHolders; }
            set { cashDrawerChoosingControl.CashDrawerHolders = value; }
        }
        
        public bool PrintOrderNumber
        {
            get { return printOrderNumber; }
            set { printOrderNumber = value; }
        }

        /// <summary>
        /// Reads the spin value as an int and passes it to ValidateInt with the stored range.
        /// ValidateInt sets cashNumber and cashValid through out parameters and is given a callback
        /// that writes the settings back.
        /// </summary>
        private void ValidateCashNumber()
        {
            var cashNumber = Convert.ToInt32(spinCashNumber.Value);
            ValidateInt(cashNumber,
                        out this.cashNumber, out cashValid,
                        minCashNumber, maxCashNumber,
                        () => settings.Load(visitor));
        }

        /// <summary>
        /// An empty register name marks the sheet invalid and skips writing settings, but the sheet
        /// is still revalidated.
        /// </summary>
        private void ValidatePrinterName()
        {
            printerNameValid = !string.IsNullOrEmpty(registerName);

            if (printerNameValid)
                settings.Load(visitor);

            Validate();
        }

        /// <summary>
        /// Rebuilds the printer list synchronously from the agent service. Names are added only
        /// when the call succeeds and returns an OposDeviceList. Other results leave the list
        /// empty.
        /// </summary>
        private void RefreshPrinterNames()
        {
            comboBoxNames.Properties.Items.Clear();
            try
            {
                var task = new GetOposDeviceListTask { Type = "FiscalPrinter" };
                var postResult = ServiceClientFactory.AgentService.ExecuteDeviceTask(device.AgentId.GetValueOrFakeDefault(), task).CallSync();
                if (postResult.Success && postResult is OposDeviceList)
                    foreach (var deviceName in (postResult as OposDeviceList).OposDevices)
                        comboBoxNames.Properties.Items.Add(deviceName);
            }
            catch (ArgumentException e)
            {
                // These three exception kinds are logged and swallowed, so the selection step
                // below still runs. Any other exception reaches the caller.
                LOG.Warn(e.Message);
            }
            catch (ObjectDisposedException e)
            {
                LOG.Warn(e.Message);
            }
            catch (System.Security.SecurityException e)
            {
                LOG.Warn(e.Message);
            }

            // Changing the selection raises comboBoxNames_EditValueChanged, which updates
            // registerName and, outside construction, revalidates the printer name.
            if(RegisterName.Length > 0)
                comboBoxNames.SelectedItem = RegisterName;
            else
                comboBoxNames.SelectedIndex = 0;
        }

        public override bool Valid
        {
            get
            {
            	var dev = (device as CashRegister);
            	var usedNumbersMap = SharedProperties.INSTANCE.UsedCashRegisterNumbersMap;
            	// Counts how many registers in the shared map use this cash number. For example,
            	// with the map {A:5, B:7} and this sheet's device A: number 5 gives one match,
            	// which is A itself, so it passes; number 7 gives one match, which belongs to B,
            	// so it conflicts.
            	var numNumbers = usedNumbersMap.Values.Count(number => number == cashNumber);
                if (!printerNameValid)
                    validInfo = Resources.OPOSRegisterSheetRegisterNameNotSpecified;
                else if (!cashValid)
                    validInfo = Resources.FRSheetCashNumberInvalid;
                else if (0 < numNumbers && (!usedNumbersMap.ContainsKey(dev) ||
                         usedNumbersMap[dev] != cashNumber || 1 < numNumbers))
                    validInfo = Resources.CashServerSheetCashNumberAlreadyUses;
                else if (!cashDrawerChoosingControl.IsValid)
                    validInfo = cashDrawerChoosingControl.InvalidInfo;

                // Must match the message chain above. An invalid cash number also makes the sheet
                // invalid here.
                return printerNameValid && cashValid && cashDrawerChoosingControl.IsValid && (numNumbers == 0 ||
                    (usedNumbersMap.ContainsKey(dev) && usedNumbersMap[dev] == cashNumber && numNumbers <= 1));
            }
        }

        private void buttonRefreshPrinters_Click(object sender, EventArgs e)
        {
            RefreshPrinterNames();
        }

        private void comboBoxNames_EditValueChanged(object sender, EventArgs e)
        {
            // The field is recorded even during construction; only validation is held back.
            registerName = comboBoxNames.EditValue as string;
            
            if (!ignoreGuiChanges)
                ValidatePrinterName();
        }

        private void editCodePage_EditValueChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges)
                return;

            codePage = (string)editCodePage.EditValue;

            // An empty editor falls back to the default code page and does not keep an empty
            // value.
            if (string.IsNullOrEmpty(codePage))
                codePage = DefaultCodePage;

            settings.Load(visitor);
            Validate();
        }

        private void spinCashNumber_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int number;

            // Rejects a new value that does not parse as an int or lies outside the editor's
            // current MinValue..MaxValue, so the previous value stays in place.
            e.Cancel = !int.TryParse(e.NewValue.ToString(), out number)
                       || number < spinCashNumber.Properties.MinValue
                       || number > spinCashNumber.Properties.MaxValue;
        }

        private void spinCashNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (!ignoreGuiChanges)
                ValidateCashNumber();
        }

        private void cashDrawerChoosingControl_CashDrawerChanged()
        {
            if (cashDrawerChoosingControl.IsValid)
                settings.Load(visitor);

            Validate();
        }

        private void checkFullCheque_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges)
                return;
            
            settings.Load(visitor);
            Validate();
        }

        private void checkNDS_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges)
                return;
            
            settings.Load(visitor);
            Validate();
        }

        private void spinCharCount_EditValueChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges)
                return;
            // The designer limits this editor to 19..100, and the cast drops the decimal type.
            charCount = (int) spinCharCount.Value;
            settings.Load(visitor);
            Validate();
        }

        private void checkPrintOrderNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges)
                return;
            PrintOrderNumber = checkPrintOrderNumber.Checked;
            settings.Load(visitor);
            Validate();
        }
    }

    /// <summary>
    /// Moves values between the sheet and the device and driver settings. Store fills the sheet and
    /// Load writes back.
    /// </summary>
    class OPOSRegisterSheetVisitor : DeviceSettingsVisitor
    {
        private readonly OPOSRegisterSheet sheet;

        public OPOSRegisterSheetVisitor(OPOSRegisterSheet sheet)
        {
            this.sheet = sheet;
        }

        public override void Store(OPOSRegisterDriverSettings s)
        {
            sheet.RegisterName = s.RegisterName;

            var cashRegister = sheet.device as CashRegister;
            // A stored CharCount of -1 means the driver's own ICharCount value is used. For
            // example, if the register holds -1 and the driver reports 42, the sheet shows 42, and
            // Load then saves 42.
            sheet.CharCount = cashRegister.CharCount == -1 ? (((ICharCount)sheet.device.Driver).CharCount) : cashRegister.CharCount;

            sheet.checkFullCheque.Checked = cashRegister.FullCheque;
            sheet.CashNumber = cashRegister.Number;
            sheet.PrintOrderNumber = cashRegister.PrintOrderNumber;
            sheet.checkPrintOrderNumber.Checked = cashRegister.PrintOrderNumber;
            sheet.checkNDS.Checked = (sheet.device as CashRegister).PrintNds;
            sheet.checkNDS.Visible = true;
            // Hands the register's own list to the cash-drawer control.
            sheet.CashDrawers = cashRegister.CashDrawers;
            sheet.checkPrintOrderNumber.Visible = true;
        }

        public override void Load(OPOSRegisterDriverSettings s)
        {
            s.RegisterName = sheet.RegisterName;

            var cashRegister = sheet.device as CashRegister;
            cashRegister.CharCount = sheet.CharCount;
            cashRegister.FullCheque = sheet.checkFullCheque.Checked;
            cashRegister.PrintNds = sheet.checkNDS.Checked;

            cashRegister.Number = sheet.CashNumber;
            // The holders are copied before Clear. If the control still holds the list that Store
            // handed it, clearing first would also empty the source, and AddRange would then add
            // nothing.
            var tempList = new List<CashDrawerHolder>(sheet.CashDrawers);
            cashRegister.CashDrawers.Clear();
            cashRegister.CashDrawers.AddRange(tempList);
            // Both payment ids are written as these fixed values on every Load, whatever the user
            // has entered.
            s.CardPaymentId = "1";
            s.CashPaymentId = "0";
            cashRegister.PrintOrderNumber = sheet.PrintOrderNumber;
        }
    }
}
