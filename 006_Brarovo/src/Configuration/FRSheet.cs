/*
 * Builds the settings page for a cash register device (a fiscal register): it reads the device
 * settings into its own fields, shows them in editors, and turns user edits back into settings.
 * The constructor creates an FRSheetVisitor over this sheet and calls settings.Store with it, then
 * fills the controls from the fields that call left behind, while ignoreGuiChanges keeps the
 * change handlers idle. After setup, a change handler copies the edited value into a field or
 * property, calls settings.Load(visitor), then Validate(). The Validate* helpers each keep one
 * validity flag, and the Valid property combines those flags with a check that no other register
 * already uses the cash number.
 */
namespace Brarovo.Configuration {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    using Brarovo.Common;
    using Brarovo.Data;
    using Common.Properties;
    using Common.Ui;
    using Brarovo.UI.MenuManagement;

    using Brarovo.Configuration.Devices.DataSource;
    using Brarovo.Configuration.Properties;
    using Resources = Brarovo.Configuration.Properties.Resources;
    using Brarovo.Framework.Common.Plugins;
    using Brarovo.Framework.Data;
    using static Brarovo.Licensing.Core.License;
    using Brarovo.Licensing.Client;
    using Brarovo.Localization;
    using Brarovo.UI;
    using Brarovo.UI.Common;
    using Brarovo.UI.Common.Controls.Completion;
    using Brarovo.UI.Common.Controls.BrarovoGrid;
    using Brarovo.UI.Common.Controls.BrarovoGrid.Columns;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using Framework.Common;
    using Framework.Common.Driver;
    using Framework.Common.Driver.FiscalRegister;
    using Framework.UI.Common;
    using StoreCommon;

    public sealed partial class FRSheet : ValidatedControl {
        #region Constants

        /// <summary>
        /// Default range for the cash number editor, passed on by the shorter constructor; the
        /// longer constructor accepts another range, which also bounds ValidateCashNumber.
        /// </summary>
        private const int MIN_CASH_NUMBER = 0;
        private const int MAX_CASH_NUMBER = 9999999;
        /// <summary>
        /// A port number equal to this value counts as "not set": ValidatePortNumber accepts it
        /// without checking the 1..255 range and without storing it.
        /// </summary>
        private const int UndefinedValue = -1;

        #endregion

        #region Fields

        /// <summary>
        /// Скорость обмена данными с ФР.
        /// </summary>
        private int baudRate;

        /// <summary>
        /// Номер последовательного (COM) порта.
        /// </summary>
        private int portNumber;

        /// <summary>
        /// Индекс выбранного типа денежного ящика (пустой или NULL).
        /// </summary>
        private int drawerOptions;

        /// <summary>
        /// Количество символов в строке чека.
        /// </summary>
        private int charCount;

        /// <summary>
        /// Пароль доступа к дополнительным возможностям ККМ.
        /// </summary>
        private string pass;
        
        /// <summary>
        /// Валидность порта.
        /// </summary>
        private bool portValid;

        /// <summary>
        /// Starts empty rather than null; the OposRegisterName getter also turns a null assigned
        /// later into an empty string, so callers never get null.
        /// </summary>
        private string oposRegisterName = string.Empty;

        /// <summary>
        /// Номер кассы.
        /// </summary>
        private int cashNumber = 1;

        /// <summary>
        /// Валидность номера кассы.
        /// </summary>
        private bool cashValid = true;

        /// <summary>
        /// Валидность пароля.
        /// </summary>
        private bool passValid = true;

        /// <summary>
        /// Валидность кодировки ФР.
        /// </summary>
        private bool codepageValid = true;

        /// <summary>
        /// Валидность количества символов в строке.
        /// </summary>
        private bool charCountValid = true;

        /// <summary>
        /// Таблица соответствий тип денежного ящика -> название.
        /// </summary>
        readonly Dictionary<int, string> drawerOptionsMap = new Dictionary<int, string>();

        /// <summary>
        /// Список доступных портов в настройках CashDrawer.
        /// </summary>
        readonly List<string> cashDrawerPorts = new List<string> {
            Resources.FRSheetCashDrawerPort_CR1,
            Resources.FRSheetCashDrawerPort_CR2
        };

        /// <summary>
        /// Валидность OPOS имени.
        /// </summary>
        private bool printerNameValid = true;

        /// <summary>
        /// Message produced by settings.ValidateOfd; Valid shows it as validInfo only when ofdValid
        /// is false and every check ahead of it passed.
        /// </summary>
        private string ofdValidInfo;
        private bool ofdValid = true;

        /// <summary>
        /// Exposed through TaxInfo, which hands out and replaces this same list instance without
        /// copying it.
        /// </summary>
        private List<FiscalRegisterTaxItem> taxInfo = new List<FiscalRegisterTaxItem>();

