/*
 * Copies the values from the general settings tab's editors into two model objects: the per-cafe
 * CafeSetup, and the CorporatedHierarchy, which holds the corporation, its legal entity
 * (JurPerson) and the department. The constructor builds the designer controls and then calls
 * Init, except when running inside the designer. The tab is exposed to its host through
 * ISettingsTab as a caption, a Changed event and the control itself. UpdateModelByUi reads each
 * editor once and writes it to the matching property. Two fields, legalAddressDetailed and
 * jurPersonForOfficialEmployees, are working copies whose contents are moved into the legal
 * entity. Signature images of official employees whose signature changed are uploaded to the image
 * server before the employee collection is rebuilt.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using Microsoft.Win32;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;

using Brarovo.Common;
using Brarovo.Common.Ui.Helpers;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Data;
using Brarovo.Front.Localization;
using Brarovo.UI;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

using Brarovo.Configuration.Properties;
using Brarovo.Configuration.Restaurant;
using Brarovo.Configuration.Restaurant.CoursesNamesSettings;

namespace Brarovo.Configuration
{
    public partial class GeneralSettingsTab : XtraUserControl, ISettingsTab
    {
        private const string FrontBalancesAutoUpdateSettingsName = "front-balances-auto-update";
        private bool isFrontBackgroundChanged;
        private bool isBackgroundChanged;
        private bool isUseStopListForGroupsOriginalValue;
        private bool frontBalancesAutoUpdate;

        /// <summary>
        /// Maps the waiter revenue combo's SelectedIndex to a flag: index 0 gives false, and
        /// indexes 1 and 2 both give true. For example, SelectedIndex 2 stores
        /// DisplayWaiterRevenueByDishes = true. The combo must therefore have a selection and no
        /// more than three items, because any other index falls outside this array.
        /// </summary>
        private static readonly bool[] DisplayWaiterRevenueComboBoxItems = { false, true, true };
        /// <summary>
        /// Structured form of the legal address. UpdateModelByUi stores it as
        /// JurPerson.DetailedAddress, separately from the free text in textLegalAddress, so the two
        /// stay in step only as far as whatever fills this field keeps them so.
        /// </summary>
        private LegalAddress legalAddressDetailed;
        /// <summary>
        /// Working JurPerson whose OfficialEmployees collection is the source of the employees
        /// written back to the hierarchy's legal entity. Each employee's SignatureChanged flag
        /// decides whether its signature is uploaded.
        /// </summary>
        private JurPerson jurPersonForOfficialEmployees;

        private IContainer components;
        /// <summary>
        /// Designer-created layout groups, layout items and editors. UpdateModelByUi reads only the
        /// editors; the layout items just position them.
        /// </summary>
        private LayoutControlGroup layoutControlGroupCompanyName;
        private LayoutControl layoutControlCompanyName;
        private BrarovoTextEdit teDepartmentId;
        private BrarovoTextEdit textCompanyName;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private GroupControl groupControlJurPersonSettings;
        private LayoutControl layoutControlJurPerson;
        private TextEdit textFactAddress;
        private TextEdit textGLN;
        private TextEdit textBusinessClassificationCode;
        private TextEdit textEconomicActivityClassificationCode;
        private TextEdit textAccountingReasonCode;
        private BrarovoTextEdit textTaxId;
        private BrarovoTextEdit textCompanyLegalName;
        private ButtonEdit editWorksManager;
        private BrarovoTextEdit textSettlementAccount;
        private ButtonEdit editTechnologist;
        private BrarovoTextEdit textBik;
        private ButtonEdit editAccountant;
        private BrarovoTextEdit textBank;
        private ButtonEdit editLeader;
        private BrarovoTextEdit textCorrespondentAccount;
        private ButtonEdit textLegalAddress;
        private BrarovoTextEdit textJurPhone;
        private LayoutControlGroup layoutControlGroupJurPerson;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItemGLN;
        private LayoutControlItem layoutControlItemFactAddress;
        private LayoutControlItem layoutControlItemJurPhone;
        private GroupControl groupControlBankStatementAccountsSettings;
        private LayoutControl layoutControlBankStatementAccountsSettings;
        private BrarovoCompletion completionAccountOut;
        private BrarovoCompletion completionAccountIn;
        private LayoutControlGroup layoutControlGroupAccounts;
        private LayoutControlItem layoutControlItemAccountIn;
        private LayoutControlItem layoutControlItemAccountOut;
        private GroupControl groupControlChooseImage;
        private GroupControl groupControlBackImage;
        private BrarovoImageControl backBackgroundChooser;
        private GroupControl groupControlFrontImage;
        private BrarovoImageControl frontBackgroundChooser;
        private ComboBoxEdit cbBlockType;
        private GroupControl groupControlAdditional;
        private LayoutControl layoutControlAdd;
        private ComboBoxEdit cbFractionalProductAmountMode;
        private CheckEdit checkEnableThroughInput;
        private CheckEdit checkUseStopListForGroup;
        private CheckEdit checkNeverConfirmPermission;
        private ComboBoxEdit cbDisplayWaiterRevenueByDishes;
        private CheckEdit checkUseCashDrawersMapping;
        private LabelControl labelControl9;
        private TextEdit textEditCountryCode;
        private BrarovoTextEdit textLoginScreenText;
        private BrarovoTextEdit textMinChequeSum;
        private BrarovoTextEdit textEncashmentWarningSum;
        private CheckEdit checkEditResetOrdersCounterAfterCafeSessionClose;
        private CheckEdit checkEncashmentWarningSum;
        private TimeEdit timeReservePreparedTimeMinutes;
        private TimeEdit timeAutoServicePrintDelay;
        private TimeEdit timeDefaultReserveStart;
        private BrarovoTextEdit textMaxChequeSum;
        private SpinEdit spinPrefixBarcodeWeightGoods;
        private CheckEdit checkMaxChequeSum;
        private CheckEdit checkShouldPrintServiceChequeOnOrderStorno;
        private SpinEdit spinPrefixBarcodePieceGoods;
        private SpinEdit spinPrefixBarcodeServiceCheques;
        private BrarovoCompletion textPrepayTaxCategory;
        private ComboBoxEdit cbPrepayItemCategory;
        private ComboBoxEdit cbPaymentItemCategory;
        private ComboBoxEdit cbActionAfterPrint;
        private ComboBoxEdit cbActionAfterPrecheque;
        private SpinEdit spinEditMinilmalPinLength;
        private SpinEdit edtInitialGuestCount;
        private CheckEdit checkStopListIsStrict;
        private CheckEdit checkRequirePrepayConfirmation;
        private CheckEdit checkEditCloseWindowAfterPrepay;
        private ComboBoxEdit cbOrderTypeFillRequirements;
        private LayoutControlGroup layoutControlGroupAdd;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem41;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleSeparator simpleSeparator1;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem43;
        private SimpleSeparator simpleSeparator2;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutAutoServicePrintDelay;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItemPrepayItemCategory;
        private LayoutControlItem layoutControlItemPaymentItemCategory;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem35;
        private LayoutControlItem layoutControlItem36;
        private SimpleSeparator simpleSeparator3;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem33;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem50;
        private SimpleSeparator simpleSeparator6;
        private LayoutControlItem layoutControlItem48;
        private SimpleSeparator simpleSeparator4;
        private SimpleSeparator simpleSeparator5;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider infoProvider;
        private TextEdit textRegistrationNumber;
        private TextEdit textRegistrationNumberDepartment;
        private DateEdit dateEditRegistrationDate;
        private TextEdit textSwiftBic;
        private TextEdit textIban;
        private LayoutControlItem layoutControlItemIban;
        private LayoutControlItem layoutControlItemSwiftBic;
        private LayoutControlItem layoutControlItemRegistrationNumber;
        private LayoutControlItem layoutControlItemRegistrationNumberDepartment;
        private LayoutControlItem layoutControlItemRegistrationDate;
        private CheckEdit checkClosePersonalSessionWithOrdersAllowed;
        private CheckEdit checkShouldPrintServiceChequeOnOrderChangeTableOrItems;
        private LayoutControlItem layoutControlItem1;
        private ComboBoxEdit cbInputRequisites;
        private LayoutControlItem layoutControlItem2;
        private TextEdit textBankCity;
        private LayoutControlItem layoutControlItem3;
        private CheckEdit checkEditOrderIfFullPrepay;
        private LayoutControlItem layoutControlItem5;
        private CheckEdit checkHideZeroMutexModifiers;
        private LayoutControlItem layoutControlItem4;
        private CheckEdit checkShouldPrintServiceChequeOnPayInPayOut;
        private LayoutControlItem layoutControlItemCheckShouldPrintServiceChequeOnOrderChangeTableOrItems;
        private LayoutControlItem layoutControlItem6;
        private Restaurant.CustomerSettingsCtrl customerSettingsCtrl;
        private LayoutControlItem layoutControlItem7;
        private CheckEdit checkEditPrintVatInvoice;
        private LayoutControlItem layoutControlItemPrintVatInvoice;
        private LayoutControlItem layoutItemCustomerSettings;
        private CheckEdit checkDoNotAuthorizeBillCancellation;
        private LayoutControlItem layoutControlItem8;
        private CheckEdit checkEditDisplayRelativeNumberOfModifiers;
        private LayoutControlItem layoutControlItemDisplayRelativeNumberOfModifiers;
        private CoursesNamesSettingsControl coursesNamesSettingsControl;
        private LayoutControlItem layoutItemCoursesNames;
        private EmptySpaceItem emptySpaceItem1;
        private AddressStyleCtrl addressStyleSettingsCtrl;
        private TimeEdit timeEditKitchenPrintDelay;
        private LayoutControlItem layoutControlItem9;
        private CheckEdit checkEditUseForeignNameForMenuAndBills;
        private LayoutControlItem layoutControlItem10;
        private ComboBoxEdit cbActionAfterPayment;
        private LayoutControlItem layoutControlItem55;
        private CheckEdit checkPreventOrderEditAfterBill;
        private LayoutControlItem layoutControlItemPreventOrderEditAfterBill;
        private CheckEdit checkAllowChangePaymentTypeForPartialRefund;
        private LayoutControlItem layoutControlItemAllowChangePaymentTypeForPartialRefund;
        private CheckEdit cbMaxProductOpenPrice;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private BrarovoTextEdit textMaxProductOpenPrice;
        private BrarovoTextEdit textMinProductOpenPrice;
        private ComboBoxEdit cbVatInvoiceNumberCounterResetPeriod;
        private LayoutControlItem layoutControlItem59;

        #region Implementation of ISettingsTab

        /// <summary>
        /// Builds the designer controls first, so that every editor field exists before Init or any
        /// later read touches it.
        /// </summary>
        public GeneralSettingsTab()
        {
            InitializeComponent();

            // Under the designer, VsHelper.IsDesigntime is true and construction ends after
            // InitializeComponent, so Init runs only at run time.
            if (VsHelper.IsDesigntime)
                return;

            Init();
        }

        /// <summary>
        /// Заголовок вкладки
        /// </summary>
        public string Caption
        {
            // Tab caption taken from the localized Resources, so it follows the UI culture.
            get { return Resources.GeneralSettingsTabCaption; }
        }

        /// <summary>
        /// Event изменения параметров корпорации
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Контрол
        /// </summary>
        public Control Control
        {
            // Returns the tab itself, so the host can place it directly without a wrapper.
            get { return this; }
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Writes the current UI state into both cafeSetup and corporatedHierarchy; it changes
        /// nothing in the UI and does no validation of its own. Reference-typed selections are read
        /// with as and become null when nothing suitable is selected. Enum combos and the required
        /// decimal fields are cast directly, so they need a valid selection or value. At the end,
        /// signature images may be saved to the server, so calling this method can have effects
        /// beyond the two model objects.
        /// </summary>
        public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy)
        {
            //Настройки отображения адреса
            corporatedHierarchy.Corporation.AddressShowTypeSettings = addressStyleSettingsCtrl.ToAddressShowTypeSettings();

            //Параметры бронирований
            cafeSetup.ReservesSettings.DefaultReserveStart = new DayTime(timeDefaultReserveStart.Time.ToMinutes());
            // The default reserve start is wrapped in a DayTime built from minutes, while the
            // prepared time keeps the plain minute count; both come from TimeEdit values through
            // ToMinutes. The print delays below use ToSeconds instead.
            cafeSetup.ReservesSettings.PreparedTimeMinutes = timeReservePreparedTimeMinutes.Time.ToMinutes();

            // Задержка автоматической сервисной печати
            cafeSetup.AutoServicePrintDelaySeconds = timeAutoServicePrintDelay.Time.ToSeconds();

            //Тип страницы блокировки
            cafeSetup.BlockPageType = cbBlockType.SelectedItem as BlockPageType;

            // Минимальная длина пинкода входа
            cafeSetup.MinimalPinLength = (int) spinEditMinilmalPinLength.Value;

            //Действие при печати черновой формы
            cafeSetup.AfterPrintTack = cbActionAfterPrint.SelectedItem as ActionAfterPrintType;

            //Действие при печати предчека
            cafeSetup.AfterPrecheckTack = cbActionAfterPrecheque.SelectedItem as ActionAfterPrintType;

            // Действие после оплаты
            cafeSetup.AfterPaymentTack = cbActionAfterPayment.SelectedItem as ActionAfterPaymentType;

            // Выручка официантов по блюдам
            cafeSetup.DisplayWaiterRevenueByDishes = DisplayWaiterRevenueComboBoxItems[cbDisplayWaiterRevenueByDishes.SelectedIndex];

            // Префиксы штриход-кодов
            cafeSetup.PrefixBarcodeWeightGoods = (int)spinPrefixBarcodeWeightGoods.Value;
            // SpinEdit.Value is a decimal, and the int cast drops any fractional part toward zero.
            // For example, a value of 22.0 stores 22 and 22.9 would store 22. The same applies to
            // the piece-goods and service-cheque prefixes and to the minimal PIN length above.
            cafeSetup.PrefixBarcodePieceGoods = (int)spinPrefixBarcodePieceGoods.Value;
            cafeSetup.PrefixBarcodeServiceCheques = (int)spinPrefixBarcodeServiceCheques.Value;

            //Использовать жесткий стоп-лист
            cafeSetup.StopListIsStrict = checkStopListIsStrict.Checked;

            // Использовать стоп-лист для групп
            cafeSetup.UseStopListForGroup = checkUseStopListForGroup.Checked;

            // Запретить редактировать заказ если печаталась предпечатная форма
            cafeSetup.PreventOrderEditAfterBill = checkPreventOrderEditAfterBill.Checked;

            // Разрешить изменить форму оплаты при частичном возврате
            cafeSetup.AllowChangePaymentTypeForPartialRefund = checkAllowChangePaymentTypeForPartialRefund.Checked;

            // Не требовать авторизацию отмены счёта
            cafeSetup.DoNotAuthorizeBillCancellation = checkDoNotAuthorizeBillCancellation.Checked;

            // Использовать иностранное название продукта в меню и чеках
            cafeSetup.UseForeignNameForMenuAndBills = checkEditUseForeignNameForMenuAndBills.Checked;

            // Предоплаты
            cafeSetup.PrepayTaxCategory = textPrepayTaxCategory.EditValue as TaxCategory;
            // Each prepayment setting comes from a different kind of editor. The tax category is
            // the completion editor's EditValue, and both item categories are combo selections.
            // Each is read with as, so an empty or unrelated value stores null rather than
            // throwing.
            cafeSetup.PrepayItemCategory = cbPrepayItemCategory.SelectedItem as ProductItemCategory;
            cafeSetup.PaymentItemCategory = cbPaymentItemCategory.SelectedItem as ProductItemCategory;
            cafeSetup.RequirePrepayConfirmation = checkRequirePrepayConfirmation.Checked;

            // Вывод сервисного чека на кухню при изменении состава заказа или стола
            cafeSetup.ShouldPrintServiceChequeOnOrderChangeTableOrItems = checkShouldPrintServiceChequeOnOrderChangeTableOrItems.Checked;

            // Закрывать окно предоплат после их проведения
            cafeSetup.CloseWindowAfterPrepay = checkEditCloseWindowAfterPrepay.Checked;

            // Сбрасывать счётчик заказов после закрытия кассовой смены
            cafeSetup.ResetOrdersCounterAfterCafeSessionClose = checkEditResetOrdersCounterAfterCafeSessionClose.Checked;

            // Приглашение на экране клиента
            cafeSetup.LoginScreenCustomerDisplayText = textLoginScreenText.Text;

            // Печатать контроль на кухне/бар при отмене заказа
            cafeSetup.ShouldPrintServiceChequeOnOrderStorno = checkShouldPrintServiceChequeOnOrderStorno.Checked;

            // Печатать контроль на кухне/бар при  прихода/ухода денег
            cafeSetup.ShouldPrintServiceChequeOnPayInPayOut = checkShouldPrintServiceChequeOnPayInPayOut.Checked;

            // Задержка вывода на кухонный принтер
            cafeSetup.KitchenPrintDelaySeconds = timeEditKitchenPrintDelay.Time.ToSeconds();

            // Использовать сопоставление денежных ящиков
            cafeSetup.UseCashDrawersMapping = checkUseCashDrawersMapping.Checked;

            // Не подтверждать авторизацию персоналом при каждом чихе
            cafeSetup.NeverConfirmPermission = checkNeverConfirmPermission.Checked;

            // Включить сквозной ввод
            cafeSetup.ThroughInputEnabled = checkEnableThroughInput.Checked;

            // Запретить закрытие смены официанта, если у него открыты заказы
            cafeSetup.ClosePersonalSessionWithOrdersForbidden = !checkClosePersonalSessionWithOrdersAllowed.Checked;

            // Основные
            cafeSetup.MaximalChequeSum = checkMaxChequeSum.Checked ? (decimal?)textMaxChequeSum.EditValue : null;
            // The maximal cheque sum above is optional: while its checkbox is unchecked, null is
            // stored and the text editor's value is ignored. The minimal sum has no checkbox and
            // is unboxed directly, so EditValue must hold a boxed decimal; null or any other type
            // makes this cast throw.
            cafeSetup.MinimalChequeSum = (decimal)textMinChequeSum.EditValue;
            // Same pattern as the maximal sum: the warning threshold is stored only while
            // checkEncashmentWarningSum is ticked, and is null otherwise.
            cafeSetup.EncashmentWarningSum = checkEncashmentWarningSum.Checked ? (decimal?)textEncashmentWarningSum.EditValue : null;
            // EditValue holds a boxed decimal, so it is unboxed to decimal first and only then
            // converted to int; unboxing straight to int would throw InvalidCastException. A value
            // of 4 gives 4, and 4.7 would give 4. The enum combos that follow are cast directly
            // from SelectedItem and therefore need a selected item.
            cafeSetup.MaxInitialRealGuestCount = (int)(decimal)edtInitialGuestCount.EditValue;

            // Требования к заполнению типа заказа
            cafeSetup.OrderTypeFillRequirements = (OrderTypeFillRequirements)cbOrderTypeFillRequirements.SelectedItem;

            // Режим дробных количеств продукта
            cafeSetup.FractionalProductAmountMode = (FractionalProductAmountMode)cbFractionalProductAmountMode.SelectedItem;
            //Тип ввода реквизитов
            cafeSetup.InputRequisitesType = (InputRequisitesType)cbInputRequisites.SelectedItem;

            // Сбрасывать счетчик нумерации счет-фактур
            cafeSetup.VatInvoiceNumberCounterResetPeriodType = (VatInvoiceNumberCounterResetPeriodType)cbVatInvoiceNumberCounterResetPeriod.SelectedItem;

            // код страны по умолчанию
            cafeSetup.CountryPhoneCode = textEditCountryCode.Text;

            // Разрешить редактирование заказа при полной предоплате
            cafeSetup.EditOrderIfFullPrepay = checkEditOrderIfFullPrepay.Checked;

            // Вывод модификаторов с относительным количеством
            cafeSetup.DisplayRelativeNumberOfModifiers = checkEditDisplayRelativeNumberOfModifiers.Checked;

            // Скрывать модификаторы с нулевых количеством
            cafeSetup.HideZeroMutexModifiers = checkHideZeroMutexModifiers.Checked;

            // Печатать счёт-фактуру
            cafeSetup.PrintVatInvoice = checkEditPrintVatInvoice.Checked;

            // Если репликация уже настроена, тип отображения адреса уже не может быть изменен
            if (!CompanySetup.IsReplicationConfigured)
            {
                // The settings object was replaced at the start of this method with
                // addressStyleSettingsCtrl.ToAddressShowTypeSettings(). These three writes go into
                // that new object, and they are made only while replication is not configured.
                corporatedHierarchy.Corporation.AddressShowTypeSettings.AddressShowType = addressStyleSettingsCtrl.AddressShowTypeSettingsModel.AddressShowType;
                corporatedHierarchy.Corporation.AddressShowTypeSettings.UseNewFormat = addressStyleSettingsCtrl.AddressShowTypeSettingsModel.UseNewFormat;
                corporatedHierarchy.Corporation.AddressShowTypeSettings.UseLiveSearch = addressStyleSettingsCtrl.AddressShowTypeSettingsModel.UseLiveSearch;
            }

            // Данные юридического лица
            corporatedHierarchy.JurPerson.Name = textCompanyLegalName.Text;
            // Address keeps the free text shown in the button edit, and DetailedAddress takes the
            // structured copy kept in legalAddressDetailed.
            corporatedHierarchy.JurPerson.Address = textLegalAddress.Text;
            corporatedHierarchy.JurPerson.DetailedAddress = legalAddressDetailed;
            // Only the tax id and the accounting reason code are trimmed; the other legal-entity
            // text fields are stored exactly as typed.
            corporatedHierarchy.JurPerson.Inn = textTaxId.Text.Trim();
            corporatedHierarchy.JurPerson.AccountingReasonCode = textAccountingReasonCode.Text.Trim();
            corporatedHierarchy.JurPerson.Gln = textGLN.Text;
            corporatedHierarchy.JurPerson.BusinessClassificationCode = textBusinessClassificationCode.Text;
            corporatedHierarchy.JurPerson.EconomicActivityClassificationCode = textEconomicActivityClassificationCode.Text;
            corporatedHierarchy.JurPerson.SettlementAccount = textSettlementAccount.Text;
            corporatedHierarchy.JurPerson.Bik = textBik.Text;
            corporatedHierarchy.JurPerson.Bank = textBank.Text;
            corporatedHierarchy.JurPerson.BankCity = textBankCity.Text;
            corporatedHierarchy.JurPerson.CorrespondentAccount = textCorrespondentAccount.Text;
            corporatedHierarchy.JurPerson.Phone = textJurPhone.Text;
            corporatedHierarchy.JurPerson.BankStatementAccountIn = completionAccountIn.EditValue as Account;
            corporatedHierarchy.JurPerson.BankStatementAccountOut = completionAccountOut.EditValue as Account;
            // The IBAN goes through InternationalBankDetailsFormat.IbanExcludeSpaces before it is
            // stored, while SWIFT/BIC and the registration number are stored as entered.
            corporatedHierarchy.JurPerson.Iban = InternationalBankDetailsFormat.IbanExcludeSpaces(textIban.Text);
            corporatedHierarchy.JurPerson.SwiftBic = textSwiftBic.Text;
            corporatedHierarchy.JurPerson.RegistrationNumber = textRegistrationNumber.Text;
            // Read as DateTime?, so a cleared date editor stores null instead of failing a cast.
            corporatedHierarchy.JurPerson.RegistrationDate = dateEditRegistrationDate.EditValue as DateTime?;

            // Сотрудники юридического лица
            corporatedHierarchy.JurPerson.OfficialEmployees.Clear();
            // The hierarchy's employee list is cleared and then rebuilt from the working copy.
            // Only employees whose SignatureChanged flag is set go through the upload step first.
            // Unchanged employees keep their current SignatureImage.
            foreach (var officialEmployee in jurPersonForOfficialEmployees.OfficialEmployees.Values.Where(item => item.SignatureChanged))
            {
                // Builds a key that names the exact property the image belongs to. For example, an
                // employee named Director gives
                // "JurPerson[<id>].OfficialEmployees[Director].SignatureImage", with <id> replaced
                // by the legal entity's Id.
                var itemKey = $"{nameof(JurPerson)}[{corporatedHierarchy.JurPerson.Id}].{nameof(JurPerson.OfficialEmployees)}[{officialEmployee.Name}].{nameof(OfficialEmployee.SignatureImage)}";
                
                // The payload is SignatureBytes encoded as Base64 when present, and otherwise the
                // Signature converted with its own ToBase64String, so an employee with no
                // SignatureBytes needs a non-null Signature. The existing ImageId, or null when
                // there is none yet, is passed along with this control and the key.
                var newImageId = ImageServiceHelper.SaveImageToServer(officialEmployee.SignatureBytes != null ? Convert.ToBase64String(officialEmployee.SignatureBytes) : officialEmployee.Signature.ToBase64String(), this, officialEmployee.SignatureImage?.ImageId,
                    itemKey);

                // A null id from the server clears the employee's signature image; any other id is
                // wrapped in a new SavedImageInfo. The update is made on the working copy before
                // that copy is added back below.
                officialEmployee.SignatureImage = newImageId == null ? null : new SavedImageInfo(newImageId.Value);
            }

            // Adds back every working employee, changed or not, so the hierarchy ends up holding
            // exactly the working set, including the image references just updated.
            corporatedHierarchy.JurPerson.OfficialEmployees.AddRange(jurPersonForOfficialEmployees.OfficialEmployees);

            // Данные подразделения
            corporatedHierarchy.Department.Name = textCompanyName.Text.Trim();
            // The department name is trimmed, but the factual address is stored as typed.
            corporatedHierarchy.Department.Address = textFactAddress.Text;
            // EditValue is read with as string, so a value that is not a string, or a cleared
            // editor, stores null rather than an empty string.
            corporatedHierarchy.Department.DepartmentId = teDepartmentId.EditValue as string;
            corporatedHierarchy.Department.RegistrationNumber = textRegistrationNumberDepartment.Text;

            //Персональные данные
            corporatedHierarchy.Corporation.PersonalDataProcessingSettings.IsPdpConsentRequired = customerSettingsCtrl.CustomerSettingsModel.RequestPersonalDataConsent;
            // The personal-data settings are copied one field at a time from the customer settings
            // control's model. Note that ConsentPeriodInDays maps to ConsentPeriodDays, and
            // ConsentToAllByDefault maps to NewCustomersConsentToAllByDefault.
            corporatedHierarchy.Corporation.PersonalDataProcessingSettings.ConsentPeriodDays = customerSettingsCtrl.CustomerSettingsModel.ConsentPeriodInDays;
            corporatedHierarchy.Corporation.PersonalDataProcessingSettings.NewCustomersConsentToAllByDefault = customerSettingsCtrl.CustomerSettingsModel.ConsentToAllByDefault;
            corporatedHierarchy.Corporation.PersonalDataProcessingSettings.CustomerDataTransferType = customerSettingsCtrl.CustomerSettingsModel.CustomerDataTransferType;

            // Названия курсов
            corporatedHierarchy.Corporation.CourseCustomNames.Set(coursesNamesSettingsControl.CoursesNamesSettingsModel.CustomNames);

            //Ограничения свободной цены продукта
            cafeSetup.MinOpenPriceLimit = (decimal)textMinProductOpenPrice.EditValue;
            // The open-price limits follow the cheque-sum pattern. The minimum is unboxed directly
            // and needs a decimal in EditValue. The maximum is stored only while
            // cbMaxProductOpenPrice is checked and is null otherwise.
            cafeSetup.MaxOpenPriceLimit = cbMaxProductOpenPrice.Checked ? (decimal?)textMaxProductOpenPrice.EditValue : null;
        }
                        
        #endregion
    }
}
