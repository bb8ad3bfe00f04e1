/*
 * Edits the configuration of a Pulsar payment device on a panel of five tabs: server connection
 * and currency, pin-pad link, point of sale, bank header for receipts, and card payment type
 * bindings. The constructor takes values from two places: the device's PulsarSettings, copied in
 * through the nested visitor, and this device's pin-pad entry in the PulsarMapping singleton. It
 * fills the controls while ignoreGUIChanges keeps their change handlers idle. Each later edit is
 * checked, written to a backing field and pushed back into the settings through the same visitor.
 * Valid reports the first failing visible check, and PostApplySettings sends a rebuilt copy of the
 * mapping to the card processing service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Configuration;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.PointOfSale;
using Brarovo.UI.Common.Settings;
using DataType = Brarovo.Framework.UI.Common.DataType;

namespace Brarovo.Configuration {
    public partial class PulsarSheet: ValidatedControl {
        /// <summary>
        /// Used both as the pin-pad address default in StoreServerSettings and as the one address
        /// that Valid rejects for the server and control fields, so a new device fails validation
        /// until the address is changed.
        /// </summary>
        private const string LOCAL_HOST_ADRESS = "127.0.0.1";

        // настройки системы оплаты
        private bool isPulsarIPValid;                // корректность IP       
        private bool isPulsarPortValid;              // корректность порта        
        private bool isPulsarTimeoutValid;           // корректность таймаута
        private bool isTerminalIdValid;              // корректность ID терминала
        // настройки пин-пада
        private bool isControlPortValid;             // корректность порта                  
        private bool isControlIPValid;               // корректность IP
        private bool isControlTimeoutValid;          // корректность таймаута
        private bool isComPortValid;                 // корректность номера ком-порта          

        // "поднятые" настройки          
        // общие настройки        
        private string currencyCode;  
        private Dictionary<string, string> currencilList;   // numeric currency code -> display name
        private int operationTimeout;           
        private string serverAddress;
        private int serverPort;
        // настройки пин-пада
        private string controlAddress;           // адрес блока Pulsar Control
        private int controlPort;                 // номер порта        
        private int controlTimeout;              // таймаут Pulsar Control        
        private string terminalId;               // ID сконфигурированного на пин-паде терминала             
        private int comPort;                     // номер ком-порта
        private int baudRate;                    // очередность установки бодов

        // терминалы
        private PointOfSale pointOfSale;    // точка продаж
        // чеки
        private string bankBillHeader;      // реквизиты банка для чека
        // контрол активен, когда девайс поднят на текущем сервере (и создан новый, но еще не сохраненный, данный контрол не активен)
        private readonly AgentDevice device;
        /// <summary>
        /// True only when EntityManager already holds an entity with this device's Id; otherwise
        /// StoreServerSettings skips the mapping lookup and applies defaults.
        /// </summary>
        private readonly bool isServerDevice;

        // настройки девайса
        private readonly DeviceSettings settings;

        /// <summary>
        /// Built from the mapping's CardSystemMapping in the constructor; LoadServerSettings later
        /// reads its UseDefaultPaymentType, DefaultPaymentType and Bindings back into the copy that
        /// is sent.
        /// </summary>
        private IPaymentTypeBindingDataModel dataModel;
        
        /// <summary>
        /// Starts true so that EditValueChanged events raised while InitializeComponent and the
        /// constructor fill the controls do not run validation or write to settings.
        /// </summary>
        private bool ignoreGUIChanges = true;

        /// <summary>
        /// This constructor sets up the controls only and leaves device, settings and dataModel
        /// unset.
        /// </summary>
        public PulsarSheet() {
            InitializeComponent();
        }

        public PulsarSheet(AgentDevice device, DeviceSettings settings) {
            Dock = DockStyle.Fill;
            InitializeComponent();
            // In the designer the method returns here, so no settings are read and
            // ignoreGUIChanges stays true, which keeps every guarded handler inactive.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
                return;
            }
            try {
                this.device = device;
                // Must run before StoreServerSettings, which reads this flag to decide whether to
                // search the mapping.
                isServerDevice = EntityManager.INSTANCE.Contains(this.device.Id);
                this.settings = settings;
                // вытаскиваем настройки
                visitor = new PulsarSheetVisitor(this);
                // The visitor's Store override receives the PulsarSettings and copies currency,
                // timeout, server address and port, and the driver's bank header, into this
                // sheet's properties.
                this.settings.Store(visitor);
                // Fills the pin-pad fields and pointOfSale from the mapping, or uses defaults,
                // before the controls below are populated from those fields.
                StoreServerSettings();
                // --> заполняем контролы
                // общие
                spinMaxTimeout.Value = operationTimeout;
                textEditPulsarIP.Text = this.serverAddress;
                spinPulsarPort.Value = this.serverPort;
                
                // Let's fill international currency list manually
                currencilList = new Dictionary<string, string> {
                    {"643", Properties.Resources.PulsarSheetRUR}
                };
                
                foreach (var v in currencilList) {
                    comboCurrency.Properties.Items.Add(v.Value);
                }
                
                // A stored code missing from the list still shows the rouble entry, while
                // currencyCode keeps its old value until the user changes the combo.
                comboCurrency.EditValue = currencilList.ContainsKey(CurrencyCode) ? currencilList[CurrencyCode] : Properties.Resources.PulsarSheetRUR;
                comboCurrency.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                // пин-пад
                spinPortNumber.Value = ComPort;
                var availableBaudRates = new List<string> { "1200", "2400", "4800", "9600", "14400", "19200", "38400", "57600", "115200", "128000", "256000" };
                comboBaud.Properties.DataModel = new SimpleCompletionDataModel(availableBaudRates);
                // A stored rate of 0 is shown as 19200; any other value is shown as its decimal
                // text, which is expected to be one of the listed rates.
                comboBaud.EditValue = baudRate != 0 ? baudRate.ToString() : "19200";
                comboBaud.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                textEditTerminalID.Text = terminalId;
                spinControlTimeout.Value = controlTimeout;
                textEditControlIP.Text = controlAddress;
                spinControlPort.Value = controlPort;
                // терминалы
                rcPointOfSale.EditValue = pointOfSale;
                rcPointOfSale.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
                // Lists PointOfSale entities by their NameLocal; the editor is hidden, so a value
                // can only be picked from the list.
                rcPointOfSale.Properties.DataModel = new EntityCompletionDataModel<PointOfSale>(data => data.NameLocal, true);                
                // чеки
                memoBankDetails.Text = bankBillHeader;
                // bindings on PaymentTypeBinding
                var pulsarMapping = EntityManager.INSTANCE.GetSingleton<PulsarMapping>();
                // Subscribed after the model is built so that OnDataChanged sees only later edits,
                // and the handler also checks ignoreGUIChanges.
                dataModel = new PaymentTypeBindingDataModel(pulsarMapping.CardSystemMapping);
                dataModel.DataChanged += OnDataChanged;
                paymentTypeBinding.DataModel = dataModel;
            } finally {
                // Runs even if filling throws, so handlers become active; the validation calls
                // below run only when the try block completes.
                ignoreGUIChanges = false;
            }    

            // Each validator reads its control, writes the matching backing field and flag, and
            // passes a callback that loads the settings back through the visitor, so the flags
            // that Valid reads are set from the start.
            ValidatePulsarTimeout();
            ValidatePulsarIP();
            ValidatePulsarPort();
            ValidateTerminalID();
            ValidateControlTimeout();
            ValidateControlIP();
            ValidateControlPort();
            ValidatePortNumber();
            ValidateDefaultPaymentType();
        }

        /// <summary>
        /// Called after the sheet's settings have been applied; it pushes the pin-pad and binding
        /// data, which the device settings do not hold, to the service.
        /// </summary>
        public override void PostApplySettings() {
            LoadServerSettings();
        }

        private void StoreServerSettings() {
            bool found = false;
            if (isServerDevice) {
                // Ищем
                var pulsarMapping = EntityManager.INSTANCE.GetSingleton<PulsarMapping>();
                foreach (var pair in pulsarMapping.PointToDevice) {
                    if (pair.Value.Id.Equals(device.Id)) {
                        pointOfSale = pair.Key;
                        if (pulsarMapping.PointToSettings.TryGetValue(pair.Key, out var settings)) {
                            var hardwareDTO = (PulsarTerminalSettings)settings;
                            controlAddress = hardwareDTO.ControlAddress;
                            controlPort = hardwareDTO.ControlPort;
                            controlTimeout = hardwareDTO.ControlTimeout;
                            terminalId = hardwareDTO.TerminalId;
                            comPort = hardwareDTO.ComPort;
                            baudRate = hardwareDTO.BaudRate;
                            found = true;
                        }
                        // Stops at the first matching point even when it has no PointToSettings
                        // entry; in that case found stays false, so the defaults below replace the
                        // pin-pad fields while pointOfSale keeps the key.
                        break;
                    }
                }
            }   
            if (!found) {
                controlAddress = LOCAL_HOST_ADRESS;
                controlPort = 3031;
                controlTimeout = 60;
                terminalId = "00000000";
                comPort = 1;
                baudRate = 19200;
            }
        }

        /// <summary>
        /// Rebuilds the whole mapping for this device and sends it through
        /// ServiceClientFactory.CardProcessingService.UpdateMapping, so the card system bindings
        /// are sent even when no point of sale is chosen.
        /// </summary>
        private void LoadServerSettings() {
            // The changes below are made on the object CreateCopy returns, not on the singleton
            // itself.
            PulsarMapping pulsarMapping = (PulsarMapping) EntityManager.INSTANCE.GetSingleton<PulsarMapping>().CreateCopy();
            
            // Ищем
            foreach (var pair in pulsarMapping.PointToDevice) {
                if (pair.Value.Id.Equals(device.Id)) {
                    var pos = pair.Key;
                    // Нашли и удалили предыдущие данные
                    pulsarMapping.PointToDevice.Remove(pos);
                    pulsarMapping.PointToSettings.Remove(pos);
                    // The loop leaves right after removing from the dictionary it is enumerating,
                    // so enumeration never continues over the changed collection; at most one
                    // point of sale is unbound from this device.
                    break;
                }
            }
            
            PulsarCardSystemMapping cardProcessingMapping = pulsarMapping.CardSystemMapping;
            //заполняем мапинг методов оплаты
            cardProcessingMapping.UseDefaultPaymentType = dataModel.UseDefaultPaymentType;
            // When default use is off, the default type is stored as null rather than keeping the
            // model's choice.
            cardProcessingMapping.DefaultPaymentType = cardProcessingMapping.UseDefaultPaymentType ? dataModel.DefaultPaymentType : null;
            cardProcessingMapping.PaymentTypes.Clear();
            cardProcessingMapping.PaymentTypes.AddRange(dataModel.Bindings);

            // With no point of sale the device is only unbound; with one, that point gets this
            // device and a new settings object built from the current field values, replacing any
            // earlier binding of that point.
            if (pointOfSale != null) {
                PulsarTerminalSettings hardwareDTO = new PulsarTerminalSettings(controlAddress, controlPort, controlTimeout, terminalId, comPort, baudRate);
                pulsarMapping.PointToDevice[pointOfSale] = device;
                pulsarMapping.PointToSettings[pointOfSale] = hardwareDTO;
            }
            IServiceMethodCall<object> call = ServiceClientFactory.CardProcessingService.UpdateMapping(new ByValue<CardProcessingMapping>(pulsarMapping));

            // The call runs through AsyncCallHelper with wait, error and cancel texts, each
            // formatted with Environment.NewLine as its argument.
            new AsyncCallHelper() {
                Message = String.Format(Properties.Resources.EdelweissSheetWaitForUpgradeOfBindingDevice, Environment.NewLine),
                ErrorMessage = String.Format(Properties.Resources.EdelweissSheetUpgradeOfBindingDeviceFailed, Environment.NewLine),
                CancelMessage = String.Format(Properties.Resources.EdelweissSheetUpgradeOfBindingDeviceInterruptedByUser, Environment.NewLine)
            }.Call(call);
        }

        /// <summary>
        /// These properties are what the visitor reads and writes; the validators and handlers also
        /// assign the same backing fields directly, so both paths share one store.
        /// </summary>
        public PointOfSale PointOfSale {
            get { return pointOfSale; }
            set { this.pointOfSale = value; }
        }

        public string CurrencyCode {
            get { return currencyCode; }
            set { this.currencyCode = value; }
        }

        public int OperationTimeout {
            get { return operationTimeout; }
            set { this.operationTimeout = value; }
        }

        public string ServerAddress {
            get { return serverAddress; }
            set { this.serverAddress = value; }
        }

        public int ServerPort {
            get { return serverPort; }
            set { this.serverPort = value; }
        }

        public string ControlAddress {
            get { return controlAddress; }
            set { this.controlAddress = value; }
        }

        public int ControlPort {
            get { return controlPort; }
            set { this.controlPort = value; }
        }

        public int ControlTimeout {
            get { return controlTimeout; }
            set { this.controlTimeout = value; }
        }

        public string TerminalId {            
            get { return terminalId; }
            set { this.terminalId = value; }
        }

        public int ComPort {
            get { return comPort; }
            set { this.comPort = value;}
        }

        public int BaudRate {
            get { return baudRate; }
            set { this.baudRate = value;}
        }

        public string BankBillHeader {
            get { return bankBillHeader; }
            set { this.bankBillHeader = value; }
        }

        /// <summary>
        /// Each check counts only when its control is Visible, which in WinForms is false when the
        /// control or any parent is hidden. The if-chain sets validInfo to the message of the first
        /// failing check in this order, and the final expression recomputes the result from the
        /// same conditions.
        /// </summary>
        public override bool Valid {
            get {
                // если какой-то контрол не прошёл валидацию, то выводим соответствующее сообщение
                if (!isPulsarTimeoutValid && spinMaxTimeout.Visible) {
                    validInfo = Properties.Resources.PulsarSheetInalidOperationTimeOut;
                } else if (!isPulsarIPValid && textEditPulsarIP.Visible) {
                    validInfo = Properties.Resources.PulsarSheetServerIPNotSpecified;
                } else if (!isPulsarPortValid && spinPulsarPort.Visible) {
                    validInfo = Properties.Resources.PulsarSheetInvalidServerPort;
                } else if (!isTerminalIdValid && textEditTerminalID.Visible) {
                    validInfo = Properties.Resources.PulsarSheetInvalidTerminalID;
                } else if (!isControlPortValid && spinControlPort.Visible) {
                    validInfo = Properties.Resources.PulsarSheetInvalidComputerPortNumber;
                } else if(!isControlIPValid && textEditControlIP.Visible) {
                    validInfo = Properties.Resources.PulsarSheetComputerIPNotSpecified;
                } else if (string.Compare(controlAddress, LOCAL_HOST_ADRESS) == 0 && textEditControlIP.Visible ||
                    string.Compare(serverAddress, LOCAL_HOST_ADRESS) == 0 && textEditPulsarIP.Visible) {
                    // This message is chosen only after the control address has passed its own
                    // check, so an empty or invalid control IP is reported first.
                    validInfo = Properties.Resources.PulsarSheetLocalIPDisabled;
                } else if(!isControlTimeoutValid && spinControlTimeout.Visible) {
                    validInfo = Properties.Resources.PulsarSheetInvalidPinPadTimeOut;
                } else if (!isComPortValid && spinPortNumber.Visible) {
                    validInfo = Properties.Resources.PulsarSheetInvalidCOMPort;                    
                } else if (pointOfSale == null && rcPointOfSale.Visible) {
                    validInfo = Properties.Resources.PlastekSheetSetSalesPoint;
                } else if (paymentTypeBinding.Visible && dataModel.UseDefaultPaymentType && dataModel.DefaultPaymentType == null) {
                    validInfo = Properties.Resources.PulsarSheetSetDefaultTypeOfPayment;
                }
                else {
                    validInfo = null;
                }

                if ((!spinMaxTimeout.Visible || isPulsarTimeoutValid) && 
                    (!textEditPulsarIP.Visible || isPulsarIPValid) &&
                        (!textEditPulsarIP.Visible || string.Compare(serverAddress, LOCAL_HOST_ADRESS) != 0) &&
                    (!spinPulsarPort.Visible || isPulsarPortValid) && 
                    (!textEditTerminalID.Visible || isTerminalIdValid) &&
                    (!spinControlPort.Visible || isControlPortValid) &&
                    (!textEditControlIP.Visible || isControlIPValid) &&
                        (!textEditControlIP.Visible || string.Compare(controlAddress, LOCAL_HOST_ADRESS) != 0) &&
                    (!spinControlTimeout.Visible || isControlTimeoutValid) && 
                    (!spinPortNumber.Visible || isComPortValid) &&
                    (!rcPointOfSale.Visible || pointOfSale != null) &&
                        (!paymentTypeBinding.Visible || !dataModel.UseDefaultPaymentType || dataModel.DefaultPaymentType != null)) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Данные PulsarSheet'а потока в моделируемой части 
        /// может преобразовывать к пооциализированным настройкам девайса
        /// </summary>
        private sealed class PulsarSheetVisitor : DeviceSettingsVisitor {
            /// <summary>
            /// The sheet whose properties are copied to and from the device's PulsarSettings and
            /// its driver.
            /// </summary>
            private readonly PulsarSheet sheet;
            
            public PulsarSheetVisitor(PulsarSheet sheet) {
                this.sheet = sheet;
            }

            /// <summary>
            /// Also reads the bank header from sheet.device.Driver, so the device's driver must be
            /// a PulsarDriver or the cast throws.
            /// </summary>
            public override void Store(PulsarSettings settings) {
                sheet.CurrencyCode = settings.CurrencyCode;
                sheet.OperationTimeout = settings.OperationTimeout;
                sheet.ServerAddress = settings.ServerAddress;
                sheet.ServerPort = settings.ServerPort;
                
                // чеки
                var settingsDriver = (PulsarDriver) sheet.device.Driver;
                sheet.BankBillHeader = settingsDriver.BankBillHeader;
            }

            /// <summary>
            /// Writes the sheet's server values into the settings and the bank header into the
            /// driver; every handler and validator that changes a value calls
            /// settings.Load(visitor) to reach this method.
            /// </summary>
            public override void Load(PulsarSettings settings) {
                settings.CurrencyCode = sheet.CurrencyCode;
                settings.OperationTimeout = sheet.OperationTimeout;
                settings.ServerAddress = sheet.ServerAddress;
                settings.ServerPort = sheet.ServerPort;

                // чеки
                var settingsDriver = (PulsarDriver) sheet.device.Driver;
                settingsDriver.BankBillHeader = sheet.BankBillHeader;
            }
        }

        // обработка событий GUI
        #region GUI events
        private void OnPulsarTimeoutValueCanged(object sender, EventArgs e) {
            // Every handler in this region except OnSelectedPageChanged does nothing while
            // ignoreGUIChanges is true.
            if (!ignoreGUIChanges) {
                ValidatePulsarTimeout();
            }
        }

        private void OnPulsarIPValueCanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {
                ValidatePulsarIP();
            }
        }
        
        private void OnPulsarPortValueCanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {
                ValidatePulsarPort();
            }
        }

        private void OnControlIPValueCanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {
                ValidateControlIP();
            }
        }

        private void OnControlPortValueCanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {
                ValidateControlPort();
            }
        }

        private void OnControlTimeoutValueCanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {
                ValidateControlTimeout();
            }
        }

        private void OnPortNumberValueCanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {
                ValidatePortNumber();
            }
        }

        private void OnCurrencyValueCanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {                
                // EditValue holds the display text from the list, not a numeric code, so the
                // numeric code is looked up from that text.
                var currencyName = comboCurrency.EditValue.ToString();
                // A name missing from the dictionary yields a default pair whose Key is null, so
                // the ?? keeps the previous code. For example, choosing the rouble display name
                // gives "643".
                currencyCode = currencilList.FirstOrDefault(p => p.Value == currencyName).Key ?? currencyCode;
                settings.Load(visitor);
                Validate();
            }
        }

        private void OnBaudValueCanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {
                // The editor is hidden, so EditValue comes from the listed rates, and "19200"
                // parses to 19200.
                baudRate = int.Parse(comboBaud.EditValue.ToString());
                settings.Load(visitor);
                Validate();
            }
        }

        private void OnPointOfSaleValueChanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {
                // A value that is not a PointOfSale becomes null, which Valid then reports when
                // the selector is visible.
                PointOfSale = rcPointOfSale.EditValue as PointOfSale;
                settings.Load(visitor);
                Validate();
            }
        }

        private void OnTerminalIdChanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {
                ValidateTerminalID();
            }
        }

        private void OnSelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            // Rechecks only the general tab's fields, which also reloads the settings through
            // their callbacks; the result depends on which controls are visible after the switch.
            ValidatePulsarTimeout();
            ValidatePulsarIP();
            ValidatePulsarPort();
        }

        private void OnDataChanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {
                ValidateDefaultPaymentType();
            }
        }

        private void OnMemoBankDetailsChanged(object sender, EventArgs e) {
            if (!ignoreGUIChanges) {
                // The header reaches the driver only through the visitor's Load; no validation
                // runs because no check applies to this field.
                BankBillHeader = memoBankDetails.Text;
                settings.Load(visitor);
            }
        }
        #endregion

        #region методы валидации и "подъема" настроек        
        private void ValidateDefaultPaymentType() {
            // Valid reads the binding model directly, so a general Validate call is all this check
            // needs.
            Validate();
        }

        // таймаут соединения с Pulsar
        private void ValidatePulsarTimeout() {
            // The out arguments mean the call always assigns operationTimeout and
            // isPulsarTimeoutValid; the allowed range is 1 to 180, the same as the pin-pad
            // timeout.
            ValidateInt(
                (int)spinMaxTimeout.Value, 
                out operationTimeout, 
                out isPulsarTimeoutValid, 
                1, 
                180, 
                () => settings.Load(visitor));
        }

        // IP-адрес сервера Pulsar
        private void ValidatePulsarIP() {
            // Passes the raw text, so serverAddress follows the mask-edited text exactly, and
            // Valid compares it with 127.0.0.1.
            ValidateText(
                textEditPulsarIP.Text, 
                out serverAddress, 
                out isPulsarIPValid, 
                1,
                () => settings.Load(visitor));
        }

        // порт Pulsar-сервера
        private void ValidatePulsarPort() {
            // The server port, the control port and the COM port number below all use the range 1
            // to 65535.
            ValidateInt(
                (int)spinPulsarPort.Value, 
                out serverPort, 
                out isPulsarPortValid, 
                1, 
                65535,
                () => settings.Load(visitor));
        }

        // ID сконфигурированного на пин-паде терминала
        private void ValidateTerminalID() {
            ValidateText(
                textEditTerminalID.Text,
                out terminalId,
                out isTerminalIdValid,
                1,
                () => settings.Load(visitor));
        }

        // таймаут ожидания Pulsar Control
        private void ValidateControlTimeout() {
            ValidateInt(
                (int)spinControlTimeout.Value, 
                out controlTimeout, 
                out isControlTimeoutValid, 
                1, 
                180, 
                () => settings.Load(visitor));
        }

        // IP-адрес Pulsar Control
        private void ValidateControlIP() {
            ValidateText(
                textEditControlIP.Text,
                out controlAddress,
                out isControlIPValid,
                1,
                () => settings.Load(visitor));
        }

        // порт Pulsar Control
        private void ValidateControlPort() {
            ValidateInt(
                (int)spinControlPort.Value, 
                out controlPort, 
                out isControlPortValid, 
                1, 
                65535,
                () => settings.Load(visitor));
        }

        // номер ком-порта
        private void ValidatePortNumber() {
            // The spin value is cast to int, which drops any fraction, but IsFloatValue is off for
            // this editor.
            ValidateInt(
                (int)spinPortNumber.Value, 
                out comPort, 
                out isComPortValid, 
                1, 
                65535, 
                () => settings.Load(visitor));
        }
        #endregion
    }
}