        /// <summary>
        /// Признак: игнорировать изменения в GUI.
        /// </summary>
        private readonly bool ignoreGuiChanges = true;

        /// <summary>
        /// Устройство.
        /// </summary>
        private readonly AgentDevice device;

        /// <summary>
        /// Настройки устройства.
        /// </summary>
        private readonly DeviceSettings settings;

        /// <summary>
        /// Предыдущие настройки устройства.
        /// </summary>
        private readonly PreviousDeviceSettings previousDeviceSettings;

        /// <summary>
        /// Инициализирует компонент Sheet.
        /// </summary>
        /// <param name="device">Настраиваемое устройство</param>
        /// <param name="settings">Настройки устройства</param>
        /// <param name="previousDeviceSettings">Предыдущие настройки устройства</param>
        public FRSheet(AgentDevice device, DeviceSettings settings, PreviousDeviceSettings previousDeviceSettings = null)
            : this(device, settings, MIN_CASH_NUMBER, MAX_CASH_NUMBER, previousDeviceSettings) {
            // Runs after the chained constructor has finished, including its validation calls; a
            // null printer, cheque printer or scale driver makes Valid return true without any
            // field checks.
            if (device.Driver is ChequePrinterNullDriver || device.Driver is PrinterNullDriver || device.Driver is ScaleNullDriver)
                isNullDriverDevice = true;
            this.previousDeviceSettings = previousDeviceSettings;
        }

        /// <summary>
        /// Минимальное значение номера кассы.
        /// </summary>
        private readonly int minCashNumber;

        /// <summary>
        /// Максимальное значение номера кассы.
        /// </summary>
        private readonly int maxCashNumber;

        /// <summary>
        /// Признак: печатать изменение?
        /// </summary>
        private bool printChange;

        /// <summary>
        /// Настройки закрытия кассовой смены.
        /// </summary>
        private CashRegisterCloseEncashmentSetup closeEncashmentSetup;

        /// <summary>
        ///  Признак: печатать номер заказа?
        /// </summary>
        private bool printOrderNumber;

        /// <summary>
        /// When false, ValidateCharCount accepts any character count, including zero.
        /// </summary>
        private bool canPrint;

        /// <summary>
        /// Признак того, что сведения с ФР успешно прочитаны.
        /// </summary>
        private bool queryInfoCompleted;

        /// <summary>
        /// Set only in the constructors; when true, Valid returns true at once and leaves validInfo
        /// unchanged.
        /// </summary>
        private readonly bool isNullDriverDevice;

        /// <summary>
        /// Cписок платежных типов.
        /// </summary>
        public readonly List<PaymentTypeDataSourceItem> PaymentTypesDataSource = new List<PaymentTypeDataSourceItem>();

        /// <summary>
        /// Cписок налогов.
        /// </summary>
        public readonly List<TaxDataSourceItem> TaxesDataSource = new List<TaxDataSourceItem>();

        /// <summary>
        /// Название системы налогообложения.
        /// </summary>
        public string TaxationSystemName { get; private set; }

        /// <summary>
        /// Список вариантов указания адреса доставки для самовывоза.
        /// </summary>
        private readonly List<string> deliveryByCourierSettlement = new List<string> {
            Resources.DeliveryAddressFromCashRegister,
            Resources.DeliveryAddressActual
        };

