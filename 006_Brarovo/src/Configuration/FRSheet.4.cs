/*
 * Moves fiscal-register driver settings between per-driver settings objects and the controls of
 * the enclosing FRSheet, with one Store/Load pair per driver type; Mercury-130 has only Load here.
 * Store methods fill the sheet from a settings object: they call StoreBase on sheet.device, then
 * show, hide, lock and populate the controls that driver uses, and they finish with
 * ReadPreviousSettings. Load methods go the other way, copying control values back into the
 * settings object, and into sheet.device where the device keeps its own copy, and they always end
 * with LoadBase(sheet.device). Both directions share the sheet and its device, so a Load reads
 * whatever the matching Store put into the controls plus any later user edits.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common.Ui;
using Brarovo.Data;
using Brarovo.Configuration.Devices.DataSource;
using Brarovo.Configuration.Properties;
using Brarovo.Framework.Common;
using Brarovo.Framework.Windows.Forms;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.Configuration
{
    public sealed partial class FRSheet : ValidatedControl
    {
        /// <summary>
        /// Visitor handling device-specific settings saving and loading.
        /// </summary>
        private sealed partial class FRSheetVisitor : DeviceSettingsVisitor
        {
            #region Visitor implementations

            /// <summary>
            /// Read settings of Mercury-130 driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of Mercury-130 driver</param>
            public override void Load(Mercury130DriverSettings s)
            {
                // Copies the serial port, baud rate, access key, cash number and both cash drawer
                // ports straight from the sheet, with no check or conversion, before LoadBase is
                // applied to the device.
                s.PortNumber = this.sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                s.AccessKey = sheet.Password;
                s.CashNumber = sheet.CashNumber;
                s.CashDrawerCOMPort = sheet.CashDrawerCOMPort;
                s.CashDrawerCRPort = sheet.CashDrawerCRPort;
                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of Datecs driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of Datecs driver</param>
            public override void Store(DatecsDriverSettings s)
            {
                // The baud rate is written to the sheet directly and StoreBase receives only the
                // port number, unlike the drivers that pass port and baud together.
                sheet.BaudRate = s.BaudRate;
                StoreBase(sheet.device, s.PortNumber);
                sheet.checkNDS.Visible = true;
                // A device CharCount of -1 falls back to the driver's own CharCount. For example,
                // -1 with a driver width of 42 shows 42, while a stored 32 is shown as 32.
                // ShowCharCounts runs only after the value is in place.
                sheet.CharCount = sheet.device.CharCount == -1 ? sheet.device.Driver.CharCount : sheet.device.CharCount;
                ShowCharCounts();
                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of Datecs driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of Datecs driver</param>
            public override void Load(DatecsDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                // The width entered on the sheet is written to the device rather than to the
                // settings object.
                sheet.device.CharCount = sheet.CharCount;
                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of Atol driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of Atol driver</param>
            public override void Store(AtolDriverSettings s)
            {
                StoreBase(sheet.device, s.PortNumber, s.BaudRate);

                // The Ethernet choice is enabled so the radio group can hold either interface.
                sheet.EthernetItem.Enabled = true;

                var isCom = s.ConnectionInterface == ConnectionInterface.COM;
                var isEthernet = s.ConnectionInterface == ConnectionInterface.ETHERNET;
                // Any interface other than COM selects the Ethernet item in the radio group.
                // isEthernet is kept separately because it drives control visibility further down.
                sheet.radioConnectionInterface.EditValue = isCom ? sheet.SerialItem.Value : sheet.EthernetItem.Value;
                sheet.editHostAddress.Text = s.HostAddress;
                sheet.spinHostPortNumber.Value = s.HostPort;
                sheet.checkNDS.Visible = true;
                sheet.checkPrintFooter.Visible = true;
                sheet.checkPrintFooter.Checked = s.PrintFooter;
                sheet.checkCutNonFiscal.Visible = true;
                sheet.checkCutNonFiscal.Checked = s.CutNonFiscal;
                sheet.labelModel.Visible = true;
                sheet.comboModel.Visible = true;
                // The model list comes from the settings' AtolModels, and GetModelOrDefault
                // supplies the entry to preselect. With the text editor hidden, the combo can only
                // take list items.
                sheet.comboModel.Properties.DataModel = new SimpleCompletionDataModel(s.AtolModels);
                var theModel = s.GetModelOrDefault();
                sheet.comboModel.EditValue = theModel;
                sheet.comboModel.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                sheet.comboModel.Properties.HotTrackItems = true;
                // Uses the same -1 fallback as Datecs, but takes the width from the selected
                // model. For example, a device CharCount of -1 with a model width of 42 puts 42
                // into both sheet.CharCount and the spin editor.
                sheet.spinCharCount.Value = sheet.CharCount = (sheet.device.CharCount == -1 ? theModel.CharCount : sheet.device.CharCount);
                sheet.Password = s.AccessKey;
                sheet.editPassword.Visible = true;
                sheet.labelPassword.Visible = true;
                sheet.comboOfdVersion.Visible = true;
                sheet.labelOfdVersion.Visible = true;
                // The OFD version choices are limited to Version105OrLess, and a stored version
                // outside that set shows OfdVersionInfoNone.
                sheet.comboOfdVersion.Properties.DataModel =
                    new SimpleCompletionDataModel(OfdVersionDataSourceItem.Version105OrLess.ToList());
                sheet.comboOfdVersion.EditValue = OfdVersionDataSourceItem.Version105OrLess.GetOrDefault(s.OfdProtocolVersion,
                    OfdVersionDataSourceItem.OfdVersionInfoNone);
                // Shows only the port controls or the host controls, matching the chosen
                // interface. ReadPreviousSettings runs last, after every control has been filled.
                sheet.SetConnectionInterfaceControlsVisible(isCom, isEthernet);
                ReadPreviousSettings();
            }


            /// <summary>
            /// Read settings of Atol driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of Atol driver</param>
            public override void Load(AtolDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                // Only the Ethernet item's value maps to ETHERNET; any other selection, including
                // none, is saved as COM. Host address and port are saved whichever interface is
                // chosen.
                s.ConnectionInterface = sheet.radioConnectionInterface.EditValue == sheet.EthernetItem.Value
                    ? ConnectionInterface.ETHERNET
                    : ConnectionInterface.COM;
                s.HostAddress = sheet.editHostAddress.Text;
                s.HostPort = (int)sheet.spinHostPortNumber.Value;
                // If the combo holds no ModelInfo, model is null, and the fallback ModelId 52 and
                // width 48 are used in its place.
                var model = sheet.comboModel.EditValue as AtolDriverSettings.ModelInfo;
                // This comparison must run before UModel is overwritten below. When the chosen
                // model differs from the stored one, the width spin is reset to that model's
                // CharCount. For example, a stored UModel of 30 and a selected model with ModelId
                // 57 and CharCount 42 puts 42 in the spin editor. Keeping the same model leaves a
                // user-edited width alone.
                if (s.UModel != (model?.ModelId ?? 52))
                {
                    sheet.spinCharCount.Value = model?.CharCount ?? 48;
                }
                s.UModel = model?.ModelId ?? 52;
                // A blank or whitespace-only password turns the access key off and stores an empty
                // string, so whitespace is never saved as a key.
                s.UseAccessKey = !sheet.Password.IsNullOrWhiteSpace();
                s.AccessKey = s.UseAccessKey ? sheet.Password : String.Empty;
                s.PrintFooter = sheet.checkPrintFooter.Checked;
                s.CutNonFiscal = sheet.checkCutNonFiscal.Checked;
                // The OFD version is written to both the device and the settings object so the two
                // carry the same value.
                sheet.device.OfdProtocolVersion = sheet.OfdProtocolVersion;
                s.OfdProtocolVersion = sheet.OfdProtocolVersion;
                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of ICS driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of ICS driver</param>
            public override void Store(IcsDriverSettings s)
            {
                // Only the serial settings and a visible NDS check are shown for ICS.
                StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                sheet.checkNDS.Visible = true;
                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of ICS driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of ICS driver</param>
            public override void Load(IcsDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of IKS-SPS driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of IKS-SPS driver</param>
            public override void Store(IksSpsDriverSettings s)
            {
                StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                sheet.editPassword.Visible = true;
                sheet.labelPassword.Visible = true;
                // The NDS check is forced on and locked for this driver. Posnet, PosnetThermal,
                // AlposAf01 and OPOSRegister repeat the same three lines.
                sheet.checkNDS.Checked = true;
                sheet.checkNDS.Visible = true;
                sheet.checkNDS.Enabled = false;
                // The cashier PIN is shown through the password field as an invariant-culture
                // number, and Load parses it back from there.
                sheet.Password = s.CashierPin.ToString(CultureInfo.InvariantCulture);
                // Customer display settings are stored first, then the controls' enabled states
                // are updated from them, and visibility is set last. Posnet, BrioFisFm32 and
                // AlposAf01 use the same order.
                sheet.StoreCustomerDisplaySettings(s.CustomerDisplaySettings);
                sheet.UpdateCustomerDisplayControlsEnabled();
                sheet.SetCustomerDisplayControlsVisible();
                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of IKS-SPS driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of IKS-SPS driver</param>
            public override void Load(IksSpsDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                int pin;
                // If the password text is not an integer, for example "12a" or an empty field,
                // CashierPin keeps its earlier value instead of being reset.
                if (int.TryParse(sheet.Password, out pin))
                {
                    s.CashierPin = pin;
                }
                s.CustomerDisplaySettings = sheet.LoadCustomerDisplaySettings();
                // The device's UseCustomerDisplay flag mirrors the IsEnabled value of the settings
                // just read from the sheet.
                sheet.device.UseCustomerDisplay = s.CustomerDisplaySettings.IsEnabled;
                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of Posnet driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of Posnet driver</param>
            public override void Store(PosnetDriverSettings s)
            {
                StoreBase(sheet.device, s.PortNumber, s.BaudRate);

                // Connection handling follows the Atol pattern: Ethernet is enabled, and any
                // interface other than COM selects the Ethernet item.
                sheet.EthernetItem.Enabled = true;

                var isCom = s.ConnectionInterface == ConnectionInterface.COM;
                var isEthernet = s.ConnectionInterface == ConnectionInterface.ETHERNET;
                sheet.radioConnectionInterface.EditValue = isCom ? sheet.SerialItem.Value : sheet.EthernetItem.Value;
                sheet.editHostAddress.Text = s.HostAddress;
                sheet.spinHostPortNumber.Value = s.HostPort;
                sheet.labelCodepage.Visible = true;
                sheet.editCodepage.Visible = true;
                // An empty code page is shown as the numeric code page of Encoding.Default,
                // written with invariant culture, so the field never starts blank.
                sheet.editCodepage.Text = string.IsNullOrEmpty(s.CodePage) ? Encoding.Default.CodePage.ToString(CultureInfo.InvariantCulture) : s.CodePage;
                sheet.checkNDS.Checked = true;
                sheet.checkNDS.Visible = true;
                sheet.checkNDS.Enabled = false;
                // The width spin takes the device CharCount as is, without the -1 fallback used
                // for Datecs and Atol.
                sheet.spinCharCount.Value = sheet.device.CharCount;
                sheet.StoreCustomerDisplaySettings(s.CustomerDisplaySettings);
                sheet.UpdateCustomerDisplayControlsEnabled();
                sheet.SetCustomerDisplayControlsVisible();
                sheet.SetConnectionInterfaceControlsVisible(isCom, isEthernet);
                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of Posnet driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of Posnet driver</param>
            public override void Load(PosnetDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;

                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                // As with Atol, only the Ethernet item maps to ETHERNET, and host fields are saved
                // regardless of the interface.
                s.ConnectionInterface = sheet.radioConnectionInterface.EditValue == sheet.EthernetItem.Value
                    ? ConnectionInterface.ETHERNET
                    : ConnectionInterface.COM;
                s.HostAddress = sheet.editHostAddress.Text;
                s.HostPort = (int)sheet.spinHostPortNumber.Value;
                // The code page text is saved as typed, including the default number Store filled
                // in if the user left it unchanged.
                s.CodePage = sheet.editCodepage.Text;
                // The cash number is read back here even though Store does not set it for this
                // driver.
                s.CashNumber = sheet.CashNumber;
                s.CustomerDisplaySettings = sheet.LoadCustomerDisplaySettings();
                sheet.device.UseCustomerDisplay = s.CustomerDisplaySettings.IsEnabled;
                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of PosnetThermal driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of PosnetThermal driver</param>
            public override void Store(PosnetThermalDriverSettings s)
            {
                StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                // PosnetThermal gets only serial settings and the locked NDS check, with no code
                // page, interface or display controls.
                sheet.checkNDS.Checked = true;
                sheet.checkNDS.Visible = true;
                sheet.checkNDS.Enabled = false;
                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of PosnetThermal driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of PosnetThermal driver</param>
            public override void Load(PosnetThermalDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of Pirit driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of Pirit driver</param>
            public override void Store(PiritDriverSettings s)
            {
                StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                // For Pirit the NDS check is made visible but is neither checked nor disabled
                // here.
                sheet.checkNDS.Visible = true;
                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of Pirit driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of Pirit driver</param>
            public override void Load(PiritDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                LoadBase(sheet.device);
            }


            /// <summary>
            /// Write settings of PiritFn driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of PiritFn driver.</param>
            public override void Store(PiritFnDriverSettings s)
            {
                StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                sheet.checkNDS.Visible = true;
                // Ethernet is enabled, and the radio group selects Ethernet for any interface
                // other than COM.
                sheet.EthernetItem.Enabled = true;

                var isCom = s.ConnectionInterface == ConnectionInterface.COM;
                sheet.radioConnectionInterface.EditValue = isCom ? sheet.SerialItem.Value : sheet.EthernetItem.Value;
                sheet.editHostAddress.Text = s.HostAddress;
                sheet.spinHostPortNumber.Value = s.HostPort;

                // The taxation system is kept both as a name on the sheet and as the combo's
                // selected item. Load rebuilds it from the name, so the name is what round-trips.
                sheet.TaxationSystemName = TaxationSystem.GetValueOrDefault(s.TaxationSystem);
                sheet.comboTaxationSystem.Properties.DataModel 
                    = new SimpleCompletionDataModel(TaxationSystem.VALUES.ToList());
                // With the text editor hidden, the taxation combo only accepts items from
                // TaxationSystem.VALUES.
                sheet.comboTaxationSystem.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                sheet.comboTaxationSystem.EditValue = TaxationSystem.GetOrDefault(s.TaxationSystem);
                sheet.comboTaxationSystem.Properties.HotTrackItems = true;
                sheet.labelTaxationSystem.Visible = true;
                sheet.comboTaxationSystem.Visible = true;
                
                // Font0Width feeds both the spin editor and the charCount field directly. Load
                // reads it back through CharCount into Font0Width and the device.
                sheet.spinCharCount.Value = s.Font0Width;
                sheet.charCount = s.Font0Width;

                sheet.labelCodepage.Visible = true;
                sheet.editCodepage.Visible = true;
                sheet.editCodepage.Text = string.IsNullOrEmpty(s.CodePage) ? Encoding.Default.CodePage.ToString(CultureInfo.InvariantCulture) : s.CodePage;

                sheet.labelFont0Attribute.Visible = true;
                sheet.spinFont0Attribute.Visible = true;
                // The Font0 attribute spin is shared with BrioFisFm32, which uses 19 to 100, so
                // each Store sets its own bounds before assigning the value. Here the range is 0
                // to 15.
                sheet.spinFont0Attribute.Properties.MinValue = 0;
                sheet.spinFont0Attribute.Properties.MaxValue = 15;
                sheet.spinFont0Attribute.Value = s.Font0Attribute;


                sheet.comboOfdVersion.Visible = true;
                sheet.labelOfdVersion.Visible = true;
                // PiritFn uses the Version120OrLessOfd list and falls back to OfdVersionInfo105
                // when the stored version is not in it.
                sheet.comboOfdVersion.Properties.DataModel =
                    new SimpleCompletionDataModel(OfdVersionDataSourceItem.Version120OrLessOfd.ToList());
                sheet.comboOfdVersion.EditValue = OfdVersionDataSourceItem.Version120OrLessOfd.GetOrDefault(s.OfdProtocolVersion,
                    OfdVersionDataSourceItem.OfdVersionInfo105);
                
                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of PiritFn driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of PiritFn driver</param>
            public override void Load(PiritFnDriverSettings s)
            {
                // The interface is read first. Port, baud and host fields are all saved whichever
                // interface is selected.
                s.ConnectionInterface = sheet.radioConnectionInterface.EditValue == sheet.EthernetItem.Value
                    ? ConnectionInterface.ETHERNET
                    : ConnectionInterface.COM;
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                s.HostAddress = sheet.editHostAddress.Text;
                s.HostPort = (int)sheet.spinHostPortNumber.Value;
                
                // The taxation system comes from the sheet's name through ParseOrDefault, not from
                // the combo's EditValue.
                s.TaxationSystem = TaxationSystem.ParseOrDefault(sheet.TaxationSystemName);

                // The cast to int drops any fractional part of the spin editor's decimal value.
                s.Font0Attribute = (int) sheet.spinFont0Attribute.Value;
                s.Font0Width = sheet.CharCount;
                sheet.device.CharCount = sheet.CharCount;
                s.CodePage = sheet.editCodepage.Text;

                // As with Atol, the OFD version goes to both the device and the settings object.
                sheet.device.OfdProtocolVersion = sheet.OfdProtocolVersion;
                s.OfdProtocolVersion = sheet.OfdProtocolVersion;

                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of BrioFisFm32 driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of BrioFisFm32 driver</param>
            public override void Store(BrioFisFm32DriverSettings s)
            {
                // StoreBase receives -1 for both port and baud instead of values from the
                // settings. The interface, port and type controls are hidden, and Load reads
                // neither port nor baud for this driver.
                StoreBase(sheet.device, -1, -1);
                sheet.labelControl1.Visible = false;
                sheet.radioConnectionInterface.Visible = false;
                sheet.checkNDS.Visible = true;
                sheet.labelPort.Visible = false;
                sheet.tableLayoutPanelComPort.Visible = false;
                sheet.radioType.Visible = false;

                sheet.labelFont0Attribute.Visible = true;
                sheet.spinFont0Attribute.Visible = true;
                // Bounds for the shared Font0 attribute spin are 19 to 100 here, set before the
                // value is assigned.
                sheet.spinFont0Attribute.Properties.MinValue = 19;
                sheet.spinFont0Attribute.Properties.MaxValue = 100;
                sheet.spinFont0Attribute.Value = s.Font0Attribute;
                sheet.StoreCustomerDisplaySettings(s.CustomerDisplaySettings);
                sheet.UpdateCustomerDisplayControlsEnabled();
                sheet.SetCustomerDisplayControlsVisible();
                sheet.SetConnectionInterfaceControlsVisible(false, false);
                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of BrioFisFm32 driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of BrioFisFm32 driver</param>
            public override void Load(BrioFisFm32DriverSettings s)
            {
                // Font0Width is taken from sheet.CharCount, and Font0Attribute from the same spin
                // editor Store filled.
                s.Font0Width = sheet.CharCount;
                s.Font0Attribute = (int)sheet.spinFont0Attribute.Value;
                s.CustomerDisplaySettings = sheet.LoadCustomerDisplaySettings();
                sheet.device.UseCustomerDisplay = s.CustomerDisplaySettings.IsEnabled;
                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of AlposAf01 driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of AlposAf01 driver</param>
            public override void Store(AlposAf01DriverSettings s)
            {
                // StoreBase receives -1 as the port. The connection and password controls are
                // hidden for this driver.
                StoreBase(sheet.device, -1);

                sheet.labelControl1.Visible = false;
                sheet.radioConnectionInterface.Visible = false;
                sheet.editPassword.Visible = false;
                sheet.labelPassword.Visible = false;
                sheet.checkNDS.Visible = true;
                sheet.checkNDS.Checked = true;
                sheet.checkNDS.Enabled = false;
                // As with PiritFn, Font0Width feeds both the spin editor and the charCount field.
                sheet.spinCharCount.Value = s.Font0Width;
                sheet.charCount = s.Font0Width;

                sheet.StoreCustomerDisplaySettings(s.CustomerDisplaySettings);
                sheet.UpdateCustomerDisplayControlsEnabled();
                sheet.SetCustomerDisplayControlsVisible();
                sheet.SetConnectionInterfaceControlsVisible(false, false);

                // The upload scheme combo offers exactly two resource strings. The selection
                // follows the driver's UploadExternalDataInMainCash flag: true selects the
                // main-cash text, false the first-terminal text.
                var values = new List<string>
                {
                    Resources.UploadExternalDataInMainCash,
                    Resources.UploadExternalDataInFirstTerminal
                };
                sheet.comboUploadScheme.Properties.DataModel = new SimpleCompletionDataModel(values);
                sheet.comboUploadScheme.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                sheet.comboUploadScheme.EditValue = sheet.device.Driver.UploadExternalDataInMainCash
                    ? Resources.UploadExternalDataInMainCash
                    : Resources.UploadExternalDataInFirstTerminal;
                sheet.comboUploadScheme.Properties.HotTrackItems = true;
                sheet.labelUploadScheme.Visible = true;
                sheet.comboUploadScheme.Visible = true;

                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of AlposAf01 driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of AlposAf01 driver</param>
            public override void Load(AlposAf01DriverSettings s)
            {
                s.Font0Width = sheet.CharCount;
                // The width is saved to both the settings' Font0Width and the device's CharCount.
                sheet.device.CharCount = sheet.CharCount;

                s.CustomerDisplaySettings = sheet.LoadCustomerDisplaySettings();
                // The flag becomes true only when the combo text equals the main-cash resource
                // string. Any other text, including the first-terminal choice, sets it false.
                sheet.device.Driver.UploadExternalDataInMainCash = (sheet.comboUploadScheme.EditValue.ToString() == Resources.UploadExternalDataInMainCash);

                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of OPOSRegister driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of OPOSRegister driver</param>
            public override void Store(OPOSRegisterDriverSettings s)
            {
                StoreBase(sheet.device, -1);

                // The register name is placed on the sheet before RefreshOposNames runs. Port,
                // baud, connection and password controls are all hidden, so the device is picked
                // only by name.
                sheet.OposRegisterName = s.RegisterName;
                sheet.labelOposName.Visible = true;
                sheet.comboOposNames.Visible = true;
                sheet.buttonRefreshOposNames.Visible = true;
                sheet.labelPort.Visible = false;
                sheet.tableLayoutPanelComPort.Visible = false;
                sheet.labelControl1.Visible = false;
                sheet.radioConnectionInterface.Visible = false;
                sheet.editPassword.Visible = false;
                sheet.labelPassword.Visible = false;
                sheet.checkNDS.Visible = true;
                sheet.checkNDS.Checked = true;
                sheet.checkNDS.Enabled = false;
                sheet.RefreshOposNames();
                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of OPOSRegister driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of OPOSRegister driver</param>
            public override void Load(OPOSRegisterDriverSettings s)
            {
                // Apart from LoadBase, only the register name is read back.
                s.RegisterName = sheet.OposRegisterName;
                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of Empiriya driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of Empiriya driver</param>
            public override void Store(EmpirijaDriverSettings s)
            {
                // Empirija uses only the serial settings and a visible NDS check.
                StoreBase(sheet.device, s.PortNumber, s.BaudRate);
                sheet.checkNDS.Visible = true;
                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of Empiriya driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of Empiriya driver</param>
            public override void Load(EmpirijaDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.BaudRate = sheet.BaudRate;
                LoadBase(sheet.device);
            }

            /// <summary>
            /// Write settings of Unisystem driver to the sheet.
            /// </summary>
            /// <param name="s">Settings of Unisystem driver.</param>
            public override void Store(UnisystemDriverSettings s)
            {
                // StoreBase receives only the port. The baud controls are hidden, and Load reads
                // no baud rate for this driver.
                StoreBase(sheet.device, s.PortNumber);
                // The access key is shown through the password field. Load copies it back
                // unchanged, with no blank check unlike Atol.
                sheet.Password = s.AccessKey;
                sheet.labelBaud.Visible = false;
                sheet.comboBaud.Visible = false;
                // The full-cheque check is disabled for this driver.
                sheet.checkFullCheque.Enabled = false;
                sheet.checkNDS.Visible = true;
                ReadPreviousSettings();
            }

            /// <summary>
            /// Read settings of Unisystem driver from the sheet.
            /// </summary>
            /// <param name="s">Settings of Unisystem driver</param>
            public override void Load(UnisystemDriverSettings s)
            {
                s.PortNumber = sheet.PortNumber;
                s.AccessKey = sheet.Password;
                LoadBase(sheet.device);
            }
            #endregion
        }
    }
}
