/*
 * Edits an external device's settings in a tabbed control and checks them before saving. The
 * constructor fills the controls from the device and its settings through the nested visitor's
 * Store side, then sets up the extra tabs, grids and delivery combos when the device is a cash
 * register. Once loading is finished, the event handlers copy control values back into the device
 * and settings by calling Load with the visitor, then call Validate. ValidateAll reduces the
 * validity flags and the per-control errors to one message, or to null when the values are valid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using Brarovo.Common;
using Brarovo.Configuration.Devices.DataSource;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Front.Localization;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Окно настройки внешних устройств (ВУ).
    /// </summary>
    [SuppressMessage("ReSharper", "LocalizableElement")]
    public sealed partial class ExternalDeviceSheet : ValidatedControl
    {
        #region Константы и поля ввода

        /// <summary>
        /// Column of the dynamic settings table that holds each setting's label. The visitor also
        /// uses this value as the first data row, because row 0 is left for the device title.
        /// </summary>
        private const int LblColumnNumber = 1;
        /// <summary>
        /// Column of the dynamic settings table that holds each setting's editor. The visitor reads
        /// the value back from this column when loading.
        /// </summary>
        private const int ControlColumnNumber = 3;
        /// <summary>
        /// Starts at 1 and is overwritten in InitializeCashRegister. After that, ValidateCashNumber
        /// rewrites it on every spin edit.
        /// </summary>
        private int cashNumber = 1;
        private const int MinCashNumber = 0;
        private const int MaxCashNumber = 9999999;
        /// <summary>
        /// These flags start valid and are switched only by the matching Validate methods.
        /// ValidateAll turns each false flag into a message.
        /// </summary>
        private bool cashValid = true;
        private bool charCountValid = true;
        private bool ofdValid = true;
        private readonly ExternalDeviceSettings externalDeviceSettings;
        private int charCount;
        private string ofdValidInfo;
        /// <summary>
        /// Assigned only as the last step of the constructor. Until then, handlers that check it
        /// ignore the events raised by InitializeComponent and by the initial Store pass.
        /// </summary>
        private readonly bool isLoadingFinished;
        private readonly AgentDevice device;
        private readonly DeviceSettings settings;
        private readonly PreviousDeviceSettings previousDeviceSettings;
        /// <summary>
        /// Row list behind the payment-type grid. It is refilled in place, never replaced, so the
        /// grid and the visitor's Load loop always see the same list.
        /// </summary>
        private readonly IList<ExternalPaymentTypeDataSourceItem> paymentTypesDataSource = new List<ExternalPaymentTypeDataSourceItem>();
        private readonly IList<TaxDataSourceItem> taxesDataSource = new List<TaxDataSourceItem>();
        private bool printOrderNumber;
        private CashRegisterCloseEncashmentSetup closeEncashmentSetup;
        /// <summary>
        /// The two choices of both courier combos. When the visitor loads, the first entry becomes
        /// a null address or place, and InitializeCashRegister shows it for a null or empty stored
        /// value.
        /// </summary>
        private readonly List<string> deliveryByCourierSettlement = new List<string>{Brarovo.Configuration.Properties.Resources.DeliveryAddressFromCashRegister, Brarovo.Configuration.Properties.Resources.DeliveryAddressActual};
        /// <summary>
        /// Holds an error text for each generated number editor whose value fails to parse. The
        /// visitor's change handler adds and removes entries, and any entry makes ValidateAll fail.
        /// </summary>
        private readonly Dictionary<Control, string> customControlErrors = new Dictionary<Control, string>();

        /// <summary>
        /// First entry of the payment combo. The visitor saves a row with this name as a default
        /// non-cash mapping with an empty register id.
        /// </summary>
        private static readonly FiscalRegisterPaymentItem DefaultPaymentItem =
            new FiscalRegisterPaymentItem { PaymentId = string.Empty, PaymentName = Brarovo.Configuration.Properties.Resources.DefaultValue };

        /// <summary>
        /// First entry of the tax items, with no tax and zero percent. LoadTaxDataSource passes it
        /// as the fallback when a mapping cannot be resolved.
        /// </summary>
        private static readonly FiscalRegisterTaxItem DefaultTaxItem =
            new FiscalRegisterTaxItem {TaxId = string.Empty, TaxPercent = 0, IsTaxable = false, TaxName = Brarovo.Configuration.Properties.Resources.DefaultValue};

        public ExternalDeviceSheet(
            AgentDevice externalDevice,
            ExternalDeviceSettings externalDeviceSettings,
            PreviousDeviceSettings previousDeviceSettings)
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            device = externalDevice;
            settings = externalDeviceSettings;
            this.externalDeviceSettings = externalDeviceSettings;
            this.previousDeviceSettings = previousDeviceSettings;
            visitor = new ExternalDeviceSheetVisitor(this);
            // Runs the Store pass before the cash-register setup. The visitor's Store sets
            // charCount, printOrderNumber and OfdProtocolVersion, and the lines that follow copy
            // those values into the spin, check and full-cheque controls.
            externalDeviceSettings.Store(visitor);

            var cashRegister = externalDevice as CashRegister;
            if (cashRegister != null)
                InitializeCashRegister(cashRegister);
            if (externalDevice is ScaleDevice)
                InitializeScaleDevice();
            // Set last, so every handler gated on this flag stays silent during construction.
            isLoadingFinished = true;
        }

        private void InitializeCashRegister(CashRegister cashRegister)
        {
            // A cash number kept in the previous settings takes precedence over the register's own
            // number.
            cashNumber = previousDeviceSettings?.CashNumber ?? cashRegister.Number;
            // This property should be set after cashNumber.
            spinCashNumber.Value = cashNumber;
            // This property also should be set after cashNumber because it may change the cashNumber value.
            spinCashNumber.Properties.MinValue = 0m;
            // This property also should be set after cashNumber because it may change the cashNumber value.
            spinCashNumber.Properties.MaxValue = MaxCashNumber;
            // Reads the charCount set by the earlier Store pass. Setting the spin here does not
            // re-validate, because the handler is still gated.
            spinCharCount.Value = charCount;
            comboOfdVersion.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboOfdVersion.Properties.HotTrackItems = true;
            checkPrintOrderNumber.Checked = printOrderNumber;
            // Offers every predefined close-encashment value. EditValue is then chosen from the
            // register.
            cmbCloseEncashment.Properties.Items.AddRange(CashRegisterCloseEncashmentSetup.VALUES.Cast<Object>().ToArray());
            cmbCloseEncashment.EditValue = cashRegister.CloseEncashmentSetup;
            cmbCloseEncashment.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbCloseEncashment.Properties.HotTrackItems = true;
            // initialize custom cost drawer option of cash register
            cashDrawerChoosingControl.CashDrawerChanged += cashDrawerChoosingControl_CashDrawerChanged;
            cashDrawerChoosingControl.SetData(cashRegister);

            // The designer hides these tabs, so only cash registers show them.
            tabPageTaxItem.PageVisible = true;
            tabPagePaymentType.PageVisible = true;
            tabPageAdditional.PageVisible = true;
            // Fills the payment combo and the register's tax items before the grids are built. The
            // resolver below needs those lists to match stored mappings.
            CashRegisterQueryInfo();

            paymentTypesDataSource.AddRange(LoadPaymentTypeDataSource());
            gridPaymentType.DataSource = paymentTypesDataSource;
            gridPaymentType.UpdateSettings();

            taxesDataSource.AddRange(LoadTaxDataSource());
            gridTaxItem.DataSource = taxesDataSource;
            gridTaxItem.UpdateSettings();

            if (cashRegister.CommonSettlementPlace != null)
            {
                txtEditCommonSettlementAddress.EditValue = cashRegister.CommonSettlementPlace.Address;
                txtEditCommonSettlementPlace.EditValue = cashRegister.CommonSettlementPlace.Place;
            }

            comboDeliveryByCourierSettlementAddress.Properties.DataModel = new SimpleCompletionDataModel(deliveryByCourierSettlement);
            comboDeliveryByCourierSettlementAddress.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboDeliveryByCourierSettlementAddress.Properties.HotTrackItems = true;
            comboDeliveryByCourierSettlementPlace.Properties.DataModel = new SimpleCompletionDataModel(deliveryByCourierSettlement);
            comboDeliveryByCourierSettlementPlace.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboDeliveryByCourierSettlementPlace.Properties.HotTrackItems = true;
            if (cashRegister.DeliveryByCourierSettlementPlace != null)
            {
                // An empty stored place is shown as the from-cash-register choice, which the
                // visitor turns back into null on load.
                comboDeliveryByCourierSettlementPlace.EditValue = cashRegister.DeliveryByCourierSettlementPlace.Place.IsNullOrEmpty()
                    ? Brarovo.Configuration.Properties.Resources.DeliveryAddressFromCashRegister
                    : cashRegister.DeliveryByCourierSettlementPlace.Place;

                comboDeliveryByCourierSettlementAddress.EditValue = cashRegister.DeliveryByCourierSettlementPlace.Address.IsNullOrEmpty()
                    ? Brarovo.Configuration.Properties.Resources.DeliveryAddressFromCashRegister
                    : cashRegister.DeliveryByCourierSettlementPlace.Address;
            }

            // Locks the full-cheque option if the OFD version from the Store pass requires it.
            UpdateCheckFullCheque(OfdProtocolVersion);
        }

        private void InitializeScaleDevice()
        {
            // Scale devices get no general tab. Only the custom settings tab stays visible.
            xtraTabPageGeneral.PageVisible = false;
        }

        /// <summary>
        /// Проверка введённых данных на валидность.
        /// </summary>
        public override bool Valid
        {
            get
            {
                // ValidateAll returns null when everything is valid. The message is kept in
                // validInfo for the base control.
                validInfo = ValidateAll();
                return validInfo == null;
            }
        }

        public TableLayoutPanel TableLayoutPanel
        {
            get { return tableLayoutPanel; }
            set { tableLayoutPanel = value; }
        }

        /// <summary>
        /// Денежные ящики
        /// </summary>
        public List<CashDrawerHolder> CashDrawers
        {
            get { return cashDrawerChoosingControl.CashDrawerHolders; }
            set { cashDrawerChoosingControl.CashDrawerHolders = value; }
        }

        /// <summary>
        /// Номер кассы.
        /// </summary>
        public int CashNumber
        {
            get { return cashNumber; }
            set { cashNumber = value; }
        }

        /// <summary>
        /// Количество букв на ленте и на экране в режиме 10 шрифтом.
        /// </summary>
        public int CharCount
        {
            get { return charCount; }
            set { charCount = value; }
        }

        public RestaurantPrintOption RestaurantPrintOption { get; set; }

        public bool PrintOrderNumber
        {
            get { return printOrderNumber; }
            set { printOrderNumber = value; }
        }

        public CashRegisterCloseEncashmentSetup CloseEncashmentSetup
        {
            get { return closeEncashmentSetup; }
            set { closeEncashmentSetup = value; }
        }

        public string TaxationSystemName { get; private set; }

        /// <summary>
        /// Версия протокола ОФД.
        /// Связанные поля:
        /// comboOfdVersion.EditValue,
        /// comboOfdVersion.SelectedItem.
        /// </summary>
        public string OfdProtocolVersion { get; private set; }

        /// <summary>
        /// Only cash registers are checked; any other device always gets null. Each later failing
        /// check overwrites the message, so the last failing check decides the message. For
        /// example, custom-control errors outrank an invalid cash number.
        /// </summary>
        private string ValidateAll()
        {
            string info = null;
            var cashRegister = device as CashRegister;
            if (cashRegister != null)
            {
                var usedCashRegisterNumbersMap = SharedProperties.INSTANCE.UsedCashRegisterNumbersMap;
                // Swaps in the instance held as a key in the shared map for the previously edited
                // device, so ContainsKey matches it. Single throws if that id is not in the map.
                if (previousDeviceSettings != null && previousDeviceSettings.DeviceId != Guid.Empty)
                    cashRegister = usedCashRegisterNumbersMap.Keys.Single(cr => cr.Id == previousDeviceSettings.DeviceId);
                var cashNumberIsUsed = usedCashRegisterNumbersMap.Count(x => x.Value == cashNumber) > 0;
                // A clash means the number is used and this register either is not in the map,
                // maps to another number, or shares the number with another entry. For example,
                // with map {A:1, B:2}, editing A with number 2 clashes, while keeping 1 does not.
                var tryToUseAnotherCashRegisterNumber = cashNumberIsUsed &&
                     (!usedCashRegisterNumbersMap.ContainsKey(cashRegister) ||
                        (usedCashRegisterNumbersMap[cashRegister] != cashNumber || usedCashRegisterNumbersMap.Count(x => x.Value == cashNumber) > 1));
                if (!cashValid)
                    info = Brarovo.Configuration.Properties.Resources.FRSheetCashNumberInvalid;
                if (!charCountValid)
                    info = Brarovo.Configuration.Properties.Resources.FRSheetCodepageCharCountInvalid;
                if (!ofdValid)
                    info = ofdValidInfo;
                if (tryToUseAnotherCashRegisterNumber)
                    info = Brarovo.Configuration.Properties.Resources.CashServerSheetCashNumberAlreadyUses;
                if (!cashDrawerChoosingControl.IsValid)
                    info = cashDrawerChoosingControl.InvalidInfo;
                if (customControlErrors.Any())
                    info = string.Join(Environment.NewLine, customControlErrors.Values);
            }
            return info;
        }

        private void ValidateOfd()
        {
            // Asks the settings to check the OFD choice through the visitor, and keeps the failure
            // text for ValidateAll.
            ofdValid = settings.ValidateOfd(visitor, out ofdValidInfo);
            Validate();
        }

        private void ValidateCashNumber()
        {
            var number = Convert.ToInt32(spinCashNumber.Value);
            // Passes the entered number, the allowed range 0..9999999 and a callback that reloads
            // the settings into ValidateInt. The call writes both cashNumber and cashValid.
            ValidateInt(number, out cashNumber, out cashValid, MinCashNumber, MaxCashNumber, () => settings.Load(visitor));
        }

        public override string ValidateBeforSave()
        {
            // Copies the current control values into the settings first, so the base check sees
            // what is on screen.
            externalDeviceSettings.Load(visitor);
            return base.ValidateBeforSave();
        }

        /// <summary>
        /// Получить информацию о поддерживаемых формах оплаты и налогов для кассы из сервера
        /// </summary>
        private void CashRegisterQueryInfo()
        {
            // Runs at most once per sheet. For settings that are not cash-register settings, it
            // returns before setting the flag.
            if (queryInfoCompleted)
                return;

            var ecrs = externalDeviceSettings as ExternalCashRegisterSettings;
            if (ecrs == null)
                return;
            var cashRegister = (CashRegister)device;
            var fiscalRegisterPaymentItems = ecrs.FiscalRegisterPaymentItems;
            cashRegister.FiscalRegisterPaymentTypeInfo.Clear();
            // Rebuilds the register's payment info from the device list. Each entry has
            // description editing disabled.
            cashRegister.FiscalRegisterPaymentTypeInfo.AddRange(fiscalRegisterPaymentItems.Select(x => new FiscalRegisterPaymentTypeInfo { RegisterId = x.PaymentId, RegisterName = x.PaymentName, CanConfigureDescription = false }).ToArray());

            comboBoxPaymentItem.Items.Clear();
            // The default item is always first, ahead of the register's payment items.
            comboBoxPaymentItem.Items.Add(DefaultPaymentItem);
            comboBoxPaymentItem.Items.AddRange(cashRegister.FiscalRegisterPaymentTypeInfo.Select(x => new FiscalRegisterPaymentItem { PaymentId = x.RegisterId, PaymentName = x.RegisterName }).ToList());

            var fiscalRegisterTaxItems = ecrs.FiscalRegisterTaxItems;
            cashRegister.TaxItems.Clear();
            cashRegister.TaxItems.Add(DefaultTaxItem);
            cashRegister.TaxItems.AddRange(fiscalRegisterTaxItems);
            // The combo gets an array copy of the tax items, taken after the default item was put
            // first.
            comboBoxTaxItem.DataSource = cashRegister.TaxItems.ToArray();
            queryInfoCompleted = true;
        }

        private bool queryInfoCompleted;

        /// <summary>
        /// Заполняем массив, отображаемый на вкладке "Настройка платежных продуктов"
        /// </summary>
        private IEnumerable<ExternalPaymentTypeDataSourceItem> LoadPaymentTypeDataSource()
        {
            var cashRegister = (CashRegister) device;
            var items = new List<ExternalPaymentTypeDataSourceItem>();

            // Skips payment types that print no cheque, and all cash payment types.
            foreach (var pt in EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>())
            {
                if (!pt.PrintCheque || pt is CashPaymentType)
                {
                    continue;
                }
                //Для ОФД выше 1.0 можно настраивать только безналичные типы платежей
                if (cashRegister.IsOfdVersionHigher10 && pt.PaymentMethod?.Id != PredefinedGuids.PAYMENT_METHOD_NONCASH.Id)
                {
                    continue;
                }
                // SingleOrDefault throws if two mappings refer to the same payment type. A type
                // with no mapping is passed on as null.
                var mapping = cashRegister.PaymentTypeToRegisterIdMappings
                    .SingleOrDefault(a => a.PaymentType.Equals(pt));
                items.Add(ExternalDeviceBindingResolver.ResolvePaymentType(pt, mapping, cashRegister.FiscalRegisterPaymentTypeInfo));
            }
            
            return items;
        }

        /// <summary>
        /// Создаёт массив, отображаемый на отдельной вкладке "Соответствие налоговых групп"
        /// </summary>
        private IEnumerable<TaxDataSourceItem> LoadTaxDataSource()
        {
            var cashRegister = (CashRegister) device;

            // Adds a null category so the grid has a row for goods without a tax category. The
            // grid shows that row with the no-VAT text.
            var taxCategories = EntityManager.INSTANCE.GetAllNotDeleted<TaxCategory>().Concat(new TaxCategory[] {null});

            // The Select is lazy, so mappings are resolved only when AddRange enumerates the
            // result.
            return taxCategories.Select(taxCategoryEntity =>
            {
                var mapping = GetTaxMapping(cashRegister, taxCategoryEntity?.Id);
                var fiscalTaxItem = ExternalDeviceBindingResolver.ResolveTax(mapping, cashRegister.TaxItems, DefaultTaxItem);
                return new TaxDataSourceItem(taxCategoryEntity, fiscalTaxItem);
            });
        }

        private static TaxCategoryToTaxItemMapping GetTaxMapping(CashRegister cashRegister, Guid? taxCategoryId)
        {
            // A null id matches the mapping that the visitor saved for the null-category row.
            // Duplicate ids make SingleOrDefault throw.
            return cashRegister.TaxCategoryToTaxItemMapping.SingleOrDefault(item => item.TaxCategoryId == taxCategoryId);
        }

        private void tabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // The branches rebuild the payment grid for TabIndex 2 and the tax grid for TabIndex
            // 3. In both, the rows are rebuilt from the register's current mappings each time the
            // page is entered.
            if (e.Page.TabIndex == 2)
            {
                //ленивый запрос свойств устройства из сервера перед отображением вкладки
                CashRegisterQueryInfo();

                //заполняем массив, отображаемый на вкладке "Настройка платежных продуктов"
                paymentTypesDataSource.Clear();
                paymentTypesDataSource.AddRange(LoadPaymentTypeDataSource());
                gridPaymentType.DataSource = paymentTypesDataSource;
                gridPaymentType.UpdateSettings();
            }
            else if (e.Page.TabIndex == 3)
            {
                //ленивый запрос свойств устройства из сервера перед отображением вкладки
                CashRegisterQueryInfo();

                //заполняем массив, отображаемый на вкладке "Соответствие налоговых групп"
                taxesDataSource.Clear();
                taxesDataSource.AddRange(LoadTaxDataSource());
                gridTaxItem.DataSource = taxesDataSource;
                gridTaxItem.UpdateSettings();
            }
        }

        private void UpdateCustomerDisplayControlsEnabled()
        {
            var useCustomerDisplay = checkUseCustomerDisplay.Checked;
            // The whole customer display panel follows the check box, so its editors stay disabled
            // while it is unchecked.
            tableLayoutPanelCustomerDisplay.Enabled = useCustomerDisplay;
        }

        private void SetCustomerDisplayControlsVisible()
        {
            checkUseCustomerDisplay.Visible = true;
            tableLayoutPanelCustomerDisplay.Visible = true;
        }

        private InternalCustomerDisplaySettings LoadCustomerDisplaySettings()
        {
            // Casts the spin values to int. The designer limits both spins to the range 1..255.
            return new InternalCustomerDisplaySettings
            {
                IsEnabled = checkUseCustomerDisplay.Checked,
                IdleText = editCustomerDisplayIdleText.Text,
                Chars = (int)spinCustomerDislpayChars.Value,
                Rows = (int)spinCustomerDislpayRows.Value,
            };
        }

        private void StoreCustomerDisplaySettings([CanBeNull] InternalCustomerDisplaySettings customerDisplaySettings)
        {
            if (customerDisplaySettings != null)
            {
                checkUseCustomerDisplay.Checked = customerDisplaySettings.IsEnabled;
                editCustomerDisplayIdleText.Text = customerDisplaySettings.IdleText;
                spinCustomerDislpayChars.Value = customerDisplaySettings.Chars;
                spinCustomerDislpayRows.Value = customerDisplaySettings.Rows;
            }
            else
            {
                // A null argument is replaced by the default settings, which recurse once through
                // the non-null branch.
                StoreCustomerDisplaySettings(InternalCustomerDisplaySettings.CreateDefaultSettings());
            }
        }

        #endregion Конец секции StoreSettings().

        #region Методы

        private void ValidateCharCount()
        {
            var cashRegisterSettings = externalDeviceSettings as ExternalCashRegisterSettings;
            // Both bounds come from the Font0Width setting. If either bound is null, the lifted
            // comparison is false and the count is invalid.
            charCountValid = spinCharCount.Value <= cashRegisterSettings.Font0Width.MaxValue && spinCharCount.Value >= cashRegisterSettings.Font0Width.MinValue;
            // Stored even when the value is out of range, so the next Load pass sees what was
            // typed.
            charCount = (int)spinCharCount.Value;
            Validate();
        }

        /// <summary>
        /// Вызывается после изменения версии фискального регистратора.
        /// Считывает версию фискального регистратора с формы.
        /// </summary>
        private string ReadOfdProtocolVersion()
        {
            // An empty selection gives an empty string, the same name as the visitor's built-in
            // no-OFD value.
            return comboOfdVersion.EditValue != null ? ((ExternalDeviceCustomEnumSettingValue) comboOfdVersion.EditValue).Name : "";
        }

        #endregion

        #region Обработчики событий

        private void cashDrawerChoosingControl_CashDrawerChanged()
        {
            // The drawer choice is copied into the settings only when valid. Validate still runs
            // either way, so the error appears.
            if (cashDrawerChoosingControl.IsValid)
                settings.Load(visitor);

            Validate();
        }

        /// <summary>
        /// При нажатии на какую-то кнопку в любой вкладке загружаем её состояние ил форму в settings.
        /// </summary>
        private void check_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the VAT and full-cheque check boxes.
            if (!isLoadingFinished)
                return;
            settings.Load(visitor);
            Validate();
        }

        private void spinCashNumber_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int number;
            // Rejects any change that is not a whole number inside the spin's current range. For
            // example, with the maximum of 9999999, typing 10000000 is cancelled.
            e.Cancel = !int.TryParse(e.NewValue.ToString(), out number)
                || number < (int)spinCashNumber.Properties.MinValue
                || number > (int)spinCashNumber.Properties.MaxValue;
        }

        private void spinCashNumber_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoadingFinished)
                return;
            ValidateCashNumber();
        }

        private void comboOfdVersion_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoadingFinished)
                return;
            // The version is read first so that the settings reload and ValidateOfd both see the
            // new choice.
            OfdProtocolVersion = ReadOfdProtocolVersion();
            settings.Load(visitor);
            ValidateOfd();
            UpdateCheckFullCheque(OfdProtocolVersion);
        }

        private void UpdateCheckFullCheque(String ofdProtocolVersion)
        {
            // For versions "1.05" and "1.1", full cheque is forced on and locked. Setting Checked
            // raises check_CheckedChanged, which reloads the settings once loading is finished.
            if (ofdProtocolVersion.In("1.05", "1.1"))
            {
                checkFullCheque.Enabled = false;
                checkFullCheque.Checked = true;
            }
            else
            {
                // Other versions only unlock the box and leave its checked state as it was.
                checkFullCheque.Enabled = true;
            }
        }

        private void spinCharCount_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoadingFinished)
                return;
            ValidateCharCount();
        }

        private void checkPrintOrderNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (!isLoadingFinished)
                return;
            PrintOrderNumber = checkPrintOrderNumber.Checked;
            settings.Load(visitor);
            Validate();
        }

        private void cmbCloseEncashment_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoadingFinished)
                return;
            // The combo holds only the predefined values, with text editing disabled, so the cast
            // expects one of them.
            CloseEncashmentSetup = (CashRegisterCloseEncashmentSetup) cmbCloseEncashment.EditValue;
            settings.Load(visitor);
            Validate();
        }

        private void checkUseCustomerDisplay_CheckedChanged(object sender, EventArgs e)
        {
            // Not gated on loading, so the panel's enabled state also follows changes made during
            // construction.
            UpdateCustomerDisplayControlsEnabled();
        }

        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private void comboBoxTaxItem_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Shows the tax name, or empty text for any value that is not a tax item.
            e.DisplayText = (e.Value as FiscalRegisterTaxItem)?.TaxName ?? string.Empty;
        }

        private void gridTaxItemView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var column = e.Column;
            if (column.FieldName == gridColumnTaxCategory.FieldName)
            {
                // The null category row added by LoadTaxDataSource is shown with the no-VAT text.
                e.DisplayText = e.Value?.ToString() ?? Brarovo.Configuration.Properties.Resources.NoVat;
            }
            else if (column.FieldName == gridColumnTaxItem.FieldName)
            {
                e.DisplayText = (e.Value as FiscalRegisterTaxItem)?.TaxName ?? string.Empty;
            }
        }

        private void lblDocumentationLink_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            // Opens the help topic with this fixed id.
            Brarovo.Framework.HelpHelper.ShowHelp(86);
        }

        #endregion
    }
}