        /// <summary>
        /// Control fields of the page; the constructor calls InitializeComponent before it reads or
        /// sets any of them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelPortType;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage TabPageGeneral;
        private DevExpress.XtraTab.XtraTabPage tabPagePaymentType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridPaymentType;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridMapView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaymentRegisterId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRegisterName;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox comboBoxPaymentRegisterId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCustomerDisplay;
        internal DevExpress.XtraEditors.SpinEdit spinCustomerDislpayRows;
        internal DevExpress.XtraEditors.SpinEdit spinCustomerDislpayChars;
        internal DevExpress.XtraEditors.LabelControl labelCustomerDisplayRows;
        internal DevExpress.XtraEditors.LabelControl labelCustomerDisplayChars;
        internal Brarovo.UI.Common.BrarovoCompletion comboModel;
        internal DevExpress.XtraEditors.LabelControl labelModel;
        internal DevExpress.XtraEditors.LabelControl labelCdCRPort;
        internal Brarovo.UI.Common.BrarovoCompletion comboBaud;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        internal DevExpress.XtraEditors.CheckEdit checkSlipDoc;
        internal DevExpress.XtraEditors.CheckEdit checkPrintOrderNumber;
        internal DevExpress.XtraEditors.CheckEdit checkNDS;
        internal DevExpress.XtraEditors.CheckEdit checkFullCheque;
        internal DevExpress.XtraEditors.LabelControl labelCashNumber;
        internal DevExpress.XtraEditors.LabelControl labelPassword;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit editPassword;
        internal DevExpress.XtraEditors.LabelControl labelDrawer;
        internal Brarovo.UI.Common.BrarovoCompletion comboDrawer;
        internal DevExpress.XtraEditors.LabelControl labelPort;
        internal DevExpress.XtraEditors.LabelControl labelBaud;
        internal DevExpress.XtraEditors.SpinEdit spinPortNumber;
        internal DevExpress.XtraEditors.LabelControl labelCharCount;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        internal DevExpress.XtraEditors.SpinEdit spinCharCount;
        private DevExpress.XtraEditors.CheckEdit checkEditChange;
        internal DevExpress.XtraEditors.SpinEdit spinCdCOMPort;
        internal Brarovo.UI.Common.BrarovoCompletion comboCdCRPort;
        private DevExpress.XtraEditors.LabelControl labelCdCOMPort;
        private Brarovo.UI.Common.CashDrawerChoosingControl cashDrawerChoosingControl;
        internal DevExpress.XtraEditors.CheckEdit checkCashDrawer;
        internal DevExpress.XtraEditors.RadioGroup radioConnectionInterface;
        internal DevExpress.XtraEditors.RadioGroup radioType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkUseCustomerDisplay;
        internal DevExpress.XtraEditors.LabelControl labelCustomerDisplayIdleText;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit editCustomerDisplayIdleText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelComPort;
        internal DevExpress.XtraEditors.SpinEdit spinFont0Attribute;
        internal DevExpress.XtraEditors.LabelControl labelFont0Attribute;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        internal DevExpress.XtraEditors.LabelControl labelTextInCheque;
        internal DevExpress.XtraEditors.LabelControl labelHostAddress;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTcp;
        internal DevExpress.XtraEditors.SpinEdit spinHostPortNumber;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit editHostAddress;
        internal DevExpress.XtraEditors.LabelControl labelHostPortNumber;
        internal DevExpress.XtraEditors.LabelControl labelCodepage;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit editCodepage;
        internal DevExpress.XtraEditors.LabelControl labelRestaurantPrintOption;
        internal Brarovo.UI.Common.BrarovoCompletion comboRestaurantPrintOption;
        internal DevExpress.XtraEditors.LabelControl labelTaxationSystem;
        internal Brarovo.UI.Common.BrarovoCompletion comboTaxationSystem;
        private System.Windows.Forms.TableLayoutPanel tableCashProperties;
        internal DevExpress.XtraEditors.LabelControl labelOfdVersion;
        internal Brarovo.UI.Common.BrarovoCompletion comboOfdVersion;
        internal DevExpress.XtraEditors.SpinEdit spinCashNumber;
        private DevExpress.XtraTab.XtraTabPage tabPageTaxItem;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridTaxItem;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridTaxItemView;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit comboBoxTaxItem;
        private DevExpress.XtraEditors.ComboBoxEdit comboOposNames;
        private DevExpress.XtraEditors.SimpleButton buttonRefreshOposNames;
        internal DevExpress.XtraEditors.LabelControl labelOposName;
        private DevExpress.XtraTab.XtraTabPage tabPageAdditional;
        private DevExpress.XtraEditors.LabelControl lblDeliveryPickup;
        private System.Windows.Forms.Panel additionalPanel;
        private DevExpress.XtraEditors.LabelControl lblDeliveryPickupSettlementPlace;
        private DevExpress.XtraEditors.LabelControl lblDeliveryPickupSettlementAddress;
        private DevExpress.XtraEditors.LabelControl lblDeliveryByCourierSettlementPlace;
        private DevExpress.XtraEditors.LabelControl lblDeliveryByCourierSettlementAddress;
        private DevExpress.XtraEditors.LabelControl lblDeliveryByCourier;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit txtEditCommonSettlementPlace;
        internal Brarovo.Framework.UI.Common.BrarovoTextEdit txtEditCommonSettlementAddress;
        internal Brarovo.UI.Common.BrarovoCompletion comboDeliveryByCourierSettlementAddress;
        internal Brarovo.UI.Common.BrarovoCompletion comboDeliveryByCourierSettlementPlace;
        private DevExpress.XtraEditors.LabelControl lblDeliveryByCourierHelpIcon;
        private DevExpress.XtraEditors.HyperlinkLabelControl lblDocumentationLink;
        internal DevExpress.XtraEditors.LabelControl labelUploadScheme;
        internal Brarovo.UI.Common.BrarovoCompletion comboUploadScheme;
        internal DevExpress.XtraEditors.LabelControl labelPrepayRegister;
        internal DevExpress.XtraEditors.ComboBoxEdit comboBoxPrepayRegister;
        private DevExpress.XtraEditors.CheckEdit checkPrintFooter;
        private DevExpress.XtraEditors.CheckEdit checkCutNonFiscal;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCloseEncashment;
        internal DevExpress.XtraEditors.LabelControl lblCloseEncashment;
        #endregion

