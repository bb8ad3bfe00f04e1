/*
 * Builds the accounting tab of the settings dialog: it loads cafe, department and corporation
 * accounting settings into editors and writes them back. InitSettings fills every editor from
 * CafeSetup, CompanySetup, Config and UserConfig, and resets the operational-day change flag at
 * the end. ValidateUi runs a fixed chain of checks, each of which can stop the save and bring the
 * tab forward. UpdateModelByUi copies editor values into the passed models through the Get*
 * methods, and Save persists the local config values and the default invoice accounts. The
 * scheduled period-close task is kept in a field and updated by scheduler events, and
 * SavePeriodCloseTask either sends or removes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

using log4net;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.Windows.API;
using Brarovo.Framework.Windows.API.Exceptions;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Corporation;
using Brarovo.UI.Common.Controls.Corporation.VerificationActAccounts;
using Brarovo.UI.Common.Helpers;
using Brarovo.GuiCommon.Utils;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Закладка "Учет" диалога настроек.
    /// </summary>
    public class AccountingSettings : XtraUserControl, ISettingsTab
    {
        /// <summary>
        /// Scheduled period-close task being edited. It is null until LoadPeriodCloseTask finds a
        /// task on the server or a scheduler edit creates an empty one. The scheduler handlers
        /// write their dates into it, and SavePeriodCloseTask sends or removes it.
        /// </summary>
        private DepartmentPeriodCloseTask departmentPeriodCloseTask;
        //текущая дата и время в режиме редактирования
        private DateTime originalDateTime;

        /// <summary>
        /// Employee pay-in types offered in comboPayInType. The list is refilled on each load.
        /// </summary>
        private readonly List<PayInOutType> payInTypes = new List<PayInOutType>();
        /// <summary>
        /// Employee pay-out types offered in comboPayOutType.
        /// </summary>
        private readonly List<PayInOutType> payOutTypes = new List<PayInOutType>();
        /// <summary>
        /// Pay-out types for courier change. It is filled with the same employee pay-out filter as
        /// payOutTypes, but it is a separate list for its own combo.
        /// </summary>
        private readonly List<PayInOutType> payOutForCourierChangeType = new List<PayInOutType>();
        /// <summary>
        /// Cash flow categories shared by both cash flow combos. The default gain category is
        /// always included.
        /// </summary>
        private readonly List<CashFlowCategory> cashFlowCategories = new List<CashFlowCategory>();

        /// <summary>
        /// Sets up the editors and wires the operational-day change tracking. The Lite edition
        /// disables the cash flow and account groups.
        /// </summary>
        public AccountingSettings()
        {
            InitializeComponent();
            // Any edit of the day start or close time, or of the document settings or
            // document-date limit, marks the operational day as changed. ValidateUi uses this flag
            // to decide whether the default document times must be checked against the day bounds.
            EventHandler valueChanged = (s, e) => IsOperationalDayChanged = true;
            timeDayStart.EditValueChanged += valueChanged;
            timeDayClose.EditValueChanged += valueChanged;
            documentSettingsCtrl.EditValueChanged += valueChanged;
            documentSettingsCtrl.DocumentDateMaxDaysInFutureChanged += valueChanged;
            // The flag starts cleared, and InitSettings clears it again after loading because
            // filling the editors raises the same events.
            IsOperationalDayChanged = false;
            // Only the editors are disabled here. GetCafeSetupSettings still reads their loaded
            // values back, so existing settings are kept unchanged.
            if (CompanySetup.IsBraratroLite)
            {
                groupControlCashFlow.Enabled = false;
                groupControlAccounts.Enabled = false;
            }
        }

        /// <summary>
        /// True once the user has touched any editor that affects the operational day since the
        /// last InitSettings.
        /// </summary>
        public bool IsOperationalDayChanged { get; private set; }

        /// <summary>
        /// Puts the department's stored period close date back into the period control, discarding
        /// whatever the user typed there.
        /// </summary>
        public void SetOldPeriodCloseDate()
        {
            closePeriodSettingsCtrl.PeriodCloseDate = CompanySetup.INSTANCE.Department.PeriodCloseDate;
        }

        /// <summary>
        /// Copies the cafe-level editor values into the given CafeSetup and returns that same
        /// instance. Combos that show an empty string or a text entry give null through the "as"
        /// casts, so "nothing selected" is saved as null.
        /// </summary>
        public CafeSetup GetCafeSetupSettings(CafeSetup cafeSetup)
        {
            cafeSetup.DocSettings = documentSettingsCtrl.DocumentSettings;
            cafeSetup.IncludeNdsInDishPrice = checkIncludeNdsInDishPrice.Checked;
            cafeSetup.WarnOnNegativeBalances = checkWarnOnNegativeBalances.Checked;
            cafeSetup.AllowProcessSalesDocumentsThatBringsToNegativeBalances = checkAllowProcessSalesDocumentsThatBringsToNegativeBalances.Checked;
            cafeSetup.WaiterDebtSettings.PayInType = comboPayInType.EditValue as PayInOutType;
            cafeSetup.WaiterDebtSettings.PayOutType = comboPayOutType.EditValue as PayInOutType;
            cafeSetup.WaiterDebtSettings.PayOutForCourierChangeType = comboPayOutForCourierChangeType.EditValue as PayInOutType;
            cafeSetup.WaiterDebtSettings.NeedPrintServiceChequeOnPayOut = checkNeedPrintServiceChequeOnPayOut.Checked;
            cafeSetup.WaiterDebtSettings.IsWaiterDebtAllowed = checkIsWaiterDebtAllowed.Checked;
            cafeSetup.WaiterDebtSettings.IsCourierDebtAllowed = checkIsCourierDebtAllowed.Checked;
            cafeSetup.WaiterDebtSettings.CheckSumDebtForCourier = checkNeedCheckSumDebtForCourier.Checked;
            // The thresholds are taken as they stand. When the sum check is off, the checkbox
            // handler has already zeroed them.
            cafeSetup.WaiterDebtSettings.BlockingThresholdOfDebtSumForCourier = spinBlockingThresholdOfDebtSumForCourier.Value;
            cafeSetup.WaiterDebtSettings.WarningThresholdOfDebtSumForCourier = spinWarningThresholdOfDebtSumForCourier.Value;
            cafeSetup.WaiterDebtSettings.IsExactSumAllowed = checkAllowExactSum.Checked;
            cafeSetup.WaiterDebtSettings.IsGreaterThanDebtSumAllowed = checkAllowGreaterThanSumDebt.Checked;
            
            // The cash flow combo always holds a CashFlowCategory, because LoadCashFlowCatеgory
            // sets a default gain category when none is stored.
            cafeSetup.DefaultCashFlowCategory = comboCashFlowCategory.EditValue as CashFlowCategory;
            // When the prepay combo shows the "take from payment type" text item, the cast gives
            // null, which is how that choice is stored.
            cafeSetup.PrepayCashFlowCategory = comboCashFlowCategoryPrepay.EditValue as CashFlowCategory;
            cafeSetup.PrepayReturnInAnotherCafeSession = checkPrepayReturnInAnotherCafeSession.Checked;
            // The account editors hold Account objects or null, so a direct cast is used here.
            cafeSetup.PrepayReturnAccount = (Account)completionPrepayReturnAccount.EditValue;
            cafeSetup.DefaultInvoiceRevenueAccount = (Account)completionDefaultInvoiceRevenueAccount.EditValue;
            cafeSetup.DefaultInvoiceAccountTo = (Account)completionDefaultInvoiceAccountTo.EditValue;
            cafeSetup.IncomingInvoiceIsInvoiceRequired = invoiceSettingsCtrl.InvSettings.IncomingInvoiceIsInvoiceRequired;
            return cafeSetup;
        }

        /// <summary>
        /// Sends the default invoice revenue and debt accounts to the document service and blocks
        /// until the call completes. Save calls this after the local config has been written.
        /// </summary>
        private void SaveDefaultAccoutns()
        {
            var debtAccount=(Account)completionDefaultInvoiceAccountTo.EditValue;
            var revenueAccount = (Account)completionDefaultInvoiceRevenueAccount.EditValue;
            ServiceClientFactory.DocumentService.UpdateDefaultInvoiceAccounts(revenueAccount, debtAccount).CallSync();
        }

        /// <summary>
        /// Writes the per-installation invoice substitution flags into Config and saves it. These
        /// values are not part of CafeSetup; InitSettings reads them back from Config.
        /// </summary>
        private void SaveInvoiceSettings()
        {
            Config.NeedSubstituteLastInvoiceStore = invoiceSettingsCtrl.InvSettings.UseLastStore;
            Config.NeedSubstituteLastInvoiceDate = invoiceSettingsCtrl.InvSettings.UseLastDate;
            Config.NeedSubstituteSupplierPrice = invoiceSettingsCtrl.InvSettings.UseSalePrices;
            Config.UseSupplierProducts = invoiceSettingsCtrl.InvSettings.UseSupplierProducts;
            Config.Save();
        }

        /// <summary>
        /// Stores the document-date limit in the per-user config rather than in the shared
        /// settings.
        /// </summary>
        private void SaveDocumentDateMaxDaysInFuture()
        {
            UserConfig.Instance.DocumentDateMaxDaysInFuture = documentSettingsCtrl.DocumentDateMaxDaysInFuture;
            UserConfig.Instance.Save();
        }

        /// <summary>
        /// Sends the scheduled period-close task to the corporation service, or removes it. The
        /// scheduler handlers use DateTime.MinValue to mean "no date". If either the closing date
        /// or the planned date is MinValue, the schedule with this task's Id is removed. Otherwise
        /// the task is scheduled.
        /// </summary>
        public void SavePeriodCloseTask(DepartmentEntity departmentEntity)
        {
            if (departmentPeriodCloseTask == null)
            {
                departmentPeriodCloseTask = new DepartmentPeriodCloseTask();
            }
            // A task created by a scheduler edit has no department yet, so the passed department
            // is attached before sending.
            if (departmentPeriodCloseTask.Department == null)
            {
                departmentPeriodCloseTask.Department = departmentEntity;
            }
            if (
                departmentPeriodCloseTask.PeriodClosingDate != DateTime.MinValue &&
                departmentPeriodCloseTask.PlannedDate != DateTime.MinValue)
            {
                var tasks = new List<DepartmentPeriodCloseTask> { departmentPeriodCloseTask };
                Data.ServiceClientFactory.CorporationService.SchedulePeriodChanges(tasks).CallSync();
            }
            else
            {
                var removingTasks = new List<Guid> { departmentPeriodCloseTask.Id };
                Data.ServiceClientFactory.CorporationService.RemoveSchedules(removingTasks).CallSync();
            }
        }

        /// <summary>
        /// Writes the corporation-level document flags, the default tax category and the local
        /// taxes into the given Corporation, and returns it.
        /// </summary>
        public Corporation GetCorporationSettings(Corporation corporation)
        {
            corporation.DeleteZeroProductionOrderItems = documentSettingsCtrl.CorporationDocumentSettings.DeleteProductionOrderZeroItems;
            corporation.VatAccounting = documentSettingsCtrl.CorporationDocumentSettings.VatAccounting;
            // Matches LoadAccountingStoreSettings, which disables the tax category editor when
            // replication is configured. The corporation's stored value is then left as is.
            if (!CompanySetup.IsReplicationConfigured)
            {
                corporation.StoreAccountingSettings.DefaultTaxCategory = brarovoCompletionDefaultTaxCategory.EditValue as TaxCategory;
            }
            localTaxesSettingsControl.ApplyDataToCorporation(corporation);

            return corporation;
        }

        /// <summary>
        /// Copies the operational-day times, accounting method, VAT accumulator, period-close dates
        /// and verification-act accounts into the given department, and returns it.
        /// </summary>
        public DepartmentEntity GetDepartmentSettings(DepartmentEntity department)
        {
            // Times are passed as minutes of the day. SetBusinessDayTime skips the update when
            // both values are unchanged.
            SetBusinessDayTime(department, timeDayStart.Time.ToMinutes(), timeDayClose.Time.ToMinutes());
            // ValidateUi has already rejected a null accounting method, so the unboxing cast here
            // receives a value.
            department.AccountingMethod = (AccountingMethod)comboBoxAccountingMethod.EditValue;
            // The NDS checkbox is enabled only for administrators (see
            // LoadAccountingStoreSettings). For other users the department's VAT accumulator is
            // not touched at all.
            if (checkDistinguishNds.Enabled)
            {
                if (checkDistinguishNds.Checked)
                {
                    department.VatAccumulator = (Account)brarovoComplitionNDSAccumulator.EditValue;
                }
                else
                {
                    department.VatAccumulator = null;
                }
            }
            // The close date, closing date and the flag are copied together so the department gets
            // the control's full period-close state.
            department.PeriodCloseDate = closePeriodSettingsCtrl.PeriodCloseDate;
            department.PeriodClosingDate = closePeriodSettingsCtrl.PeriodClosingDate;
            department.UsePeriodClosingDate = closePeriodSettingsCtrl.UsePeriodClosingDate;
            verificationActAccountsSettingsControl.ApplyDataToDepartment(department);
            // Изменение этой настройки на филиале имеет смысл только для RMS, так как в mobile она приходит с сервера
            if (CompanySetup.IsRMS)
            {
                department.DefaultDistributionAlgorithm = invoiceSettingsCtrl.InvSettings.DefaultDistributionAlgorithm;
            }
            return department;
        }

        /// <summary>
        /// Установить время с которого начинается бизнес день. 
        /// </summary>
        /// <param name="daySettingsHolder">Объект, содержащий настройки операционного дня.</param>
        /// <param name="dayStartMinutes">Начало дня в минутах.</param>
        /// <param name="dayCloseMinutes">Конец дня в минутах.</param>
        private static void SetBusinessDayTime(IWithBusinessDaySettings daySettingsHolder, int dayStartMinutes, int dayCloseMinutes)
        {
            // Если не менялось время начала бизнес дня, то и адреса ценников не нужно сбрасывать
            if (daySettingsHolder.BusinessDateSettings.DayStartTime.Minutes == dayStartMinutes &&
                daySettingsHolder.OperationalDaySettings.DayCloseTime.Minutes == dayCloseMinutes) return;
            // Both times are replaced together, even if only one of them was edited.
            daySettingsHolder.BusinessDateSettings.DayStartTime = new DayTime(dayStartMinutes);
            daySettingsHolder.OperationalDaySettings.DayCloseTime = new DayTime(dayCloseMinutes);
            // Для Mobile адреса ценников устанавливает сервер, по этому эта логика в mobile не нужна
            if (CompanySetup.IsRMS)
            {
                // Изменение адреса ценников действительно только для RMS, так как в mobile версии
                // адрес ценников устанавливается на сервере
                PriceListItemRepositoryInstance.INSTANCE.UpdateNow(PriceListUpdateCallType.OPERATIONAL_DAY_TIME_CHANGED);
            }
        }

        /// <summary>
        /// Loads every editor of the tab from the given CafeSetup and from CompanySetup, Config and
        /// UserConfig, then clears the operational-day flag.
        /// </summary>
        public void InitSettings(CafeSetup cafeSetup)
        {
            // Invoice settings mix local Config flags, a cafe flag, and a distribution algorithm.
            // For a chain the algorithm is taken from the corporation, otherwise from the
            // department.
            invoiceSettingsCtrl.InvSettings = new InvoiceSettings
            {
                UseSalePrices = Config.NeedSubstituteSupplierPrice,
                UseLastDate = Config.NeedSubstituteLastInvoiceDate,
                UseLastStore = Config.NeedSubstituteLastInvoiceStore, 
                UseSupplierProducts = Config.UseSupplierProducts,
                IncomingInvoiceIsInvoiceRequired = cafeSetup.IncomingInvoiceIsInvoiceRequired,
                DefaultDistributionAlgorithm = CompanySetup.IsChain
                    ? CompanySetup.Corporation.DefaultDistributionAlgorithm
                    : CompanySetup.INSTANCE.Department.DefaultDistributionAlgorithm
            };
            documentSettingsCtrl.DocumentSettings = cafeSetup.DocSettings;
            // This value is per user and is saved back by SaveDocumentDateMaxDaysInFuture.
            documentSettingsCtrl.DocumentDateMaxDaysInFuture = UserConfig.Instance.DocumentDateMaxDaysInFuture;
            documentSettingsCtrl.CorporationDocumentSettings = new CorporationDocumentSettingsModel
            {
                DeleteProductionOrderZeroItems = CompanySetup.Corporation.DeleteZeroProductionOrderItems,
                VatAccounting = CompanySetup.Corporation.VatAccounting
            };
            // The business day is loaded first so that originalDateTime holds the loaded start
            // time before any later change.
            LoadBusinessDaySettings(CompanySetup.DaySettingsHolder);
            LoadAccountingStoreSettings(cafeSetup);
            // LoadPeriodCloseTask makes a blocking service call to fetch the scheduled tasks.
            LoadPeriodCloseTask();
            LoadPayInOutLists(cafeSetup);
            LoadCashFlowCatеgory(cafeSetup);
            LoadAccounts(cafeSetup);
            localTaxesSettingsControl.Init(CompanySetup.Corporation);
            // Loading the editors raised their change events, so the flag is cleared to show that
            // nothing has been edited yet.
            IsOperationalDayChanged = false;
        }

        /// <summary>
        /// Fails when VAT separation is switched on but no accumulator account is chosen. In that
        /// case it shows the tab, reports the error and opens the account list.
        /// </summary>
        private bool ValidateVatAccount(Action activateTab)
        {
            if (checkDistinguishNds.Checked && brarovoComplitionNDSAccumulator.EditValue == null)
            {
                activateTab();
                GuiUtil.ShowErrorMessage(this, Properties.Resources.RestorauntPropsSetAccountForVATCumulation, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
                brarovoComplitionNDSAccumulator.ShowPopup();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the day start time is unchanged since loading. Otherwise it asks the
        /// user to confirm, and only a Yes answer lets validation continue.
        /// </summary>
        private bool NotifyDayStartChanged()
        {
            return timeDayStart.Time == originalDateTime ||
                   GuiUtil.ShowConfirmationDialog(this, Properties.Resources.AccountingSettingsDayStartChangedMessage, Brarovo.GuiCommon.Properties.Resources.WarningMessageCaption, Brarovo.GuiCommon.Properties.Resources.SaveActionCaption) ==
                   DialogResult.Yes;
        }

        /// <summary>
        /// Requires the day close time to fall strictly after the start time within the same
        /// calendar day. Both times are turned into minutes from midnight; for example 06:30
        /// becomes 390 and 05:00 becomes 300. Because 300 ≤ 390, that pair is rejected, and equal
        /// times are rejected too.
        /// </summary>
        private bool ValidateOperationalDay(Action activateTab)
        {
            var open = new DateTime().AddMinutes(timeDayStart.Time.Hour * 60 + timeDayStart.Time.Minute);
            var close = new DateTime().AddMinutes(timeDayClose.Time.Hour * 60 + timeDayClose.Time.Minute);

            if (close <= open)
            {
                activateTab();
                GuiUtil.ShowErrorMessage(this, string.Format(Properties.Resources.RestorauntPropsTheBeginningOfODMustBeBeforeTheAutomaticRealizationActs, Environment.NewLine), Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
                return false;
            }
            return true;
        }

        //Предупреждаем, если время каких-либо документов находится за пределами начала и конца ОД
        private bool ValidateDefaultDocumentTimeByOperationalDay(Action activateTab)
        {
            // Both bounds are built the same way as in ValidateOperationalDay, as minutes from a
            // fixed base date.
            var open = new DateTime().AddMinutes(timeDayStart.Time.Hour * 60 + timeDayStart.Time.Minute);
            var close = new DateTime().AddMinutes(timeDayClose.Time.Hour * 60 + timeDayClose.Time.Minute);

            foreach (var pair in documentSettingsCtrl.DocumentSettings.DefaultDocumentTimes.Values)
            {
                // Entries that use the current time have no fixed time, so they cannot fall
                // outside the day and are skipped.
                if (pair.TimeType != DocumentTimeType.CURRENT_TIME)
                {
                    var newDocumentTime = new DateTime();

                    // For example, with a day from 06:00 to 23:00 (360 to 1380 minutes), a default
                    // document time of 1410 minutes (23:30) is later than the close time and
                    // triggers the question. The first entry outside the bounds decides the
                    // result, and any remaining entries are not checked.
                    if (newDocumentTime.AddMinutes(pair.DocumentTime.Minutes) > close ||
                        newDocumentTime.AddMinutes(pair.DocumentTime.Minutes) <  open)
                    {
                        activateTab();
                        return GuiUtil.ShowConfirmationDialog(this, string.Format(Properties.Resources.RestorauntPropsCurrentTimeOfDocBeyondOD, Environment.NewLine),
                            Brarovo.GuiCommon.Properties.Resources.WarningMessageCaption, Brarovo.GuiCommon.Properties.Resources.SaveActionCaption) ==
                            DialogResult.Yes;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Fills both time editors from the stored minute values and remembers the start time for
        /// NotifyDayStartChanged.
        /// </summary>
        private void LoadBusinessDaySettings(IWithBusinessDaySettings daySettingsHolder)
        {
            timeDayStart.Time = daySettingsHolder.BusinessDateSettings.DayStartTime.Minutes.FromMinutes();
            timeDayClose.Time = daySettingsHolder.OperationalDaySettings.DayCloseTime.Minutes.FromMinutes();
            originalDateTime = timeDayStart.Time;
        }

        /// <summary>
        /// Sets up the VAT, negative-balance, accounting-method and default tax category editors.
        /// Only administrators can change VAT separation.
        /// </summary>
        private void LoadAccountingStoreSettings(CafeSetup cafeSetup)
        {
            var isUserAdmin = ServerSession.CurrentSession.GetCurrentUser().IsAdministrator;

            // VAT separation shows as on exactly when the company already has an NDS account.
            checkDistinguishNds.Checked = CompanySetup.INSTANCE.NdsAccount != null;
            checkDistinguishNds.Enabled = isUserAdmin;

            checkWarnOnNegativeBalances.Checked = cafeSetup.WarnOnNegativeBalances;
            checkAllowProcessSalesDocumentsThatBringsToNegativeBalances.Checked = cafeSetup.AllowProcessSalesDocumentsThatBringsToNegativeBalances;
            checkIncludeNdsInDishPrice.Checked = cafeSetup.IncludeNdsInDishPrice;

            brarovoComplitionNDSAccumulator.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAnyAccount();
            brarovoComplitionNDSAccumulator.EditValue = CompanySetup.INSTANCE.NdsAccount;
            // The accumulator editor is usable only when separation is on and the user is an
            // administrator.
            brarovoComplitionNDSAccumulator.Enabled = checkDistinguishNds.Checked && isUserAdmin;

            comboBoxAccountingMethod.Enabled = !CompanySetup.IsReplicationConfigured;//На филиале в mobile метод учета устанавливается в дефолтовый и дописывается в базу в IIA с сервера
            comboBoxAccountingMethod.Properties.Items.Clear();
            // Sliding average is always offered. FIFO is added only when the department already
            // uses FIFO, so a department cannot switch to FIFO from here.
            comboBoxAccountingMethod.Properties.Items.Add(AccountingMethod.SLIDING_AVERAGE);
            if (CompanySetup.INSTANCE.Department.AccountingMethod == AccountingMethod.FIFO)
            {
                comboBoxAccountingMethod.Properties.Items.Add(AccountingMethod.FIFO);
            }
            comboBoxAccountingMethod.EditValue = CompanySetup.INSTANCE.Department.AccountingMethod;

            brarovoCompletionDefaultTaxCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateTaxCategory(true);
            brarovoCompletionDefaultTaxCategory.EditValue = CompanySetup.Corporation.StoreAccountingSettings.DefaultTaxCategory;
            brarovoCompletionDefaultTaxCategory.Enabled = !CompanySetup.IsReplicationConfigured;
            brarovoCompletionDefaultTaxCategory.Properties.ShowClearButton = true;
        }

        /// <summary>
        /// Fills the three pay-in/pay-out combos with employee transaction types, then loads the
        /// waiter and courier debt settings.
        /// </summary>
        private void LoadPayInOutLists(CafeSetup cafeSetup)
        {
            // Заполнение списка типов приходов.
            payInTypes.Set(
                EntityManager.INSTANCE.GetAllNotDeleted<PayInOutType>().Where(
                    t => t.CounteragentType == CounteragentType.EMPLOYEE &&
                         t.Type == TransactionType.PAYIN));
            // Заполнение списка типов расходов.
            payOutTypes.Set(
                EntityManager.INSTANCE.GetAllNotDeleted<PayInOutType>().Where(
                    t => t.CounteragentType == CounteragentType.EMPLOYEE &&
                         t.Type == TransactionType.PAYOUT));
            payOutForCourierChangeType.Set(
                    EntityManager.INSTANCE.GetAllNotDeleted<PayInOutType>().Where(
                        t => t.CounteragentType == CounteragentType.EMPLOYEE &&
                            t.Type == TransactionType.PAYOUT));

            // Заполнение комбобокса доступных типов приходов.
            comboPayInType.Properties.Items.Clear();
            // The leading empty string gives an empty choice. GetCafeSetupSettings turns it into
            // null through its "as" cast.
            comboPayInType.Properties.Items.Add(string.Empty);
            comboPayInType.Properties.Items.AddRange(payInTypes);

            // Заполнение комбобокса доступных типов расходов.
            comboPayOutType.Properties.Items.Clear();
            comboPayOutType.Properties.Items.Add(string.Empty);
            comboPayOutType.Properties.Items.AddRange(payOutTypes);

            comboPayOutForCourierChangeType.Properties.Items.Clear();
            comboPayOutForCourierChangeType.Properties.Items.Add(string.Empty);
            comboPayOutForCourierChangeType.Properties.Items.AddRange(payOutForCourierChangeType);

            // Установка значений настроек
            checkIsCourierDebtAllowed.Checked = cafeSetup.WaiterDebtSettings.IsCourierDebtAllowed;
            checkIsWaiterDebtAllowed.Checked = cafeSetup.WaiterDebtSettings.IsWaiterDebtAllowed;
            // A missing or deleted stored type is shown as an empty selection, so a deleted type
            // is not offered again.
            comboPayInType.EditValue = (cafeSetup.WaiterDebtSettings.PayInType == null ||
                                        cafeSetup.WaiterDebtSettings.PayInType.Deleted)
                ? null
                : cafeSetup.WaiterDebtSettings.PayInType;
            comboPayOutType.EditValue = (cafeSetup.WaiterDebtSettings.PayOutType == null ||
                                         cafeSetup.WaiterDebtSettings.PayOutType.Deleted)
                ? null
                : cafeSetup.WaiterDebtSettings.PayOutType;
            comboPayOutForCourierChangeType.EditValue = (cafeSetup.WaiterDebtSettings.PayOutForCourierChangeType == null ||
                                         cafeSetup.WaiterDebtSettings.PayOutForCourierChangeType.Deleted)
                ? null
                : cafeSetup.WaiterDebtSettings.PayOutForCourierChangeType;
            checkNeedPrintServiceChequeOnPayOut.Checked = cafeSetup.WaiterDebtSettings.NeedPrintServiceChequeOnPayOut;
            checkNeedCheckSumDebtForCourier.Checked = cafeSetup.WaiterDebtSettings.CheckSumDebtForCourier;
            // The spin editors receive the stored thresholds directly. Their enabled state is set
            // by the courier and sum-check checkbox handlers.
            spinBlockingThresholdOfDebtSumForCourier.EditValue = cafeSetup.WaiterDebtSettings.BlockingThresholdOfDebtSumForCourier;
            spinWarningThresholdOfDebtSumForCourier.EditValue = cafeSetup.WaiterDebtSettings.WarningThresholdOfDebtSumForCourier;
            checkAllowExactSum.Checked = cafeSetup.WaiterDebtSettings.IsExactSumAllowed;
            checkAllowGreaterThanSumDebt.Checked = cafeSetup.WaiterDebtSettings.IsGreaterThanDebtSumAllowed;
        }

        /// <summary>
        /// Fills both cash flow combos. The income category falls back to the gain category, and
        /// the prepay category falls back to a text item meaning "take from the payment type".
        /// </summary>
        private void LoadCashFlowCatеgory(CafeSetup cafeSetup)
        {
            var defaultCashFlowCategory = EntityManager.INSTANCE.Get<CashFlowCategory>(CashFlowCategory.IdCashFlowCategoryGain);
            cashFlowCategories.Set(EntityManager.INSTANCE.GetAllNotDeleted<CashFlowCategory>());
            // The gain category is added when it is missing from the not-deleted list, so the
            // fallback on the next lines is always in the combo.
            if (!cashFlowCategories.Contains(defaultCashFlowCategory))
                cashFlowCategories.Add(defaultCashFlowCategory);

            //Категория доходов
            comboCashFlowCategory.Properties.Items.Clear();
            comboCashFlowCategory.Properties.Items.AddRange(cashFlowCategories);
            comboCashFlowCategory.EditValue = cafeSetup.DefaultCashFlowCategory ?? defaultCashFlowCategory;

            //Категория предоплаты
            comboCashFlowCategoryPrepay.Properties.Items.Clear();
            comboCashFlowCategoryPrepay.Properties.Items.Add(Properties.Resources.AccountingCashFlowCategoryPrepayFromPaymenttype);
            comboCashFlowCategoryPrepay.Properties.Items.AddRange(cashFlowCategories);
            // The cast to object lets ?? choose between a category and the resource string.
            // Selecting that string later saves null, as GetCafeSetupSettings shows.
            comboCashFlowCategoryPrepay.EditValue = (object)cafeSetup.PrepayCashFlowCategory ?? Properties.Resources.AccountingCashFlowCategoryPrepayFromPaymenttype;
        }

        /// <summary>
        /// Binds each account editor to its account model and loads the stored accounts and the
        /// prepay-return flag.
        /// </summary>
        private void LoadAccounts(CafeSetup cafeSetup)
        {
            completionPrepayReturnAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCashAccount();
            completionPrepayReturnAccount.EditValue = cafeSetup.PrepayReturnAccount;
            
            // The revenue editor also offers liability accounts, while the "account to" editor
            // below offers only income and expense accounts.
            completionDefaultInvoiceRevenueAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesLiabilitiesAccounts();
            completionDefaultInvoiceRevenueAccount.EditValue = cafeSetup.DefaultInvoiceRevenueAccount;

            completionDefaultInvoiceAccountTo.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();
            completionDefaultInvoiceAccountTo.EditValue = cafeSetup.DefaultInvoiceAccountTo;

            checkPrepayReturnInAnotherCafeSession.Checked = cafeSetup.PrepayReturnInAnotherCafeSession;
            
            verificationActAccountsSettingsControl.Init(CompanySetup.INSTANCE.Department);
        }

        /// <summary>
        /// Loads the period-close dates and their permissions, then loads the scheduled close task
        /// from the corporation service.
        /// </summary>
        private void LoadPeriodCloseTask()
        {
            closePeriodSettingsCtrl.PeriodCloseDate = CompanySetup.INSTANCE.Department.PeriodCloseDate;

            closePeriodSettingsCtrl.PeriodClosingDate = CompanySetup.INSTANCE.Department.PeriodClosingDate;
            // Users without the close-period permission see the control disabled.
            closePeriodSettingsCtrl.Enabled = Permission.CAN_CLOSE_PERIOD.IsAllowedForCurrentUser;
            closePeriodSettingsCtrl.UsePeriodClosingDate = CompanySetup.INSTANCE.Department.UsePeriodClosingDate;
            closePeriodSettingsCtrl.UsePeriodClosingDateEnable = !CompanySetup.IsReplicationConfigured;

            var tasks = ServiceClientFactory.CorporationService.GetScheduledPeriodChanges().CallSync();

            // A planned date earlier than yesterday cannot be entered.
            closePeriodSettingsCtrl.SchedulerPeriodPlannedDateControl.Properties.MinValue = DateTime.Now.AddDays(-1);
            // The scheduler fields are cleared first, so they stay empty when the service returns
            // no task.
            closePeriodSettingsCtrl.SchedulerPeriodPlannedDate = null;
            closePeriodSettingsCtrl.SchedulerPeriodClosingDate = null;
            closePeriodSettingsCtrl.SchedulerPeriod = null;
            // Drops any task left from a previous load, so a reload with no scheduled tasks
            // leaves no stale task.
            if (departmentPeriodCloseTask != null)
            {
                departmentPeriodCloseTask = null;
            }
            // Each returned task overwrites the previous one, so the last task in the sequence is
            // the one shown and edited.
            foreach (var task in tasks)
            {
                departmentPeriodCloseTask = task;
                closePeriodSettingsCtrl.SchedulerPeriodPlannedDate = task.PlannedDate;
                closePeriodSettingsCtrl.SchedulerPeriodClosingDate = task.PeriodClosingDate;
                closePeriodSettingsCtrl.SchedulerPeriod = task.Period;
                // The period is also copied into NullablePeriod, the property that
                // closePeriodSettingsCtrl_SchedulerPeriodChanged writes later.
                departmentPeriodCloseTask.NullablePeriod = task.Period;
            }
        }

        /// <summary>
        /// Passes any editor change on to subscribers of Changed. Most designer event wirings end
        /// here.
        /// </summary>
        private void ControlValueChanged(object sender, EventArgs e)
        {
            if (Changed != null)
            {
                Changed(sender, e);
            }
        }

        /// <summary>
        /// Creates an empty task before forwarding the change, because the scheduler handlers write
        /// into departmentPeriodCloseTask right after this call.
        /// </summary>
        private void SchedulerControlValueChanged(object sender, EventArgs e)
        {
            if (departmentPeriodCloseTask == null)
            {
                departmentPeriodCloseTask = new DepartmentPeriodCloseTask();
            }
            ControlValueChanged(sender, e);
        }

        #region ISettingsTab members

        /// <summary>
        /// Raised whenever an editor on the tab changes.
        /// </summary>
        public event EventHandler Changed;

        public string Caption
        {
            get { return Properties.Resources.AccountingSettingsCaption; }
        }

        public Control Control
        {
            get { return this; }
        }

        /// <summary>
        /// Reloads the whole tab from the given CafeSetup and from CompanySetup.
        /// </summary>
        public void UpdateUiByModel(CafeSetup cafeSetup, Department department)
        {
            InitSettings(cafeSetup);
        }

        /// <summary>
        /// Writes the editor values into the cafe setup and into the hierarchy's department and
        /// corporation. Each Get* method changes the object it receives.
        /// </summary>
        public void UpdateModelByUi(CafeSetup cafeSetup, CorporatedHierarchy corporatedHierarchy)
        {
            GetCafeSetupSettings(cafeSetup);
            GetDepartmentSettings(corporatedHierarchy.Department);
            GetCorporationSettings(corporatedHierarchy.Corporation);
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure: accounting method present,
        /// close time after start, document times inside the day (only when the day was edited),
        /// confirmation of a changed start time, and the VAT account.
        /// </summary>
        public bool ValidateUi(Action activateTab)
        {
            if (comboBoxAccountingMethod.EditValue == null)
            {
                activateTab();
                GuiUtil.ShowErrorMessage(this, Properties.Resources.DefineTheAccountingMethod, Brarovo.GuiCommon.Properties.Resources.ErrorMessageCaption);
                comboBoxAccountingMethod.ShowPopup();
                return false;
            }
            if (!ValidateOperationalDay(activateTab))
            {
                return false;
            }
            if (IsOperationalDayChanged && !ValidateDefaultDocumentTimeByOperationalDay(activateTab))
            {
                return false;
            }
            if (!NotifyDayStartChanged())
            {
                return false;
            }
            if (!ValidateVatAccount(activateTab))
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Persists the local invoice flags, the per-user document-date limit and the default
        /// invoice accounts. The last step is a blocking service call, and the method reports
        /// success without checking a result.
        /// </summary>
        public bool Save()
        {
            SaveInvoiceSettings();
            SaveDocumentDateMaxDaysInFuture();
            SaveDefaultAccoutns();
            return true;
        }

        #endregion ISettingsTab members

        #region Component designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private LayoutControl layoutControlMain;
        private LayoutControlGroup groupControlMain;

        private ClosePeriodSettingsCtrl closePeriodSettingsCtrl;
        private LayoutControlItem layoutControlItemClosePeriod;
        private EmptySpaceItem emptySpaceItem1;

        private GroupControl groupControlOperationalDaySettings;
        /// <summary>
        /// Start of the business day. Its loaded value is kept in originalDateTime for the change
        /// confirmation.
        /// </summary>
        private TimeEdit timeDayStart;
        /// <summary>
        /// Close of the operational day. It must be strictly later than timeDayStart.
        /// </summary>
        private TimeEdit timeDayClose;
        private LayoutControlItem layoutControlItemOperationalDaySettings;

        private GroupControl groupControlInvSettings;
        private LayoutControl layoutControlInvSettings;
        private CheckEdit checkIncludeNdsInDishPrice;
        private ComboBoxEdit comboBoxAccountingMethod;
        private CheckEdit checkAllowProcessSalesDocumentsThatBringsToNegativeBalances;
        private CheckEdit checkDistinguishNds;
        private LabelControl labelControl4;
        /// <summary>
        /// VAT accumulator account. It is required while checkDistinguishNds is checked and is
        /// cleared when the box is unchecked.
        /// </summary>
        private BrarovoCompletion brarovoComplitionNDSAccumulator;
        private CheckEdit checkWarnOnNegativeBalances;
        private LayoutControlGroup layoutControlGroupInvSettings;
        private LayoutControlItem layoutControlItem51;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem7;
        private LayoutControlItem layoutControlItemInvSettings;

        private InvoiceSettingsCtrl invoiceSettingsCtrl;
        private LayoutControlItem layoutControlItemInvoiceSettings;

        /// <summary>
        /// Контрол настроек документов
        /// </summary>
        private DocumentSettingsCtrl documentSettingsCtrl;
        private LayoutControlItem layoutControlItemDocumentSettings;
        private GroupControl groupControlWaiterDebt;
        private ComboBoxEdit comboPayOutType;
        private ComboBoxEdit comboPayInType;
        private LayoutControlItem layoutControlItemWaiter;

        private GroupControl groupControlCashFlow;
        private ComboBoxEdit comboCashFlowCategory;
        private LayoutControlItem layoutControlItemCashFlowCategory;

        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup;
        private LayoutControlItem StartingDayLayoutControlItem;
        private LayoutControlItem EndDayLayoutControlItem;
        private EmptySpaceItem emptySpaceItemEnd;
        private EmptySpaceItem emptySpaceItemStarting;
        private CheckEdit checkAllowExactSum;
        private GroupControl groupControlAccounts;
        private LayoutControlItem layoutControlItemAccounts;
        private LabelControl labelPrepayReturnAccount;
        private LabelControl labelDefaultInvoiceAccountTo;
        private LabelControl labelDefaultInvoieRevenueAccount;
        protected BrarovoCompletion completionDefaultInvoiceAccountTo;
        protected BrarovoCompletion completionDefaultInvoiceRevenueAccount;
        protected BrarovoCompletion completionPrepayReturnAccount;

        private CheckEdit checkPrepayReturnInAnotherCafeSession;
        /// <summary>
        /// Prepay cash flow category. Its first item is a text entry rather than a
        /// CashFlowCategory.
        /// </summary>
        private ComboBoxEdit comboCashFlowCategoryPrepay;
        private LabelControl labelCashFlowCategoryPrepay;

        private CheckEdit checkIsCourierDebtAllowed;
        private CheckEdit checkNeedCheckSumDebtForCourier;
        private ComboBoxEdit comboPayOutForCourierChangeType;
        /// <summary>
        /// Blocking debt threshold for couriers. It is zeroed and disabled when the sum check is
        /// off.
        /// </summary>
        private SpinEdit spinBlockingThresholdOfDebtSumForCourier;
        /// <summary>
        /// Warning debt threshold for couriers. It follows the same rules as the blocking
        /// threshold.
        /// </summary>
        private SpinEdit spinWarningThresholdOfDebtSumForCourier;
        private CheckEdit checkAllowGreaterThanSumDebt;
        private CheckEdit checkNeedPrintServiceChequeOnPayOut;
        private CheckEdit checkIsWaiterDebtAllowed;
        private LabelControl labelBlockingThresholdOfDebtSumForCourier;
        private LabelControl labelPayOutForCourierChangeType;
        private LabelControl labelWarningThresholdOfDebtSumForCourier;
        private EmptySpaceItem emptySpaceItem2;
        
        private BrarovoCompletion brarovoCompletionDefaultTaxCategory;
        private LayoutControlItem layoutControlItemDefaultTaxCategory;

        /// <summary>
        /// Контрол настроек учетных счетов актов сверки.
        /// </summary>
        private VerificationActAccountsSettingsControl verificationActAccountsSettingsControl;

        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// Контрол настроек местных налогов.
        /// </summary>
        private LocalTaxesSettingsControl localTaxesSettingsControl;

        private LayoutControlItem layoutControlItemLocalTaxSettings;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountingSettings));
            DevExpress.XtraEditors.LabelControl labelPayOutType;
            DevExpress.XtraEditors.LabelControl labelPayInType;
            DevExpress.XtraEditors.LabelControl labelWarning;
            DevExpress.XtraEditors.LabelControl labelCashFlowCategory;
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            InvoiceSettings invoiceSettings1 = new InvoiceSettings();
            this.labelPayOutForCourierChangeType = new DevExpress.XtraEditors.LabelControl();
            this.labelBlockingThresholdOfDebtSumForCourier = new DevExpress.XtraEditors.LabelControl();
            this.labelWarningThresholdOfDebtSumForCourier = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.localTaxesSettingsControl = new Brarovo.UI.Common.Controls.Corporation.LocalTaxesSettingsControl();
            this.verificationActAccountsSettingsControl = new Brarovo.UI.Common.Controls.Corporation.VerificationActAccounts.VerificationActAccountsSettingsControl();
            this.groupControlAccounts = new DevExpress.XtraEditors.GroupControl();
            this.checkPrepayReturnInAnotherCafeSession = new DevExpress.XtraEditors.CheckEdit();
            this.completionPrepayReturnAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.completionDefaultInvoiceAccountTo = new Brarovo.UI.Common.BrarovoCompletion();
            this.completionDefaultInvoiceRevenueAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelDefaultInvoiceAccountTo = new DevExpress.XtraEditors.LabelControl();
            this.labelDefaultInvoieRevenueAccount = new DevExpress.XtraEditors.LabelControl();
            this.labelPrepayReturnAccount = new DevExpress.XtraEditors.LabelControl();
            this.groupControlWaiterDebt = new DevExpress.XtraEditors.GroupControl();
            this.checkNeedPrintServiceChequeOnPayOut = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowGreaterThanSumDebt = new DevExpress.XtraEditors.CheckEdit();
            this.spinWarningThresholdOfDebtSumForCourier = new DevExpress.XtraEditors.SpinEdit();
            this.spinBlockingThresholdOfDebtSumForCourier = new DevExpress.XtraEditors.SpinEdit();
            this.comboPayOutForCourierChangeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkNeedCheckSumDebtForCourier = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsCourierDebtAllowed = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsWaiterDebtAllowed = new DevExpress.XtraEditors.CheckEdit();
            this.checkAllowExactSum = new DevExpress.XtraEditors.CheckEdit();
            this.comboPayOutType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboPayInType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.documentSettingsCtrl = new Brarovo.Configuration.DocumentSettingsCtrl();
            this.invoiceSettingsCtrl = new Brarovo.Configuration.InvoiceSettingsCtrl();
            this.groupControlInvSettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlInvSettings = new DevExpress.XtraLayout.LayoutControl();
            this.brarovoCompletionDefaultTaxCategory = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkIncludeNdsInDishPrice = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxAccountingMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkAllowProcessSalesDocumentsThatBringsToNegativeBalances = new DevExpress.XtraEditors.CheckEdit();
            this.checkDistinguishNds = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.brarovoComplitionNDSAccumulator = new Brarovo.UI.Common.BrarovoCompletion();
            this.checkWarnOnNegativeBalances = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupInvSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDefaultTaxCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.closePeriodSettingsCtrl = new Brarovo.Configuration.ClosePeriodSettingsCtrl();
            this.groupControlOperationalDaySettings = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.timeDayClose = new DevExpress.XtraEditors.TimeEdit();
            this.timeDayStart = new DevExpress.XtraEditors.TimeEdit();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.StartingDayLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.EndDayLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemEnd = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItemStarting = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControlCashFlow = new DevExpress.XtraEditors.GroupControl();
            this.comboCashFlowCategoryPrepay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelCashFlowCategoryPrepay = new DevExpress.XtraEditors.LabelControl();
            this.comboCashFlowCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemClosePeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemOperationalDaySettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInvSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInvoiceSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDocumentSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWaiter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCashFlowCategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAccounts = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemLocalTaxSettings = new DevExpress.XtraLayout.LayoutControlItem();
            labelPayOutType = new DevExpress.XtraEditors.LabelControl();
            labelPayInType = new DevExpress.XtraEditors.LabelControl();
            labelWarning = new DevExpress.XtraEditors.LabelControl();
            labelCashFlowCategory = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAccounts)).BeginInit();
            this.groupControlAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrepayReturnInAnotherCafeSession.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionPrepayReturnAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultInvoiceAccountTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultInvoiceRevenueAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWaiterDebt)).BeginInit();
            this.groupControlWaiterDebt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeedPrintServiceChequeOnPayOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowGreaterThanSumDebt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWarningThresholdOfDebtSumForCourier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBlockingThresholdOfDebtSumForCourier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPayOutForCourierChangeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeedCheckSumDebtForCourier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCourierDebtAllowed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsWaiterDebtAllowed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowExactSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPayOutType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPayInType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInvSettings)).BeginInit();
            this.groupControlInvSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInvSettings)).BeginInit();
            this.layoutControlInvSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionDefaultTaxCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeNdsInDishPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAccountingMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowProcessSalesDocumentsThatBringsToNegativeBalances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDistinguishNds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoComplitionNDSAccumulator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWarnOnNegativeBalances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInvSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultTaxCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOperationalDaySettings)).BeginInit();
            this.groupControlOperationalDaySettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeDayClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeDayStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartingDayLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDayLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemStarting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCashFlow)).BeginInit();
            this.groupControlCashFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCashFlowCategoryPrepay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCashFlowCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOperationalDaySettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWaiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCashFlowCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalTaxSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPayOutType
            // 
            resources.ApplyResources(labelPayOutType, "labelPayOutType");
            labelPayOutType.Name = "labelPayOutType";
            // 
            // labelPayInType
            // 
            resources.ApplyResources(labelPayInType, "labelPayInType");
            labelPayInType.Name = "labelPayInType";
            // 
            // labelWarning
            // 
            labelWarning.Appearance.Options.UseTextOptions = true;
            labelWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelWarning, "labelWarning");
            labelWarning.Name = "labelWarning";
            // 
            // labelCashFlowCategory
            // 
            resources.ApplyResources(labelCashFlowCategory, "labelCashFlowCategory");
            labelCashFlowCategory.Name = "labelCashFlowCategory";
            // 
            // labelPayOutForCourierChangeType
            // 
            resources.ApplyResources(this.labelPayOutForCourierChangeType, "labelPayOutForCourierChangeType");
            this.labelPayOutForCourierChangeType.Name = "labelPayOutForCourierChangeType";
            // 
            // labelBlockingThresholdOfDebtSumForCourier
            // 
            resources.ApplyResources(this.labelBlockingThresholdOfDebtSumForCourier, "labelBlockingThresholdOfDebtSumForCourier");
            this.labelBlockingThresholdOfDebtSumForCourier.Name = "labelBlockingThresholdOfDebtSumForCourier";
            // 
            // labelWarningThresholdOfDebtSumForCourier
            // 
            resources.ApplyResources(this.labelWarningThresholdOfDebtSumForCourier, "labelWarningThresholdOfDebtSumForCourier");
            this.labelWarningThresholdOfDebtSumForCourier.Name = "labelWarningThresholdOfDebtSumForCourier";
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.localTaxesSettingsControl);
            this.layoutControlMain.Controls.Add(this.verificationActAccountsSettingsControl);
            this.layoutControlMain.Controls.Add(this.groupControlAccounts);
            this.layoutControlMain.Controls.Add(this.groupControlWaiterDebt);
            this.layoutControlMain.Controls.Add(this.documentSettingsCtrl);
            this.layoutControlMain.Controls.Add(this.invoiceSettingsCtrl);
            this.layoutControlMain.Controls.Add(this.groupControlInvSettings);
            this.layoutControlMain.Controls.Add(this.closePeriodSettingsCtrl);
            this.layoutControlMain.Controls.Add(this.groupControlOperationalDaySettings);
            this.layoutControlMain.Controls.Add(this.groupControlCashFlow);
            resources.ApplyResources(this.layoutControlMain, "layoutControlMain");
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(799, 189, 250, 350);
            this.layoutControlMain.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.layoutControlMain.OptionsFocus.AllowFocusControlOnActivatedTabPage = true;
            this.layoutControlMain.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this.layoutControlMain.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControlMain.Root = this.groupControlMain;
            // 
            // localTaxesSettingsControl
            // 
            resources.ApplyResources(this.localTaxesSettingsControl, "localTaxesSettingsControl");
            this.localTaxesSettingsControl.Name = "localTaxesSettingsControl";
            this.localTaxesSettingsControl.Changed += new System.EventHandler(this.ControlValueChanged);
            // 
            // verificationActAccountsSettingsControl
            // 
            resources.ApplyResources(this.verificationActAccountsSettingsControl, "verificationActAccountsSettingsControl");
            this.verificationActAccountsSettingsControl.Name = "verificationActAccountsSettingsControl";
            this.verificationActAccountsSettingsControl.Changed += new System.EventHandler(this.ControlValueChanged);
            // 
            // groupControlAccounts
            // 
            this.groupControlAccounts.Controls.Add(this.checkPrepayReturnInAnotherCafeSession);
            this.groupControlAccounts.Controls.Add(this.completionPrepayReturnAccount);
            this.groupControlAccounts.Controls.Add(this.completionDefaultInvoiceAccountTo);
            this.groupControlAccounts.Controls.Add(this.completionDefaultInvoiceRevenueAccount);
            this.groupControlAccounts.Controls.Add(this.labelDefaultInvoiceAccountTo);
            this.groupControlAccounts.Controls.Add(this.labelDefaultInvoieRevenueAccount);
            this.groupControlAccounts.Controls.Add(this.labelPrepayReturnAccount);
            resources.ApplyResources(this.groupControlAccounts, "groupControlAccounts");
            this.groupControlAccounts.Name = "groupControlAccounts";
            // 
            // checkPrepayReturnInAnotherCafeSession
            // 
            resources.ApplyResources(this.checkPrepayReturnInAnotherCafeSession, "checkPrepayReturnInAnotherCafeSession");
            this.checkPrepayReturnInAnotherCafeSession.Name = "checkPrepayReturnInAnotherCafeSession";
            this.checkPrepayReturnInAnotherCafeSession.Properties.Caption = resources.GetString("checkPrepayReturnInAnotherCafeSession.Properties.Caption");
            this.checkPrepayReturnInAnotherCafeSession.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // completionPrepayReturnAccount
            // 
            resources.ApplyResources(this.completionPrepayReturnAccount, "completionPrepayReturnAccount");
            this.completionPrepayReturnAccount.EnterMoveNextControl = true;
            this.completionPrepayReturnAccount.Name = "completionPrepayReturnAccount";
            this.completionPrepayReturnAccount.Properties.AddIfNotExists = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.completionPrepayReturnAccount.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.completionPrepayReturnAccount.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionPrepayReturnAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionPrepayReturnAccount.Properties.Buttons1"))), resources.GetString("completionPrepayReturnAccount.Properties.Buttons2"), ((int)(resources.GetObject("completionPrepayReturnAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("completionPrepayReturnAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("completionPrepayReturnAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("completionPrepayReturnAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionPrepayReturnAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionPrepayReturnAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionPrepayReturnAccount.Properties.Buttons9"), resources.GetObject("completionPrepayReturnAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionPrepayReturnAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("completionPrepayReturnAccount.Properties.Buttons12"))))});
            this.completionPrepayReturnAccount.Properties.CurrentObject = null;
            this.completionPrepayReturnAccount.Properties.DataModel = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.completionPrepayReturnAccount.Properties)).DropDownRows = 13;
            this.completionPrepayReturnAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionPrepayReturnAccount.Properties.FirstColumnWidth = 20;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.completionPrepayReturnAccount.Properties)).HotTrackItems = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit)(this.completionPrepayReturnAccount.Properties)).ImmediatePopup = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.completionPrepayReturnAccount.Properties)).NullText = resources.GetString("completionPrepayReturnAccount.Properties.NullText");
            this.completionPrepayReturnAccount.Properties.ShowAddButton = true;
            this.completionPrepayReturnAccount.Properties.ShowEditButton = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.completionPrepayReturnAccount.Properties)).ShowFooter = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.completionPrepayReturnAccount.Properties)).ShowHeader = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)(this.completionPrepayReturnAccount.Properties)).ShowPopupShadow = false;
            this.completionPrepayReturnAccount.Properties.SortData = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.completionPrepayReturnAccount.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.completionPrepayReturnAccount.Properties)).ValidateOnEnterKey = true;
            this.completionPrepayReturnAccount.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // completionDefaultInvoiceAccountTo
            // 
            resources.ApplyResources(this.completionDefaultInvoiceAccountTo, "completionDefaultInvoiceAccountTo");
            this.completionDefaultInvoiceAccountTo.EnterMoveNextControl = true;
            this.completionDefaultInvoiceAccountTo.Name = "completionDefaultInvoiceAccountTo";
            this.completionDefaultInvoiceAccountTo.Properties.AddIfNotExists = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.completionDefaultInvoiceAccountTo.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.completionDefaultInvoiceAccountTo.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons1"))), resources.GetString("completionDefaultInvoiceAccountTo.Properties.Buttons2"), ((int)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionDefaultInvoiceAccountTo.Properties.Buttons9"), resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDefaultInvoiceAccountTo.Properties.Buttons12"))))});
            this.completionDefaultInvoiceAccountTo.Properties.CurrentObject = null;
            this.completionDefaultInvoiceAccountTo.Properties.DataModel = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.completionDefaultInvoiceAccountTo.Properties)).DropDownRows = 13;
            this.completionDefaultInvoiceAccountTo.Properties.ExactNameDeletedITemsShow = true;
            this.completionDefaultInvoiceAccountTo.Properties.FirstColumnWidth = 20;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.completionDefaultInvoiceAccountTo.Properties)).HotTrackItems = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit)(this.completionDefaultInvoiceAccountTo.Properties)).ImmediatePopup = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.completionDefaultInvoiceAccountTo.Properties)).NullText = resources.GetString("completionDefaultInvoiceAccountTo.Properties.NullText");
            this.completionDefaultInvoiceAccountTo.Properties.ShowAddButton = true;
            this.completionDefaultInvoiceAccountTo.Properties.ShowEditButton = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.completionDefaultInvoiceAccountTo.Properties)).ShowFooter = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.completionDefaultInvoiceAccountTo.Properties)).ShowHeader = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)(this.completionDefaultInvoiceAccountTo.Properties)).ShowPopupShadow = false;
            this.completionDefaultInvoiceAccountTo.Properties.SortData = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.completionDefaultInvoiceAccountTo.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.completionDefaultInvoiceAccountTo.Properties)).ValidateOnEnterKey = true;
            this.completionDefaultInvoiceAccountTo.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // completionDefaultInvoiceRevenueAccount
            // 
            resources.ApplyResources(this.completionDefaultInvoiceRevenueAccount, "completionDefaultInvoiceRevenueAccount");
            this.completionDefaultInvoiceRevenueAccount.EnterMoveNextControl = true;
            this.completionDefaultInvoiceRevenueAccount.Name = "completionDefaultInvoiceRevenueAccount";
            this.completionDefaultInvoiceRevenueAccount.Properties.AddIfNotExists = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.completionDefaultInvoiceRevenueAccount.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.completionDefaultInvoiceRevenueAccount.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons1"))), resources.GetString("completionDefaultInvoiceRevenueAccount.Properties.Buttons2"), ((int)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("completionDefaultInvoiceRevenueAccount.Properties.Buttons9"), resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("completionDefaultInvoiceRevenueAccount.Properties.Buttons12"))))});
            this.completionDefaultInvoiceRevenueAccount.Properties.CurrentObject = null;
            this.completionDefaultInvoiceRevenueAccount.Properties.DataModel = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.completionDefaultInvoiceRevenueAccount.Properties)).DropDownRows = 13;
            this.completionDefaultInvoiceRevenueAccount.Properties.ExactNameDeletedITemsShow = true;
            this.completionDefaultInvoiceRevenueAccount.Properties.FirstColumnWidth = 20;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.completionDefaultInvoiceRevenueAccount.Properties)).HotTrackItems = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit)(this.completionDefaultInvoiceRevenueAccount.Properties)).ImmediatePopup = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.completionDefaultInvoiceRevenueAccount.Properties)).NullText = resources.GetString("completionDefaultInvoiceRevenueAccount.Properties.NullText");
            this.completionDefaultInvoiceRevenueAccount.Properties.ShowAddButton = true;
            this.completionDefaultInvoiceRevenueAccount.Properties.ShowEditButton = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.completionDefaultInvoiceRevenueAccount.Properties)).ShowFooter = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.completionDefaultInvoiceRevenueAccount.Properties)).ShowHeader = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)(this.completionDefaultInvoiceRevenueAccount.Properties)).ShowPopupShadow = false;
            this.completionDefaultInvoiceRevenueAccount.Properties.SortData = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.completionDefaultInvoiceRevenueAccount.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.completionDefaultInvoiceRevenueAccount.Properties)).ValidateOnEnterKey = true;
            this.completionDefaultInvoiceRevenueAccount.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // labelDefaultInvoiceAccountTo
            // 
            resources.ApplyResources(this.labelDefaultInvoiceAccountTo, "labelDefaultInvoiceAccountTo");
            this.labelDefaultInvoiceAccountTo.Name = "labelDefaultInvoiceAccountTo";
            // 
            // labelDefaultInvoieRevenueAccount
            // 
            resources.ApplyResources(this.labelDefaultInvoieRevenueAccount, "labelDefaultInvoieRevenueAccount");
            this.labelDefaultInvoieRevenueAccount.Name = "labelDefaultInvoieRevenueAccount";
            // 
            // labelPrepayReturnAccount
            // 
            resources.ApplyResources(this.labelPrepayReturnAccount, "labelPrepayReturnAccount");
            this.labelPrepayReturnAccount.Name = "labelPrepayReturnAccount";
            // 
            // groupControlWaiterDebt
            // 
            this.groupControlWaiterDebt.Controls.Add(this.checkNeedPrintServiceChequeOnPayOut);
            this.groupControlWaiterDebt.Controls.Add(this.checkAllowGreaterThanSumDebt);
            this.groupControlWaiterDebt.Controls.Add(this.spinWarningThresholdOfDebtSumForCourier);
            this.groupControlWaiterDebt.Controls.Add(this.labelWarningThresholdOfDebtSumForCourier);
            this.groupControlWaiterDebt.Controls.Add(this.spinBlockingThresholdOfDebtSumForCourier);
            this.groupControlWaiterDebt.Controls.Add(this.comboPayOutForCourierChangeType);
            this.groupControlWaiterDebt.Controls.Add(this.labelBlockingThresholdOfDebtSumForCourier);
            this.groupControlWaiterDebt.Controls.Add(this.labelPayOutForCourierChangeType);
            this.groupControlWaiterDebt.Controls.Add(this.checkNeedCheckSumDebtForCourier);
            this.groupControlWaiterDebt.Controls.Add(this.checkIsCourierDebtAllowed);
            this.groupControlWaiterDebt.Controls.Add(this.checkIsWaiterDebtAllowed);
            this.groupControlWaiterDebt.Controls.Add(this.checkAllowExactSum);
            this.groupControlWaiterDebt.Controls.Add(labelWarning);
            this.groupControlWaiterDebt.Controls.Add(labelPayOutType);
            this.groupControlWaiterDebt.Controls.Add(this.comboPayOutType);
            this.groupControlWaiterDebt.Controls.Add(labelPayInType);
            this.groupControlWaiterDebt.Controls.Add(this.comboPayInType);
            resources.ApplyResources(this.groupControlWaiterDebt, "groupControlWaiterDebt");
            this.groupControlWaiterDebt.Name = "groupControlWaiterDebt";
            // 
            // checkNeedPrintServiceChequeOnPayOut
            // 
            resources.ApplyResources(this.checkNeedPrintServiceChequeOnPayOut, "checkNeedPrintServiceChequeOnPayOut");
            this.checkNeedPrintServiceChequeOnPayOut.Name = "checkNeedPrintServiceChequeOnPayOut";
            this.checkNeedPrintServiceChequeOnPayOut.Properties.Caption = resources.GetString("checkNeedPrintServiceChequeOnPayOut.Properties.Caption");
            this.checkNeedPrintServiceChequeOnPayOut.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkAllowGreaterThanSumDebt
            // 
            resources.ApplyResources(this.checkAllowGreaterThanSumDebt, "checkAllowGreaterThanSumDebt");
            this.checkAllowGreaterThanSumDebt.Name = "checkAllowGreaterThanSumDebt";
            this.checkAllowGreaterThanSumDebt.Properties.Caption = resources.GetString("checkAllowGreaterThanSumDebt.Properties.Caption");
            this.checkAllowGreaterThanSumDebt.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // spinWarningThresholdOfDebtSumForCourier
            // 
            resources.ApplyResources(this.spinWarningThresholdOfDebtSumForCourier, "spinWarningThresholdOfDebtSumForCourier");
            this.spinWarningThresholdOfDebtSumForCourier.Name = "spinWarningThresholdOfDebtSumForCourier";
            this.spinWarningThresholdOfDebtSumForCourier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinWarningThresholdOfDebtSumForCourier.Properties.DisplayFormat.FormatString = "n2";
            this.spinWarningThresholdOfDebtSumForCourier.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinWarningThresholdOfDebtSumForCourier.Properties.EditFormat.FormatString = "n2";
            this.spinWarningThresholdOfDebtSumForCourier.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinWarningThresholdOfDebtSumForCourier.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinWarningThresholdOfDebtSumForCourier.Properties.Mask.EditMask = resources.GetString("spinWarningThresholdOfDebtSumForCourier.Properties.Mask.EditMask");
            this.spinWarningThresholdOfDebtSumForCourier.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinWarningThresholdOfDebtSumForCourier.Properties.Mask.ShowPlaceHolders")));
            this.spinWarningThresholdOfDebtSumForCourier.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinWarningThresholdOfDebtSumForCourier.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinWarningThresholdOfDebtSumForCourier.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.spinWarningThresholdOfDebtSumForCourier.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // spinBlockingThresholdOfDebtSumForCourier
            // 
            resources.ApplyResources(this.spinBlockingThresholdOfDebtSumForCourier, "spinBlockingThresholdOfDebtSumForCourier");
            this.spinBlockingThresholdOfDebtSumForCourier.Name = "spinBlockingThresholdOfDebtSumForCourier";
            this.spinBlockingThresholdOfDebtSumForCourier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBlockingThresholdOfDebtSumForCourier.Properties.DisplayFormat.FormatString = "n2";
            this.spinBlockingThresholdOfDebtSumForCourier.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinBlockingThresholdOfDebtSumForCourier.Properties.EditFormat.FormatString = "n2";
            this.spinBlockingThresholdOfDebtSumForCourier.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinBlockingThresholdOfDebtSumForCourier.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinBlockingThresholdOfDebtSumForCourier.Properties.Mask.EditMask = resources.GetString("spinBlockingThresholdOfDebtSumForCourier.Properties.Mask.EditMask");
            this.spinBlockingThresholdOfDebtSumForCourier.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinBlockingThresholdOfDebtSumForCourier.Properties.Mask.ShowPlaceHolders")));
            this.spinBlockingThresholdOfDebtSumForCourier.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinBlockingThresholdOfDebtSumForCourier.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinBlockingThresholdOfDebtSumForCourier.Properties.MaxValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.spinBlockingThresholdOfDebtSumForCourier.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // comboPayOutForCourierChangeType
            // 
            resources.ApplyResources(this.comboPayOutForCourierChangeType, "comboPayOutForCourierChangeType");
            this.comboPayOutForCourierChangeType.Name = "comboPayOutForCourierChangeType";
            this.comboPayOutForCourierChangeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboPayOutForCourierChangeType.Properties.Buttons"))))});
            this.comboPayOutForCourierChangeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPayOutForCourierChangeType.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkNeedCheckSumDebtForCourier
            // 
            resources.ApplyResources(this.checkNeedCheckSumDebtForCourier, "checkNeedCheckSumDebtForCourier");
            this.checkNeedCheckSumDebtForCourier.Name = "checkNeedCheckSumDebtForCourier";
            this.checkNeedCheckSumDebtForCourier.Properties.Caption = resources.GetString("checkNeedCheckSumDebtForCourier.Properties.Caption");
            this.checkNeedCheckSumDebtForCourier.CheckedChanged += new System.EventHandler(this.checkIsCheckSumDebt_CheckedChanged);
            // 
            // checkIsCourierDebtAllowed
            // 
            resources.ApplyResources(this.checkIsCourierDebtAllowed, "checkIsCourierDebtAllowed");
            this.checkIsCourierDebtAllowed.Name = "checkIsCourierDebtAllowed";
            this.checkIsCourierDebtAllowed.Properties.Caption = resources.GetString("checkIsCourierDebtAllowed.Properties.Caption");
            this.checkIsCourierDebtAllowed.CheckedChanged += new System.EventHandler(this.checkIsCourierDebtAllowed_CheckedChanged);
            // 
            // checkIsWaiterDebtAllowed
            // 
            resources.ApplyResources(this.checkIsWaiterDebtAllowed, "checkIsWaiterDebtAllowed");
            this.checkIsWaiterDebtAllowed.Name = "checkIsWaiterDebtAllowed";
            this.checkIsWaiterDebtAllowed.Properties.Caption = resources.GetString("checkIsWaiterDebtAllowed.Properties.Caption");
            this.checkIsWaiterDebtAllowed.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkAllowExactSum
            // 
            resources.ApplyResources(this.checkAllowExactSum, "checkAllowExactSum");
            this.checkAllowExactSum.Name = "checkAllowExactSum";
            this.checkAllowExactSum.Properties.Caption = resources.GetString("checkAllowExactSum.Properties.Caption");
            this.checkAllowExactSum.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // comboPayOutType
            // 
            resources.ApplyResources(this.comboPayOutType, "comboPayOutType");
            this.comboPayOutType.Name = "comboPayOutType";
            this.comboPayOutType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboPayOutType.Properties.Buttons"))))});
            this.comboPayOutType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPayOutType.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // comboPayInType
            // 
            resources.ApplyResources(this.comboPayInType, "comboPayInType");
            this.comboPayInType.Name = "comboPayInType";
            this.comboPayInType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboPayInType.Properties.Buttons"))))});
            this.comboPayInType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPayInType.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // documentSettingsCtrl
            // 
            resources.ApplyResources(this.documentSettingsCtrl, "documentSettingsCtrl");
            this.documentSettingsCtrl.CorporationDocumentSettings = null;
            this.documentSettingsCtrl.DocumentDateMaxDaysInFuture = 1;
            this.documentSettingsCtrl.DocumentSettings = null;
            this.documentSettingsCtrl.Name = "documentSettingsCtrl";
            this.documentSettingsCtrl.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.documentSettingsCtrl.CorporationEditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.documentSettingsCtrl.DocumentDateMaxDaysInFutureChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // invoiceSettingsCtrl
            // 
            resources.ApplyResources(this.invoiceSettingsCtrl, "invoiceSettingsCtrl");
            invoiceSettings1.DefaultDistributionAlgorithm = null;
            invoiceSettings1.IncomingInvoiceIsInvoiceRequired = false;
            invoiceSettings1.UseLastDate = false;
            invoiceSettings1.UseLastStore = false;
            invoiceSettings1.UseSalePrices = false;
            invoiceSettings1.UseSupplierProducts = false;
            this.invoiceSettingsCtrl.InvSettings = invoiceSettings1;
            this.invoiceSettingsCtrl.Name = "invoiceSettingsCtrl";
            this.invoiceSettingsCtrl.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.invoiceSettingsCtrl.IncomingInvoiceIsInvoiceRequiredChanged += new System.EventHandler(this.ControlValueChanged);
            this.invoiceSettingsCtrl.DefaultDistributionAlgorithmChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // groupControlInvSettings
            // 
            this.groupControlInvSettings.Controls.Add(this.layoutControlInvSettings);
            resources.ApplyResources(this.groupControlInvSettings, "groupControlInvSettings");
            this.groupControlInvSettings.Name = "groupControlInvSettings";
            // 
            // layoutControlInvSettings
            // 
            this.layoutControlInvSettings.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlInvSettings.Controls.Add(this.brarovoCompletionDefaultTaxCategory);
            this.layoutControlInvSettings.Controls.Add(this.checkIncludeNdsInDishPrice);
            this.layoutControlInvSettings.Controls.Add(this.comboBoxAccountingMethod);
            this.layoutControlInvSettings.Controls.Add(this.checkAllowProcessSalesDocumentsThatBringsToNegativeBalances);
            this.layoutControlInvSettings.Controls.Add(this.checkDistinguishNds);
            this.layoutControlInvSettings.Controls.Add(this.labelControl4);
            this.layoutControlInvSettings.Controls.Add(this.brarovoComplitionNDSAccumulator);
            this.layoutControlInvSettings.Controls.Add(this.checkWarnOnNegativeBalances);
            resources.ApplyResources(this.layoutControlInvSettings, "layoutControlInvSettings");
            this.layoutControlInvSettings.Name = "layoutControlInvSettings";
            this.layoutControlInvSettings.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(762, 65, 548, 350);
            this.layoutControlInvSettings.Root = this.layoutControlGroupInvSettings;
            // 
            // brarovoCompletionDefaultTaxCategory
            // 
            this.brarovoCompletionDefaultTaxCategory.EnterMoveNextControl = true;
            resources.ApplyResources(this.brarovoCompletionDefaultTaxCategory, "brarovoCompletionDefaultTaxCategory");
            this.brarovoCompletionDefaultTaxCategory.Name = "brarovoCompletionDefaultTaxCategory";
            this.brarovoCompletionDefaultTaxCategory.Properties.AddIfNotExists = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.brarovoCompletionDefaultTaxCategory.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.brarovoCompletionDefaultTaxCategory.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons1"))), resources.GetString("brarovoCompletionDefaultTaxCategory.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("brarovoCompletionDefaultTaxCategory.Properties.Buttons9"), resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons12")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons13"))), resources.GetString("brarovoCompletionDefaultTaxCategory.Properties.Buttons14"), ((int)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons15"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons16"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons17"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons18"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons19"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons20"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, resources.GetString("brarovoCompletionDefaultTaxCategory.Properties.Buttons21"), resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons22"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons23"))), ((bool)(resources.GetObject("brarovoCompletionDefaultTaxCategory.Properties.Buttons24"))))});
            this.brarovoCompletionDefaultTaxCategory.Properties.CurrentObject = null;
            this.brarovoCompletionDefaultTaxCategory.Properties.DataModel = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.brarovoCompletionDefaultTaxCategory.Properties)).DropDownRows = 13;
            this.brarovoCompletionDefaultTaxCategory.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionDefaultTaxCategory.Properties.FirstColumnWidth = 20;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.brarovoCompletionDefaultTaxCategory.Properties)).HotTrackItems = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit)(this.brarovoCompletionDefaultTaxCategory.Properties)).ImmediatePopup = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.brarovoCompletionDefaultTaxCategory.Properties)).NullText = resources.GetString("brarovoCompletionDefaultTaxCategory.Properties.NullText");
            this.brarovoCompletionDefaultTaxCategory.Properties.ShowAddButton = false;
            this.brarovoCompletionDefaultTaxCategory.Properties.ShowClearButton = true;
            this.brarovoCompletionDefaultTaxCategory.Properties.ShowEditButton = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.brarovoCompletionDefaultTaxCategory.Properties)).ShowFooter = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.brarovoCompletionDefaultTaxCategory.Properties)).ShowHeader = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)(this.brarovoCompletionDefaultTaxCategory.Properties)).ShowPopupShadow = false;
            this.brarovoCompletionDefaultTaxCategory.Properties.SortData = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.brarovoCompletionDefaultTaxCategory.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.brarovoCompletionDefaultTaxCategory.Properties)).ValidateOnEnterKey = true;
            this.brarovoCompletionDefaultTaxCategory.StyleController = this.layoutControlInvSettings;
            this.brarovoCompletionDefaultTaxCategory.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkIncludeNdsInDishPrice
            // 
            resources.ApplyResources(this.checkIncludeNdsInDishPrice, "checkIncludeNdsInDishPrice");
            this.checkIncludeNdsInDishPrice.Name = "checkIncludeNdsInDishPrice";
            this.checkIncludeNdsInDishPrice.Properties.Caption = resources.GetString("checkIncludeNdsInDishPrice.Properties.Caption");
            this.checkIncludeNdsInDishPrice.StyleController = this.layoutControlInvSettings;
            this.checkIncludeNdsInDishPrice.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // comboBoxAccountingMethod
            // 
            resources.ApplyResources(this.comboBoxAccountingMethod, "comboBoxAccountingMethod");
            this.comboBoxAccountingMethod.Name = "comboBoxAccountingMethod";
            this.comboBoxAccountingMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxAccountingMethod.Properties.Buttons"))))});
            this.comboBoxAccountingMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxAccountingMethod.StyleController = this.layoutControlInvSettings;
            this.comboBoxAccountingMethod.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkAllowProcessSalesDocumentsThatBringsToNegativeBalances
            // 
            resources.ApplyResources(this.checkAllowProcessSalesDocumentsThatBringsToNegativeBalances, "checkAllowProcessSalesDocumentsThatBringsToNegativeBalances");
            this.checkAllowProcessSalesDocumentsThatBringsToNegativeBalances.Name = "checkAllowProcessSalesDocumentsThatBringsToNegativeBalances";
            this.checkAllowProcessSalesDocumentsThatBringsToNegativeBalances.Properties.Caption = resources.GetString("checkAllowProcessSalesDocumentsThatBringsToNegativeBalances.Properties.Caption");
            this.checkAllowProcessSalesDocumentsThatBringsToNegativeBalances.StyleController = this.layoutControlInvSettings;
            this.checkAllowProcessSalesDocumentsThatBringsToNegativeBalances.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkDistinguishNds
            // 
            resources.ApplyResources(this.checkDistinguishNds, "checkDistinguishNds");
            this.checkDistinguishNds.Name = "checkDistinguishNds";
            this.checkDistinguishNds.Properties.Caption = resources.GetString("checkDistinguishNds.Properties.Caption");
            this.checkDistinguishNds.StyleController = this.layoutControlInvSettings;
            this.checkDistinguishNds.CheckedChanged += new System.EventHandler(this.checkDistinguishNds_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.layoutControlInvSettings;
            // 
            // brarovoComplitionNDSAccumulator
            // 
            this.brarovoComplitionNDSAccumulator.EnterMoveNextControl = true;
            resources.ApplyResources(this.brarovoComplitionNDSAccumulator, "brarovoComplitionNDSAccumulator");
            this.brarovoComplitionNDSAccumulator.Name = "brarovoComplitionNDSAccumulator";
            this.brarovoComplitionNDSAccumulator.Properties.AddIfNotExists = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.brarovoComplitionNDSAccumulator.Properties)).AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.brarovoComplitionNDSAccumulator.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoComplitionNDSAccumulator.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoComplitionNDSAccumulator.Properties.Buttons1"))), resources.GetString("brarovoComplitionNDSAccumulator.Properties.Buttons2"), ((int)(resources.GetObject("brarovoComplitionNDSAccumulator.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoComplitionNDSAccumulator.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoComplitionNDSAccumulator.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoComplitionNDSAccumulator.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoComplitionNDSAccumulator.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoComplitionNDSAccumulator.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, resources.GetString("brarovoComplitionNDSAccumulator.Properties.Buttons9"), resources.GetObject("brarovoComplitionNDSAccumulator.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoComplitionNDSAccumulator.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoComplitionNDSAccumulator.Properties.Buttons12"))))});
            this.brarovoComplitionNDSAccumulator.Properties.CurrentObject = null;
            this.brarovoComplitionNDSAccumulator.Properties.DataModel = null;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.brarovoComplitionNDSAccumulator.Properties)).DropDownRows = 13;
            this.brarovoComplitionNDSAccumulator.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoComplitionNDSAccumulator.Properties.FirstColumnWidth = 20;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.brarovoComplitionNDSAccumulator.Properties)).HotTrackItems = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBaseAutoSearchEdit)(this.brarovoComplitionNDSAccumulator.Properties)).ImmediatePopup = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.brarovoComplitionNDSAccumulator.Properties)).NullText = resources.GetString("brarovoComplitionNDSAccumulator.Properties.NullText");
            this.brarovoComplitionNDSAccumulator.Properties.ShowAddButton = true;
            this.brarovoComplitionNDSAccumulator.Properties.ShowEditButton = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase)(this.brarovoComplitionNDSAccumulator.Properties)).ShowFooter = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)(this.brarovoComplitionNDSAccumulator.Properties)).ShowHeader = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)(this.brarovoComplitionNDSAccumulator.Properties)).ShowPopupShadow = false;
            this.brarovoComplitionNDSAccumulator.Properties.SortData = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.brarovoComplitionNDSAccumulator.Properties)).TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.brarovoComplitionNDSAccumulator.Properties)).ValidateOnEnterKey = true;
            this.brarovoComplitionNDSAccumulator.StyleController = this.layoutControlInvSettings;
            this.brarovoComplitionNDSAccumulator.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // checkWarnOnNegativeBalances
            // 
            resources.ApplyResources(this.checkWarnOnNegativeBalances, "checkWarnOnNegativeBalances");
            this.checkWarnOnNegativeBalances.Name = "checkWarnOnNegativeBalances";
            this.checkWarnOnNegativeBalances.Properties.Caption = resources.GetString("checkWarnOnNegativeBalances.Properties.Caption");
            this.checkWarnOnNegativeBalances.StyleController = this.layoutControlInvSettings;
            this.checkWarnOnNegativeBalances.CheckedChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // layoutControlGroupInvSettings
            // 
            this.layoutControlGroupInvSettings.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroupInvSettings.AppearanceGroup.BackColor")));
            this.layoutControlGroupInvSettings.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroupInvSettings, "layoutControlGroupInvSettings");
            this.layoutControlGroupInvSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupInvSettings.GroupBordersVisible = false;
            this.layoutControlGroupInvSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.layoutControlItemDefaultTaxCategory});
            this.layoutControlGroupInvSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupInvSettings.Name = "Root";
            this.layoutControlGroupInvSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 0, 0, 0);
            this.layoutControlGroupInvSettings.Size = new System.Drawing.Size(561, 188);
            this.layoutControlGroupInvSettings.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.checkDistinguishNds;
            resources.ApplyResources(this.layoutControlItem51, "layoutControlItem51");
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem51.Size = new System.Drawing.Size(553, 21);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.brarovoComplitionNDSAccumulator;
            resources.ApplyResources(this.layoutControlItem52, "layoutControlItem52");
            this.layoutControlItem52.Location = new System.Drawing.Point(82, 21);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem52.Size = new System.Drawing.Size(471, 22);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(189, 13);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.checkWarnOnNegativeBalances;
            resources.ApplyResources(this.layoutControlItem53, "layoutControlItem53");
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem53.Size = new System.Drawing.Size(553, 21);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.labelControl4;
            resources.ApplyResources(this.layoutControlItem54, "layoutControlItem54");
            this.layoutControlItem54.Location = new System.Drawing.Point(82, 64);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem54.Size = new System.Drawing.Size(471, 28);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.checkAllowProcessSalesDocumentsThatBringsToNegativeBalances;
            resources.ApplyResources(this.layoutControlItem55, "layoutControlItem55");
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem55.Size = new System.Drawing.Size(553, 21);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.comboBoxAccountingMethod;
            resources.ApplyResources(this.layoutControlItem56, "layoutControlItem56");
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem56.Size = new System.Drawing.Size(553, 22);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(189, 13);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.checkIncludeNdsInDishPrice;
            resources.ApplyResources(this.layoutControlItem57, "layoutControlItem57");
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem57.Size = new System.Drawing.Size(553, 21);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem6, "emptySpaceItem6");
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 21);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.emptySpaceItem6.Size = new System.Drawing.Size(82, 22);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem7, "emptySpaceItem7");
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 64);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.emptySpaceItem7.Size = new System.Drawing.Size(82, 28);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDefaultTaxCategory
            // 
            this.layoutControlItemDefaultTaxCategory.Control = this.brarovoCompletionDefaultTaxCategory;
            this.layoutControlItemDefaultTaxCategory.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemDefaultTaxCategory.Name = "layoutControlItemDefaultTaxCategory";
            this.layoutControlItemDefaultTaxCategory.Size = new System.Drawing.Size(553, 32);
            resources.ApplyResources(this.layoutControlItemDefaultTaxCategory, "layoutControlItemDefaultTaxCategory");
            this.layoutControlItemDefaultTaxCategory.TextSize = new System.Drawing.Size(189, 13);
            // 
            // closePeriodSettingsCtrl
            // 
            resources.ApplyResources(this.closePeriodSettingsCtrl, "closePeriodSettingsCtrl");
            this.closePeriodSettingsCtrl.Name = "closePeriodSettingsCtrl";
            this.closePeriodSettingsCtrl.PeriodCloseDate = null;
            this.closePeriodSettingsCtrl.PeriodClosingDate = null;
            this.closePeriodSettingsCtrl.SchedulerPeriodClosingDate = null;
            this.closePeriodSettingsCtrl.SchedulerPeriodPlannedDate = new System.DateTime(((long)(0)));
            this.closePeriodSettingsCtrl.UsePeriodClosingDate = false;
            this.closePeriodSettingsCtrl.PeriodCloseDateChanged += new System.EventHandler(this.ControlValueChanged);
            this.closePeriodSettingsCtrl.PeriodClosingDateChanged += new System.EventHandler(this.ControlValueChanged);
            this.closePeriodSettingsCtrl.UsePeriodClosingDateChanged += new System.EventHandler(this.closePeriodSettingsCtrl_UsePeriodClosingDateChanged);
            this.closePeriodSettingsCtrl.SchedulerClosingDateChanged += new System.EventHandler(this.closePeriodSettingsCtrl_SchedulerClosingDateChanged);
            this.closePeriodSettingsCtrl.SchedulerPlannedDateChanged += new System.EventHandler(this.closePeriodSettingsCtrl_SchedulerPlannedDateChanged);
            this.closePeriodSettingsCtrl.SchedulerPeriodChanged += new System.EventHandler(this.closePeriodSettingsCtrl_SchedulerPeriodChanged);
            // 
            // groupControlOperationalDaySettings
            // 
            this.groupControlOperationalDaySettings.Controls.Add(this.layoutControl);
            resources.ApplyResources(this.groupControlOperationalDaySettings, "groupControlOperationalDaySettings");
            this.groupControlOperationalDaySettings.Name = "groupControlOperationalDaySettings";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.timeDayClose);
            this.layoutControl.Controls.Add(this.timeDayStart);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(715, 182, 250, 350);
            this.layoutControl.Root = this.layoutControlGroup;
            // 
            // timeDayClose
            // 
            resources.ApplyResources(this.timeDayClose, "timeDayClose");
            this.timeDayClose.Name = "timeDayClose";
            this.timeDayClose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeDayClose.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.timeDayClose.Properties.Mask.EditMask = resources.GetString("timeDayClose.Properties.Mask.EditMask");
            this.timeDayClose.StyleController = this.layoutControl;
            this.timeDayClose.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.timeDayClose.Modified += new System.EventHandler(this.ControlValueChanged);
            // 
            // timeDayStart
            // 
            resources.ApplyResources(this.timeDayStart, "timeDayStart");
            this.timeDayStart.Name = "timeDayStart";
            this.timeDayStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeDayStart.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.timeDayStart.Properties.Mask.EditMask = resources.GetString("timeDayStart.Properties.Mask.EditMask");
            this.timeDayStart.StyleController = this.layoutControl;
            this.timeDayStart.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            this.timeDayStart.Modified += new System.EventHandler(this.ControlValueChanged);
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.AppearanceGroup.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControlGroup.AppearanceGroup.BackColor")));
            this.layoutControlGroup.AppearanceGroup.Options.UseBackColor = true;
            resources.ApplyResources(this.layoutControlGroup, "layoutControlGroup");
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.StartingDayLayoutControlItem,
            this.EndDayLayoutControlItem,
            this.emptySpaceItemEnd,
            this.emptySpaceItemStarting});
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Size = new System.Drawing.Size(561, 71);
            this.layoutControlGroup.TextVisible = false;
            // 
            // StartingDayLayoutControlItem
            // 
            this.StartingDayLayoutControlItem.Control = this.timeDayStart;
            resources.ApplyResources(this.StartingDayLayoutControlItem, "StartingDayLayoutControlItem");
            this.StartingDayLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.StartingDayLayoutControlItem.Name = "StartingDayLayoutControlItem";
            this.StartingDayLayoutControlItem.Size = new System.Drawing.Size(270, 24);
            this.StartingDayLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.StartingDayLayoutControlItem.TextSize = new System.Drawing.Size(113, 13);
            this.StartingDayLayoutControlItem.TextToControlDistance = 5;
            // 
            // EndDayLayoutControlItem
            // 
            this.EndDayLayoutControlItem.Control = this.timeDayClose;
            resources.ApplyResources(this.EndDayLayoutControlItem, "EndDayLayoutControlItem");
            this.EndDayLayoutControlItem.Location = new System.Drawing.Point(0, 24);
            this.EndDayLayoutControlItem.Name = "EndDayLayoutControlItem";
            this.EndDayLayoutControlItem.Size = new System.Drawing.Size(270, 27);
            this.EndDayLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.EndDayLayoutControlItem.TextSize = new System.Drawing.Size(107, 13);
            this.EndDayLayoutControlItem.TextToControlDistance = 5;
            // 
            // emptySpaceItemEnd
            // 
            this.emptySpaceItemEnd.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItemEnd, "emptySpaceItemEnd");
            this.emptySpaceItemEnd.Location = new System.Drawing.Point(270, 24);
            this.emptySpaceItemEnd.Name = "emptySpaceItemEnd";
            this.emptySpaceItemEnd.Size = new System.Drawing.Size(271, 27);
            this.emptySpaceItemEnd.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItemStarting
            // 
            this.emptySpaceItemStarting.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItemStarting, "emptySpaceItemStarting");
            this.emptySpaceItemStarting.Location = new System.Drawing.Point(270, 0);
            this.emptySpaceItemStarting.Name = "emptySpaceItemStarting";
            this.emptySpaceItemStarting.Size = new System.Drawing.Size(271, 24);
            this.emptySpaceItemStarting.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControlCashFlow
            // 
            resources.ApplyResources(this.groupControlCashFlow, "groupControlCashFlow");
            this.groupControlCashFlow.Controls.Add(this.comboCashFlowCategoryPrepay);
            this.groupControlCashFlow.Controls.Add(this.labelCashFlowCategoryPrepay);
            this.groupControlCashFlow.Controls.Add(labelCashFlowCategory);
            this.groupControlCashFlow.Controls.Add(this.comboCashFlowCategory);
            this.groupControlCashFlow.Name = "groupControlCashFlow";
            // 
            // comboCashFlowCategoryPrepay
            // 
            resources.ApplyResources(this.comboCashFlowCategoryPrepay, "comboCashFlowCategoryPrepay");
            this.comboCashFlowCategoryPrepay.Name = "comboCashFlowCategoryPrepay";
            this.comboCashFlowCategoryPrepay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboCashFlowCategoryPrepay.Properties.Buttons"))))});
            this.comboCashFlowCategoryPrepay.EditValueChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // labelCashFlowCategoryPrepay
            // 
            resources.ApplyResources(this.labelCashFlowCategoryPrepay, "labelCashFlowCategoryPrepay");
            this.labelCashFlowCategoryPrepay.Name = "labelCashFlowCategoryPrepay";
            // 
            // comboCashFlowCategory
            // 
            resources.ApplyResources(this.comboCashFlowCategory, "comboCashFlowCategory");
            this.comboCashFlowCategory.Name = "comboCashFlowCategory";
            this.comboCashFlowCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboCashFlowCategory.Properties.Buttons"))))});
            this.comboCashFlowCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboCashFlowCategory.SelectedIndexChanged += new System.EventHandler(this.ControlValueChanged);
            // 
            // groupControlMain
            // 
            resources.ApplyResources(this.groupControlMain, "groupControlMain");
            this.groupControlMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.groupControlMain.GroupBordersVisible = false;
            this.groupControlMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemClosePeriod,
            this.emptySpaceItem1,
            this.layoutControlItemOperationalDaySettings,
            this.layoutControlItemInvSettings,
            this.layoutControlItemInvoiceSettings,
            this.layoutControlItemDocumentSettings,
            this.layoutControlItemWaiter,
            this.layoutControlItemCashFlowCategory,
            this.layoutControlItemAccounts,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.emptySpaceItem3,
            this.layoutControlItemLocalTaxSettings});
            this.groupControlMain.Location = new System.Drawing.Point(0, 0);
            this.groupControlMain.Name = "groupControlMain";
            this.groupControlMain.ShowInCustomizationForm = false;
            this.groupControlMain.Size = new System.Drawing.Size(670, 2265);
            this.groupControlMain.TextVisible = false;
            // 
            // layoutControlItemClosePeriod
            // 
            this.layoutControlItemClosePeriod.Control = this.closePeriodSettingsCtrl;
            resources.ApplyResources(this.layoutControlItemClosePeriod, "layoutControlItemClosePeriod");
            this.layoutControlItemClosePeriod.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemClosePeriod.MaxSize = new System.Drawing.Size(567, 164);
            this.layoutControlItemClosePeriod.MinSize = new System.Drawing.Size(567, 164);
            this.layoutControlItemClosePeriod.Name = "layoutControlItemClosePeriod";
            this.layoutControlItemClosePeriod.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemClosePeriod.Size = new System.Drawing.Size(567, 164);
            this.layoutControlItemClosePeriod.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemClosePeriod.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClosePeriod.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(567, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(103, 1466);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemOperationalDaySettings
            // 
            this.layoutControlItemOperationalDaySettings.Control = this.groupControlOperationalDaySettings;
            resources.ApplyResources(this.layoutControlItemOperationalDaySettings, "layoutControlItemOperationalDaySettings");
            this.layoutControlItemOperationalDaySettings.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItemOperationalDaySettings.MaxSize = new System.Drawing.Size(567, 95);
            this.layoutControlItemOperationalDaySettings.MinSize = new System.Drawing.Size(567, 95);
            this.layoutControlItemOperationalDaySettings.Name = "layoutControlItemOperationalDaySettings";
            this.layoutControlItemOperationalDaySettings.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemOperationalDaySettings.Size = new System.Drawing.Size(567, 95);
            this.layoutControlItemOperationalDaySettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemOperationalDaySettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOperationalDaySettings.TextVisible = false;
            // 
            // layoutControlItemInvSettings
            // 
            this.layoutControlItemInvSettings.Control = this.groupControlInvSettings;
            resources.ApplyResources(this.layoutControlItemInvSettings, "layoutControlItemInvSettings");
            this.layoutControlItemInvSettings.Location = new System.Drawing.Point(0, 259);
            this.layoutControlItemInvSettings.MaxSize = new System.Drawing.Size(0, 212);
            this.layoutControlItemInvSettings.MinSize = new System.Drawing.Size(484, 212);
            this.layoutControlItemInvSettings.Name = "layoutControlItemInvSettings";
            this.layoutControlItemInvSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemInvSettings.Size = new System.Drawing.Size(567, 212);
            this.layoutControlItemInvSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemInvSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInvSettings.TextVisible = false;
            // 
            // layoutControlItemInvoiceSettings
            // 
            this.layoutControlItemInvoiceSettings.Control = this.invoiceSettingsCtrl;
            resources.ApplyResources(this.layoutControlItemInvoiceSettings, "layoutControlItemInvoiceSettings");
            this.layoutControlItemInvoiceSettings.Location = new System.Drawing.Point(0, 471);
            this.layoutControlItemInvoiceSettings.MaxSize = new System.Drawing.Size(567, 150);
            this.layoutControlItemInvoiceSettings.MinSize = new System.Drawing.Size(567, 150);
            this.layoutControlItemInvoiceSettings.Name = "layoutControlItemInvoiceSettings";
            this.layoutControlItemInvoiceSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemInvoiceSettings.Size = new System.Drawing.Size(567, 150);
            this.layoutControlItemInvoiceSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemInvoiceSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInvoiceSettings.TextVisible = false;
            // 
            // layoutControlItemDocumentSettings
            // 
            this.layoutControlItemDocumentSettings.Control = this.documentSettingsCtrl;
            resources.ApplyResources(this.layoutControlItemDocumentSettings, "layoutControlItemDocumentSettings");
            this.layoutControlItemDocumentSettings.Location = new System.Drawing.Point(0, 621);
            this.layoutControlItemDocumentSettings.MaxSize = new System.Drawing.Size(567, 531);
            this.layoutControlItemDocumentSettings.MinSize = new System.Drawing.Size(567, 531);
            this.layoutControlItemDocumentSettings.Name = "layoutControlItemDocumentSettings";
            this.layoutControlItemDocumentSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemDocumentSettings.Size = new System.Drawing.Size(567, 531);
            this.layoutControlItemDocumentSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemDocumentSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDocumentSettings.TextVisible = false;
            // 
            // layoutControlItemWaiter
            // 
            this.layoutControlItemWaiter.Control = this.groupControlWaiterDebt;
            resources.ApplyResources(this.layoutControlItemWaiter, "layoutControlItemWaiter");
            this.layoutControlItemWaiter.Location = new System.Drawing.Point(0, 1152);
            this.layoutControlItemWaiter.MaxSize = new System.Drawing.Size(567, 314);
            this.layoutControlItemWaiter.MinSize = new System.Drawing.Size(567, 314);
            this.layoutControlItemWaiter.Name = "layoutControlItemWaiter";
            this.layoutControlItemWaiter.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemWaiter.Size = new System.Drawing.Size(567, 314);
            this.layoutControlItemWaiter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemWaiter.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWaiter.TextVisible = false;
            // 
            // layoutControlItemCashFlowCategory
            // 
            this.layoutControlItemCashFlowCategory.Control = this.groupControlCashFlow;
            resources.ApplyResources(this.layoutControlItemCashFlowCategory, "layoutControlItemCashFlowCategory");
            this.layoutControlItemCashFlowCategory.Location = new System.Drawing.Point(0, 1466);
            this.layoutControlItemCashFlowCategory.MaxSize = new System.Drawing.Size(567, 132);
            this.layoutControlItemCashFlowCategory.MinSize = new System.Drawing.Size(567, 132);
            this.layoutControlItemCashFlowCategory.Name = "layoutControlItemCashFlowCategory";
            this.layoutControlItemCashFlowCategory.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemCashFlowCategory.Size = new System.Drawing.Size(670, 132);
            this.layoutControlItemCashFlowCategory.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCashFlowCategory.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCashFlowCategory.TextVisible = false;
            // 
            // layoutControlItemAccounts
            // 
            this.layoutControlItemAccounts.Control = this.groupControlAccounts;
            resources.ApplyResources(this.layoutControlItemAccounts, "layoutControlItemAccounts");
            this.layoutControlItemAccounts.Location = new System.Drawing.Point(0, 1598);
            this.layoutControlItemAccounts.MaxSize = new System.Drawing.Size(567, 189);
            this.layoutControlItemAccounts.MinSize = new System.Drawing.Size(567, 189);
            this.layoutControlItemAccounts.Name = "layoutControlItemAccounts";
            this.layoutControlItemAccounts.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemAccounts.Size = new System.Drawing.Size(670, 189);
            this.layoutControlItemAccounts.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAccounts.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAccounts.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 2200);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(670, 65);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.verificationActAccountsSettingsControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 1787);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(567, 229);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(567, 229);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(567, 229);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(567, 1787);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(103, 413);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemLocalTaxSettings
            // 
            this.layoutControlItemLocalTaxSettings.Control = this.localTaxesSettingsControl;
            this.layoutControlItemLocalTaxSettings.Location = new System.Drawing.Point(0, 2016);
            this.layoutControlItemLocalTaxSettings.MaxSize = new System.Drawing.Size(567, 184);
            this.layoutControlItemLocalTaxSettings.MinSize = new System.Drawing.Size(567, 184);
            this.layoutControlItemLocalTaxSettings.Name = "layoutControlItemLocalTaxSettings";
            this.layoutControlItemLocalTaxSettings.Size = new System.Drawing.Size(567, 184);
            this.layoutControlItemLocalTaxSettings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemLocalTaxSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLocalTaxSettings.TextVisible = false;
            // 
            // AccountingSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "AccountingSettings";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAccounts)).EndInit();
            this.groupControlAccounts.ResumeLayout(false);
            this.groupControlAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrepayReturnInAnotherCafeSession.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionPrepayReturnAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultInvoiceAccountTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionDefaultInvoiceRevenueAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWaiterDebt)).EndInit();
            this.groupControlWaiterDebt.ResumeLayout(false);
            this.groupControlWaiterDebt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeedPrintServiceChequeOnPayOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowGreaterThanSumDebt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWarningThresholdOfDebtSumForCourier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBlockingThresholdOfDebtSumForCourier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPayOutForCourierChangeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNeedCheckSumDebtForCourier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCourierDebtAllowed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsWaiterDebtAllowed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowExactSum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPayOutType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPayInType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInvSettings)).EndInit();
            this.groupControlInvSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInvSettings)).EndInit();
            this.layoutControlInvSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionDefaultTaxCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeNdsInDishPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxAccountingMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowProcessSalesDocumentsThatBringsToNegativeBalances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDistinguishNds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoComplitionNDSAccumulator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkWarnOnNegativeBalances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInvSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultTaxCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOperationalDaySettings)).EndInit();
            this.groupControlOperationalDaySettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeDayClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeDayStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartingDayLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDayLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemStarting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCashFlow)).EndInit();
            this.groupControlCashFlow.ResumeLayout(false);
            this.groupControlCashFlow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboCashFlowCategoryPrepay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboCashFlowCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOperationalDaySettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWaiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCashFlowCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocalTaxSettings)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region Event handlers

        /// <summary>
        /// Forwards the flag change without touching the scheduled task.
        /// </summary>
        private void closePeriodSettingsCtrl_UsePeriodClosingDateChanged(object sender, EventArgs e)
        {
            ControlValueChanged(sender, e);
        }

        /// <summary>
        /// Stores the scheduler closing date in the task. A cleared date becomes DateTime.MinValue,
        /// which makes SavePeriodCloseTask remove the schedule instead of sending it.
        /// </summary>
        private void closePeriodSettingsCtrl_SchedulerClosingDateChanged(object sender, EventArgs e)
        {
            // Must run first: it creates the task when none exists, and the next line writes into
            // it.
            SchedulerControlValueChanged(sender, e);
            departmentPeriodCloseTask.PeriodClosingDate = closePeriodSettingsCtrl.SchedulerPeriodClosingDate.HasValue
                                                               ? closePeriodSettingsCtrl.SchedulerPeriodClosingDate.Value
                                                               : DateTime.MinValue;
        }

        /// <summary>
        /// Stores the planned date the same way. A cleared date becomes MinValue and leads to
        /// removal on save.
        /// </summary>
        private void closePeriodSettingsCtrl_SchedulerPlannedDateChanged(object sender, EventArgs e)
        {
            SchedulerControlValueChanged(sender, e);
            departmentPeriodCloseTask.PlannedDate = closePeriodSettingsCtrl.SchedulerPeriodPlannedDate.HasValue
                                                        ? closePeriodSettingsCtrl.SchedulerPeriodPlannedDate.Value
                                                        : DateTime.MinValue;
        }

        /// <summary>
        /// Copies the chosen period into the task after making sure the task exists.
        /// </summary>
        private void closePeriodSettingsCtrl_SchedulerPeriodChanged(object sender, EventArgs e)
        {
            SchedulerControlValueChanged(sender, e);
            departmentPeriodCloseTask.NullablePeriod = closePeriodSettingsCtrl.SchedulerPeriod;
        }
        /// <summary>
        /// Enables the accumulator editor to match the checkbox, and clears the chosen account when
        /// separation is turned off so no stale account is saved.
        /// </summary>
        private void checkDistinguishNds_CheckedChanged(object sender, EventArgs e)
        {
            brarovoComplitionNDSAccumulator.Enabled = checkDistinguishNds.Checked;
            if (!checkDistinguishNds.Checked)
            {
                brarovoComplitionNDSAccumulator.EditValue = null;
            }
            ControlValueChanged(sender, e);
        }

        private void checkIsCheckSumDebt_CheckedChanged(object sender, EventArgs e)
        {
            // The threshold label and spin editors follow the sum-check box while courier debt is
            // allowed.
            labelWarningThresholdOfDebtSumForCourier.Enabled = spinWarningThresholdOfDebtSumForCourier.Enabled = 
            labelBlockingThresholdOfDebtSumForCourier.Enabled = spinBlockingThresholdOfDebtSumForCourier.Enabled =
            checkNeedCheckSumDebtForCourier.Checked && checkIsCourierDebtAllowed.Checked;
            // Turning the sum check off resets both thresholds to zero, so GetCafeSetupSettings
            // saves zero limits.
            if (!checkNeedCheckSumDebtForCourier.Checked)
            {
                spinBlockingThresholdOfDebtSumForCourier.EditValue = spinWarningThresholdOfDebtSumForCourier.EditValue = 0;
            }
            ControlValueChanged(sender, e);
        }

        /// <summary>
        /// Enables or disables every courier-related editor with the courier-debt box. It then
        /// reapplies the sum-check rule, so the threshold editors end up enabled only when both
        /// boxes are checked.
        /// </summary>
        private void checkIsCourierDebtAllowed_CheckedChanged(object sender, EventArgs e)
        {
            labelPayOutForCourierChangeType.Enabled = comboPayOutForCourierChangeType.Enabled = 
                checkNeedCheckSumDebtForCourier.Enabled = labelWarningThresholdOfDebtSumForCourier.Enabled = 
                spinWarningThresholdOfDebtSumForCourier.Enabled = labelBlockingThresholdOfDebtSumForCourier.Enabled = 
                spinBlockingThresholdOfDebtSumForCourier.Enabled = checkIsCourierDebtAllowed.Checked;
            checkIsCheckSumDebt_CheckedChanged(sender, e);
        }

        #endregion
    }
}