        /// <summary>
        /// Инициализирует компонент Sheet.
        /// </summary>
        /// <param name="device">Настраиваемое устройство</param>
        /// <param name="settings">Настройки устройства</param>
        /// <param name="minCashNumber">минимальное значение номера кассы</param>
        /// <param name="maxCashNumber">максимальное значение номера кассы</param>
        /// <param name="previousDeviceSettings">Предыдущие настройки устройства</param>
        public FRSheet(AgentDevice device, DeviceSettings settings, int minCashNumber, int maxCashNumber, PreviousDeviceSettings previousDeviceSettings = null) {
            // Stored before the try block; Valid depends on it to find which entry of the shared
            // number map belongs to the register being edited.
            this.previousDeviceSettings = previousDeviceSettings;
            // The finally block clears ignoreGuiChanges even if setup throws, so the sheet never
            // stays in the state where every handler ignores user edits.
            try {
                Dock = DockStyle.Fill;

                InitializeComponent();

                this.device = device;

                this.settings = settings;

                // The sheet supports only CashRegister devices; any other AgentDevice makes this
                // cast throw InvalidCastException and stops construction.
                var cashDevice = (CashRegister)device;

                if (device.Driver is ChequePrinterNullDriver || device.Driver is PrinterNullDriver || device.Driver is ScaleNullDriver)
                    isNullDriverDevice = true;

                // The connection radio group must hold at least two items, with serial at index 0
                // and Ethernet at index 1.
                SerialItem = radioConnectionInterface.Properties.Items[0];
                EthernetItem = radioConnectionInterface.Properties.Items[1];

                // The visitor is created before settings.Store, and every later settings.Load and
                // settings.ValidateOfd call reuses this same instance.
                visitor = new FRSheetVisitor(this);
                // The editors set below get their values from fields such as portNumber,
                // cashNumber, pass and baudRate right after this call, so it has to run before
                // them.
                this.settings.Store(visitor);


                // Заполнение данных для номера порта
                spinPortNumber.Value = portNumber;

                // Заполнение данных для номера кассы
                spinCashNumber.Value = cashNumber;

                // Заполнение данных для пароля
                editPassword.Text = pass;

                // Заполнение данных для скорости
                List<String> values = new List<String>{"2400", "4800", "9600", "19200", "38400", "57600", "115200"};

                // Методы автомации Datecs принимают только номинальные значения кассовых номеров при регистрации (20 для экземпляра драйвера #1, 21 для второго и т.д.), тем не менее в атрибут CashNumber класса Datecs записывается номинальное значение кассового номера, которое было указано в карточке кассы
                // Методы автомации Posiflex принимают значения изный базы (1, 2, 3...), и в атрибут пишется именно такое значение
                // Для корректной работы регистрации в фискальном регистраторе Datecs необходимо устанавливать именно такие значения для кассы, так что корректируем настройки
                spinCashNumber.Properties.MinValue = this.minCashNumber = minCashNumber;
                // Storing the range in the fields also sets the bounds that ValidateCashNumber
                // passes to ValidateInt, so the editor and the validation use the same limits.
                spinCashNumber.Properties.MaxValue = this.maxCashNumber = maxCashNumber;

                // Чтобы исключить влияение на пользователя поведения BrarovoGrid, что списки с возможными значениями прокручиваются
                comboOfdVersion.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                comboOfdVersion.Properties.HotTrackItems = true;

                // Offers the fixed baud list; because text editing is turned off below, the combo
                // can only hold one of these numeric strings, which comboBaud_EditValueChanged
                // depends on when it calls int.Parse.
                comboBaud.Properties.DataModel = new SimpleCompletionDataModel(values);
                // A baud rate of 0 means no value was stored, so 57600 is shown; for example, a
                // stored 9600 is shown as "9600".
                comboBaud.EditValue = baudRate == 0 ? "57600" : baudRate.ToString();

                // Чтобы исключить влияение на пользователя поведения BrarovoGrid, что списки с возможными значениями прокручиваются
                comboBaud.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                comboBaud.Properties.HotTrackItems = true;

                // Сторона подключения денежного ящика
                comboCdCRPort.Properties.DataModel = new SimpleCompletionDataModel(cashDrawerPorts);
                // CashDrawerCRPort is used as an index into the two-entry list, so only 0 and 1
                // are in range; any other value throws here.
                comboCdCRPort.EditValue = cashDrawerPorts[CashDrawerCRPort];

                // Чтобы исключить влияение на пользователя поведения BrarovoGrid, что списки с возможными значениями прокручиваются
                comboCdCRPort.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                comboCdCRPort.Properties.HotTrackItems = true;

                // Порт денежного ящика
                spinCdCOMPort.Value = CashDrawerCOMPort;


                // Заполнение данных для количества печатаемых символов
                spinCharCount.Value = charCount;

                // Заполнение данных для печати сдачи
                checkEditChange.Checked = printChange;

                // VALUES is turned into objects because the combo's item list holds objects; the
                // current setup is then taken from the device itself rather than from the
                // closeEncashmentSetup field.
                cmbCloseEncashment.Properties.Items.AddRange(CashRegisterCloseEncashmentSetup.VALUES.Cast<object>().ToArray());
                cmbCloseEncashment.EditValue = cashDevice.CloseEncashmentSetup;

                // Чтобы исключить влияение на пользователя поведения BrarovoGrid, что списки с возможными значениями прокручиваются
                cmbCloseEncashment.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                cmbCloseEncashment.Properties.HotTrackItems = true;

                // Заполнение данных для печати номера чека
                checkPrintOrderNumber.Checked = printOrderNumber;

                // OfdProtocolVersion is read only when an OFD version is already selected;
                // otherwise it stays null, and null is what UpdateCheckFullCheque receives below.
                if (comboOfdVersion.EditValue != null)
                    OfdProtocolVersion = ((OfdVersionDataSourceItem)comboOfdVersion.EditValue).OfdProtocolVersion;

                // The handler is attached before SetData, so a CashDrawerChanged raised by SetData
                // already reaches it, and that handler does not check ignoreGuiChanges.
                cashDrawerChoosingControl.CashDrawerChanged += cashDrawerChoosingControl_CashDrawerChanged;
                cashDrawerChoosingControl.SetData(cashDevice);

                //Общий настраиваемый адрес доставки для самовывоза
                if (cashDevice.CommonSettlementPlace != null) {
                    txtEditCommonSettlementAddress.EditValue = cashDevice.CommonSettlementPlace.Address;
                    txtEditCommonSettlementPlace.EditValue = cashDevice.CommonSettlementPlace.Place;
                }

                //Фактический настраиваемый адрес доставки для самовывоза собственным курьером
                comboDeliveryByCourierSettlementAddress.Properties.DataModel = new SimpleCompletionDataModel(deliveryByCourierSettlement);
                comboDeliveryByCourierSettlementAddress.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                comboDeliveryByCourierSettlementAddress.Properties.HotTrackItems = true;

                comboDeliveryByCourierSettlementPlace.Properties.DataModel = new SimpleCompletionDataModel(deliveryByCourierSettlement);
                comboDeliveryByCourierSettlementPlace.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                comboDeliveryByCourierSettlementPlace.Properties.HotTrackItems = true;

                if (cashDevice.DeliveryByCourierSettlementPlace != null) {
                    // An empty or null stored place or address is shown as the "from cash
                    // register" option. For example, Place "" displays
                    // Resources.DeliveryAddressFromCashRegister, while Place "Hall 2" is shown
                    // unchanged.
                    comboDeliveryByCourierSettlementPlace.EditValue = cashDevice.DeliveryByCourierSettlementPlace.Place.IsNullOrEmpty()
                        ? Resources.DeliveryAddressFromCashRegister
                        : cashDevice.DeliveryByCourierSettlementPlace.Place;
                    comboDeliveryByCourierSettlementAddress.EditValue = cashDevice.DeliveryByCourierSettlementPlace.Address.IsNullOrEmpty()
                        ? Resources.DeliveryAddressFromCashRegister
                        : cashDevice.DeliveryByCourierSettlementPlace.Address;
                }

                //Включаем закладку "доп настройки" для редактирования нового кассового аппарата
                if (device.IsSavedEntity) {
                    // The last tab page is switched on only when device.IsSavedEntity is true;
                    // otherwise it keeps whatever PageEnabled state it was given at creation.
                    tabControl.TabPages[tabControl.TabPages.Count - 1].PageEnabled = true;
                }

                UpdateCheckFullCheque(OfdProtocolVersion);
            }
            finally {
                ignoreGuiChanges = false;
            }

            // These run only after ignoreGuiChanges is false, because each helper calls Validate()
            // and several store values read from the freshly filled editors.
            ValidatePortNumber();
            ValidateCashNumber();
            ValidatePassword();
            ValidateCodePage();
            ValidateCharCount();
            ValidateOposRegisterName();
            ValidateOfd();
        }

        /// <summary>
        /// Денежные ящики, подключенные к ККМ.
        /// </summary>
        public List<CashDrawerHolder> CashDrawers {
            // Reads and writes go straight to cashDrawerChoosingControl, so the sheet holds no
            // list of its own that could drift out of step with the control.
            get { return cashDrawerChoosingControl.CashDrawerHolders; }
            set { cashDrawerChoosingControl.CashDrawerHolders = value; }
        }

        /// <summary>
        /// Номер кассы.
        /// </summary>
        public int CashNumber {
            get { return cashNumber; }
            set { cashNumber = value; }
        }

        /// <summary>
        /// Номер порта.
        /// </summary>
        public int PortNumber {
            get { return portNumber; }
            set { portNumber = value; }
        }

        /// <summary>
        /// Скорость обмена данных.
        /// </summary>
        public int BaudRate {
            get { return baudRate; }
            set { baudRate = value; }
        }

        /// <summary>
        /// Пароль.
        /// </summary>
        public string Password {
            get { return pass; }
            set { pass = value; }
        }

        /// <summary>
        /// Тип порта.
        /// </summary>
        public string PortType {
            // Always returns the COM port type text, whichever connection interface is selected in
            // radioConnectionInterface.
            get { return Resources.DevicePortType_COM; }
        }

        /// <summary>
        /// Денежный ящик.
        /// </summary>
        public int DrawerOptions {
            get { return drawerOptions; }
            set { drawerOptions = value; }
        }

        /// <summary>
        /// OPOS драйвер: имя для регистрации принтера.
        /// </summary>
        public string OposRegisterName {
            get { return oposRegisterName ?? string.Empty; }
            set { oposRegisterName = value; }
        }

        /// <summary>
        /// Количество символов в строке чека.
        /// </summary>
        public int CharCount {
            get { return charCount; }
            set { charCount = value; }
        }

        public List<FiscalRegisterTaxItem> TaxInfo {
            get { return taxInfo; }
            set { taxInfo = value; }
        }

        /// <summary>
        /// Сторона подключения денежного ящика.
        /// </summary>
        public int CashDrawerCRPort { get; set; }

        /// <summary>
        /// Тип печати ресторана.
        /// </summary>
        public RestaurantPrintOption RestaurantPrintOption { get; set; }

        /// <summary>
        /// Порт денежного ящика.
        /// </summary>
        public int CashDrawerCOMPort { get; set; }

        /// <summary>
        /// Признак: печатать изменение?
        /// </summary>
        public bool PrintChange {
            get { return printChange; }
            set { printChange = value; }
        }

        /// <summary>
        /// Настройки закрытия кассовой смены.
        /// </summary>
        public CashRegisterCloseEncashmentSetup CloseEncashmentSetup {
            get { return closeEncashmentSetup; }
            set { closeEncashmentSetup = value; }
        }

        /// <summary>
        /// Признак: печатать номер заказа?
        /// </summary>
        public bool PrintOrderNumber {
            get { return printOrderNumber; }
            set { printOrderNumber = value; }
        }

        /// <summary>
        /// Радио-кнопка выбора типа подключения - Последовательный интерфейс
        /// </summary>
        public RadioGroupItem SerialItem { get; private set; }

        /// <summary>
        /// Радио-кнопка выбора типа подключения - Ethernet
        /// </summary>
        public RadioGroupItem EthernetItem { get; private set; }

        /// <summary>
        /// Текущая версия протокола ОФД.
        /// </summary>
        public string OfdProtocolVersion { get; private set; }

        #region Event Hanlding Methods
        #region Private methods

        /// <summary>
        /// Проверяет номер кассы на коректность и сохраняет его.
        /// </summary>
        private void ValidateCashNumber() {
            // Convert.ToInt32 rounds the spin editor's decimal value to the nearest integer, with
            // halves going to the even neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
            var number = Convert.ToInt32(spinCashNumber.Value);
            // ValidateInt receives the configured min and max and writes the stored number and the
            // validity flag through its out parameters; the callback it gets calls
            // settings.Load(visitor).
            ValidateInt(number, out cashNumber, out cashValid, minCashNumber, maxCashNumber, () =>
            {
                settings.Load(visitor);
            });
        }

        /// <summary>
        /// Проверяет номер последовательного порта на коректность и сохраняет его.
        /// </summary>
        private void ValidatePortNumber() {
            var number = Convert.ToInt32(spinPortNumber.Value);
            // Example: a value of -1 sets portValid to true and returns at once, so portNumber
            // keeps its previous value and Validate() is not called from here.
            if (number == UndefinedValue) {
                portValid = true;
                return;
            }
            // Allowed port numbers run from 1 to 255; 0 and 256 fall outside this range.
            ValidateInt(number, out portNumber, out portValid, 1, 255, () =>
            {
                settings.Load(visitor);
            });
        }


        /// <summary>
        /// Проверяет пароль на коректность и сохраняет его.
        /// </summary>
        private void ValidatePassword() {
            // The text is stored first, so pass holds what the user typed even when
            // settings.ValidatePassword rejects it.
            pass = editPassword.Text;
            passValid = settings.ValidatePassword(pass);
            Validate();
        }

        /// <summary>
        /// Проверяет кодировку фискального регистратора на корректность и сохраняет ее.
        /// </summary>
        private void ValidateCodePage() {
            // The codepage text is not inspected; codepageValid becomes true and Validate()
            // refreshes the page.
            codepageValid = true;
            Validate();
        }


        /// <summary>
        /// Проверяет количество символов в строке на коректность и сохраняет его.
        /// </summary>
        private void ValidateCharCount() {
            // A count is valid when printing is off or the count is positive; the value is stored
            // either way, so 0 is kept but flagged when canPrint is true.
            charCountValid = !canPrint || spinCharCount.Value > 0;
            charCount = (int) spinCharCount.Value;
            Validate();
        }


        /// <summary>
        /// Проверяет правильность значения при выборе ОПОС устройства - ФР.
        /// </summary>
        private void ValidateOposRegisterName() {
            // A register name is required only for the OPOS register driver; other drivers pass
            // this check even when oposRegisterName is empty. The check reads the field, not an
            // editor.
            printerNameValid = !(device.Driver is OPOSRegisterDriver) || !string.IsNullOrEmpty(oposRegisterName);
            Validate();
        }

        /// <summary>
        /// Проверяет правильность заполнения настроек передачи данных в ОФД.
        /// </summary>
        private void ValidateOfd() {
            // Both the flag and the message come from the settings object; the message is kept so
            // that Valid can show it.
            ofdValid = settings.ValidateOfd(visitor, out ofdValidInfo);
            Validate();
        }

        /// <summary>
        /// Обрабатывает выбор кассового ящика.
        /// </summary>
        private void cashDrawerChoosingControl_CashDrawerChanged() {
            // Settings are reloaded only when the drawer choice is valid, but Validate() runs in
            // both cases so the error message stays current.
            if (cashDrawerChoosingControl.IsValid) {
                settings.Load(visitor);
            }
            Validate();
        }

        /// <summary>
        /// These two check boxes store no value in a field here; when the sheet is not in setup,
        /// the handler only calls settings.Load(visitor) and revalidates.
        /// </summary>
        private void checkFullCheque_CheckedChanged(object sender, EventArgs e) {
            if (ignoreGuiChanges) {
                return;
            }
            settings.Load(visitor);
            Validate();
        }

        private void checkNDS_CheckedChanged(object sender, EventArgs e) {
            if (ignoreGuiChanges) {
                return;
            }
            settings.Load(visitor);
            Validate();
        }

        private void spinCashNumber_EditValueChanging(object sender, ChangingEventArgs e) {
            int number;
            // Cancels the edit when the new value is not a whole number or lies outside the
            // editor's range. For example, with the default maximum of 9999999, typing 10000000 is
            // rejected before it reaches ValidateCashNumber.
            e.Cancel = !int.TryParse(e.NewValue.ToString(), out number) || number < spinCashNumber.Properties.MinValue || number > spinCashNumber.Properties.MaxValue;
        }

        private void spinCashNumber_EditValueChanged(object sender, EventArgs e) {
            if (!ignoreGuiChanges)
                ValidateCashNumber();
        }

        private void spinPortNumber_EditValueChanged(object sender, EventArgs e) {
            if (!ignoreGuiChanges)
                ValidatePortNumber();
        }

        private void editPassword_EditValueChanged(object sender, EventArgs e) {
            if (!ignoreGuiChanges)
                ValidatePassword();
        }

        private void editCodepage_EditValueChanged(object sender, EventArgs e) {
            if (!ignoreGuiChanges)
                ValidateCodePage();
        }

        private void comboBaud_EditValueChanged(object sender, EventArgs e) {
            if (ignoreGuiChanges) {
                return;
            }
            // Parsing cannot see free text, because the combo's text editor is disabled and every
            // list entry is a number.
            baudRate = int.Parse(comboBaud.EditValue.ToString());
            settings.Load(visitor);
            Validate();
        }

        private void comboDrawer_EditValueChanged(object sender, EventArgs e) {
            if (ignoreGuiChanges) {
                return;
            }
            // Reverse lookup from the shown name to its key in drawerOptionsMap; if no name
            // matches, drawerOptions keeps its previous value and settings are still reloaded.
            string drawerTypeString = comboDrawer.EditValue.ToString();
            foreach (var pair in drawerOptionsMap) {
                if (pair.Value == drawerTypeString) {
                    drawerOptions = pair.Key;
                    break;
                }
            }
            settings.Load(visitor);
            Validate();
        }

        private void spinCharCount_EditValueChanged(object sender, EventArgs e) {
            if (!ignoreGuiChanges)
                ValidateCharCount();
        }

        /// <summary>
        /// Обработка выбора порта денежного ящика.
        /// </summary>
        private void spinCdCOMPort_EditValueChanged(object sender, EventArgs e) {
            if (ignoreGuiChanges) {
                return;
            }
            // The spin value is a decimal, and the explicit cast drops any fraction.
            CashDrawerCOMPort = (int)spinCdCOMPort.Value;
            settings.Load(visitor);
            Validate();
        }

        /// <summary>
        /// Обработка выбора порта подключения денежного ящика.
        /// </summary>
        private void comboCdCRPort_EditValueChanged(object sender, EventArgs e) {
            if (ignoreGuiChanges) {
                return;
            }
            // Turns the chosen text back into its position in cashDrawerPorts, the same index the
            // constructor used to pick which entry to show.
            CashDrawerCRPort = cashDrawerPorts.BinarySearch(comboCdCRPort.EditValue.ToString());
            settings.Load(visitor);
            Validate();
        }

        private void checkEditChange_CheckedChanged(object sender, EventArgs e)
        {
            if (ignoreGuiChanges) {
                return;
            }
            // Uses the property rather than the field; both refer to the same printChange value.
            PrintChange = checkEditChange.Checked;
            settings.Load(visitor);
            Validate();
        }

        private void checkPrintOrderNumber_CheckedChanged(object sender, EventArgs e) {
            if (ignoreGuiChanges) {
                return;
            }
            PrintOrderNumber = checkPrintOrderNumber.Checked;
            settings.Load(visitor);
            Validate();
        }
        #endregion
        #endregion

        #region Validation Methods
        /// <summary>
        /// Pushes the current sheet values into the settings and recomputes validity before the
        /// base class decides the result, so a save never relies on a stale state.
        /// </summary>
        public override string ValidateBeforSave() {
            settings.Load(visitor);
            Validate();
            return base.ValidateBeforSave();
        }

        /// <summary>
        /// Проверяет все поля на корректность.
        /// </summary>
        public override bool Valid {
            get {
                // The cast to CashRegister comes before the null-driver check, so it runs even for
                // devices that skip validation.
                var cashDevice = (CashRegister)device;
                if (isNullDriverDevice) return true;
                // Maps each known cash register to the cash number it uses; the duplicate check
                // below counts entries in it.
                var cashData = SharedProperties.INSTANCE.UsedCashRegisterNumbersMap;

                //если id кассового аппарата = id редактируемого кассового аппарата, то берем его
                var editDevice = previousDeviceSettings != null
                                            ? cashData.Keys.Single(cr => cr.Id == previousDeviceSettings.DeviceId)
                                            : cashDevice;

                //если мы редактируем уже имеющийся кассовый аппарат и его номер не поменялся, то ошибки быть не должно
                var usedCashs = 0;
                // Counts how many registers in the map already use the number typed here,
                // including the edited register's own entry.
                foreach (var number in cashData.Values) {
                    if (number == cashNumber)
                        usedCashs++;
                }
                                
                // The message comes from the first failing check in this order, so a port error
                // hides a cash number or password error found at the same time.
                if (!portValid) {
                    validInfo = Resources.PortNumberInvalid;
                }
                else if (!cashValid) {
                    validInfo = Resources.FRSheetCashNumberInvalid;
                }
                else if (!passValid && editPassword.Visible) {
                    validInfo = Resources.FRSheetAccessPasswordInvalid;
                }
                else if (!codepageValid) {
                    validInfo = Resources.FRSheetCodepageMustNotBeEmpty;
                }
                else if (!charCountValid) {
                    validInfo = Resources.FRSheetCodepageCharCountInvalid;
                }
                else if (!printerNameValid) {
                    validInfo = Resources.OPOSRegisterSheetRegisterNameNotSpecified;
                }
                else if (!ofdValid) {
                    validInfo = ofdValidInfo;
                }
                else if (usedCashs > 0
                         && (!cashData.ContainsKey(editDevice)
                             || cashData[editDevice] != cashNumber
                             || usedCashs > 1))
                {
                    validInfo = Resources.CashServerSheetCashNumberAlreadyUses;
                }
                else if (!cashDrawerChoosingControl.IsValid) {
                    validInfo = cashDrawerChoosingControl.InvalidInfo;
                }
                else {
                    validInfo = null;
                }

                // Password, codepage and character count count only when their editors are
                // visible; the last term applies the same rule as the duplicate-number message
                // above, with the condition reversed.
                return portValid
                       && cashValid
                       && cashDrawerChoosingControl.IsValid
                       && ofdValid
                       && printerNameValid
                       && (!editPassword.Visible || passValid)
                       && (!editCodepage.Visible || codepageValid) 
                       && (!spinCharCount.Visible || charCountValid)
                       && (usedCashs == 0 || cashData.ContainsKey(editDevice) && cashData[editDevice] == cashNumber && usedCashs <= 1);
            }
        }

        /// <summary>
        /// Only reloads settings and revalidates, skipping all work while the constructor is
        /// filling the page.
        /// </summary>
        private void checkCashDrawer_CheckedChanged(object sender, EventArgs e) {
            if (ignoreGuiChanges) {
                return;
            }
            settings.Load(visitor);
            Validate();
        }
        #endregion
    }
}
