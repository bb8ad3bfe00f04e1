/*
 * Holds the editable state of the organization settings page and turns it into a save request. The
 * constructor copies current values from the Corporation entity, CafeSetup, CompanySetup,
 * Common.Config and UserConfig into separate section models. ApplyChanges then checks each section
 * with IsPropertyChanged and either fills the CorporationSettingsRequest or writes the values
 * straight back onto the Corporation entity. Invoice substitution flags and the future-date limit
 * go to local configuration through SaveNonDbData instead. GetValidators supplies three checks
 * over the same state, and CorporationPropertyPageRows adds a Gln row after the base grid rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Brarovo.Common;
using Brarovo.Data;
// using Brarovo.Data.Auditing; -- names no namespace of the client
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.Corporation;
using Brarovo.UI.Common.Controls.Corporation.DateFormatSettings;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Validation;
using Brarovo.GuiCommon.Properties;

using Brarovo.Common.Extensions;
using Brarovo.Configuration.Restaurant.CoursesNamesSettings;
using Brarovo.Configuration.Restaurant.StoreAccountingSettings;
// using Brarovo.Data.Dto.Corporation; -- names no namespace of the client
using Brarovo.Framework.Data;
using Brarovo.Common.Ui.Helpers;
using Brarovo.UI.Common.Controls.Validation;

namespace Brarovo.Configuration
{
    /// <summary>Модель страницы со свойствами организации.</summary>
    internal class CorporationPropertyPageModel : DocumentNumerationPropertyPageModel, INonDbData
    {
        /// <summary>
        /// Every section below is a new object filled from the current sources, so edits on the
        /// page change these copies and reach the sources only through ApplyChanges or
        /// SaveNonDbData.
        /// </summary>
        public CorporationPropertyPageModel(PersistedEntity entity, ICorporationObjects corporationObjects) :
            base(entity, corporationObjects)
        {
            // Mixes sources: four flags come from Common.Config, the invoice requirement from
            // CafeSetup and the distribution algorithm from the entity; SaveInvoiceSettingsNonDb
            // later writes back only the four Common.Config flags.
            InvoiceSettings = new InvoiceSettings
            {
                UseSalePrices = Common.Config.NeedSubstituteSupplierPrice,
                UseLastDate = Common.Config.NeedSubstituteLastInvoiceDate,
                UseLastStore = Common.Config.NeedSubstituteLastInvoiceStore,
                UseSupplierProducts = Common.Config.UseSupplierProducts,
                IncomingInvoiceIsInvoiceRequired = CafeSetup.INSTANCE.IncomingInvoiceIsInvoiceRequired,
                DefaultDistributionAlgorithm = Corporation.DefaultDistributionAlgorithm
            };
            // SalarySettings here resolves to the type's static Settings, read before the property
            // of the same name is assigned on the next line.
            var sourceSalarySettings = SalarySettings.Settings;
            // Builds a separate instance from the shared settings, so page edits do not touch
            // SalarySettings.Settings until ApplyChanges sends the copy in the request.
            SalarySettings = new SalarySettings(sourceSalarySettings.Id, sourceSalarySettings.CreationScheduleType)
            {
                WorkingHoursPerMonth = sourceSalarySettings.WorkingHoursPerMonth,
                EvaluateSteadySalaryByHoursAndRate = sourceSalarySettings.EvaluateSteadySalaryByHoursAndRate,
                CreationScheduleType = sourceSalarySettings.CreationScheduleType,
                SalaryPeriodClosingDate = sourceSalarySettings.SalaryPeriodClosingDate,
                StrictDepartmentCheck = sourceSalarySettings.StrictDepartmentCheck,
                StrictScheduleCheck = sourceSalarySettings.StrictScheduleCheck,
                DaysAutomaticCloseAttendance = sourceSalarySettings.DaysAutomaticCloseAttendance
            };
            DefaultAccountsSettings = new DefaultAccountsSettings
            {
                DefaultInvoiceAccountTo = CafeSetup.INSTANCE.DefaultInvoiceAccountTo,
                DefaultInvoiceRevenueAccount = CafeSetup.INSTANCE.DefaultInvoiceRevenueAccount,
            };
            // Reads from CompanySetup.Corporation, while ApplyChanges writes these values back
            // through this model's Corporation property.
            CustomerSettings = new CustomerSettingsModel
            {
                RequestPersonalDataConsent = CompanySetup.Corporation.PersonalDataProcessingSettings.IsPdpConsentRequired,
                ConsentPeriodInDays = CompanySetup.Corporation.PersonalDataProcessingSettings.ConsentPeriodDays,
                ConsentToAllByDefault = CompanySetup.Corporation.PersonalDataProcessingSettings.NewCustomersConsentToAllByDefault,
                CustomerDataTransferType = CompanySetup.Corporation.PersonalDataProcessingSettings.CustomerDataTransferType
            };

            RoundingSettings = new RoundingSettingsModel
            {
                MoneyPrecision = Corporation.MoneyPrecision,
                RoundCostForGuests = Corporation.RoundCostForGuests,
                RoundPricePerUnitForGuests = Corporation.RoundPricePerUnitForGuests

            };
            // Like the customer settings, these are read from CompanySetup.Corporation and written
            // back onto this model's Corporation entity.
            AddressShowTypeSettings = new AddressShowTypeSettingsModel
            {
                UseNewFormat = CompanySetup.Corporation.AddressShowTypeSettings.UseNewFormat,
                UseLiveSearch = CompanySetup.Corporation.AddressShowTypeSettings.UseLiveSearch,
                AddressShowType = CompanySetup.Corporation.AddressShowTypeSettings.AddressShowType
            };
            CorporationDocumentSettings = new CorporationDocumentSettingsModel
            {
                DeleteProductionOrderZeroItems = Corporation.DeleteZeroProductionOrderItems,
                VatAccounting = Corporation.VatAccounting
            };

            // Only the default tax category is copied; it is the only value ApplyChanges writes
            // back.
            StoreAccountingSettings = new Restaurant.StoreAccountingSettings.StoreAccountingSettingsModel()
            {
                DefaultTaxCategory = Corporation.StoreAccountingSettings.DefaultTaxCategory
            };

            CoursesNamesSettings = new CoursesNamesSettingsModel(Corporation);

            DateFormatSettings = new DateFormatSettingsModel(Corporation);

            // Converts the entity's icon and background to base64 strings so ApplyChanges can
            // compare them and send them as text; a missing image passes a null id.
            IconImgString = LoadImageAsBase64(Corporation.IconImage?.ImageId);
            BackgroundImgString = LoadImageAsBase64(Corporation.BackgroundImage?.ImageId);

            // Comes from per-user configuration, not the entity, and is written back by
            // SaveDocumentDateMaxDaysInFutureNonDb.
            DocumentDateMaxDaysInFuture = UserConfig.Instance.DocumentDateMaxDaysInFuture;
            // Kept apart from CorporationDocumentSettings.VatAccounting; only this property is
            // sent by ApplyChanges.
            VatAccounting = Corporation.VatAccounting;
        }

        /// <summary>
        /// Casts Entity on every read, so an entity of another type throws InvalidCastException
        /// here.
        /// </summary>
        public Corporation Corporation { get { return (Corporation)Entity; } }

        /// <summary>Настройки счетов-фактур.</summary>
        public InvoiceSettings InvoiceSettings { get; private set; }

        /// <summary>Настройки счетов по умолчанию.</summary>
        public DefaultAccountsSettings DefaultAccountsSettings { get; private set; }

        ///<summary>
        /// Настройки покупателей.
        /// </summary>
        public CustomerSettingsModel CustomerSettings { get; private set; }


        /// <summary>
        /// Настройки печати адреса.
        /// </summary>
        public AddressShowTypeSettingsModel AddressShowTypeSettings { get; private set; }

        ///<summary>
        /// Настройки точности округления.
        /// </summary>
        public RoundingSettingsModel RoundingSettings { get; private set; }

        /// <summary>
        /// Флаг, показывающий, обязательность наличия оплаты поставщику в приходных накладных.
        /// </summary>
        public bool IncomingInvoiceIsInvoiceRequired
        {
            // Forwards to InvoiceSettings, so the same value is reached both as a section field
            // and as its own property, and ApplyChanges checks it under its own name.
            get { return InvoiceSettings.IncomingInvoiceIsInvoiceRequired; }
            set { InvoiceSettings.IncomingInvoiceIsInvoiceRequired = value; }
        }

        /// <summary>Стандартный алгоритм распределения</summary>
        public DistributionAlgorithmType DefaultDistributionAlgorithm
        {
            // Forwards to InvoiceSettings like IncomingInvoiceIsInvoiceRequired; ApplyChanges
            // sends it when this property name is reported changed.
            get { return InvoiceSettings.DefaultDistributionAlgorithm; }
            set { InvoiceSettings.DefaultDistributionAlgorithm = value; }
        }

        /// <summary>
        /// Настройки учета НДС.
        /// </summary>
        public VatAccounting VatAccounting { get; private set; }

        /// <summary>
        /// Настройки зарплаты
        /// </summary>
        public SalarySettings SalarySettings { get; private set; }

        /// <summary>
        /// Настройки отображения дат.
        /// </summary>
        public DateFormatSettingsModel DateFormatSettings { get; private set; }

        /// <summary> Изображение, отображаемое при открытии бэк-офиса </summary>
        public string IconImgString { get; set; }

        /// <summary> Фоновое изображение, отображаемое при открытии бэк-офиса </summary>
        public string BackgroundImgString { get; set; }

        /// <summary> Максимально допустимое для пользователя кол-во дней от текущей даты до даты документа </summary>
        public int DocumentDateMaxDaysInFuture { get; set; }

        /// <summary>Признак изменения точности округления денег</summary>
        public bool IsMoneyPrecisionChanged { get; set; }

        /// <summary>Признак изменения округления для гостей</summary>
        public bool IsRoundingCostChanged { get; set; }

        /// <summary>
        /// Returns the checks in order: the rounding warning first, then the currency and course
        /// name errors.
        /// </summary>
        protected override IEnumerable<Func<ValidationResult>> GetValidators()
        {
            return new Func<ValidationResult>[]
            {
                ValidateZeroRoundingForGuest,
                ValidateCurrencyShortName,
                ValidateCoursesNames
            };
        }

        /// <summary>Настройки документов организации</summary>
        public CorporationDocumentSettingsModel CorporationDocumentSettings { get; set; }

        /// <summary>
        /// Дефолтная ставка налога.
        /// </summary>
        public StoreAccountingSettingsModel StoreAccountingSettings { get; set; }

        /// <summary>
        /// Настройки наименований курсов.
        /// </summary>
        public CoursesNamesSettingsModel CoursesNamesSettings { get; set; }

        /// <summary>
        /// Состояния отметок бюджетных счетов.
        /// </summary>
        public IDictionary<Guid, CheckState> BudgetAccountsCheckStates { get; set; }

        /// <summary>
        /// Returns true when at least one checked section changed. Images, budget accounts, invoice
        /// fields, VAT, default accounts and salary go into dto; customer, rounding, address,
        /// store, course name and date format settings are written straight onto the Corporation
        /// entity, so they change the entity even though dto carries none of them.
        /// </summary>
        public override bool ApplyChanges(CorporationSettingsRequest dto)
        {
            bool isDataChanged = false;

            if (IsPropertyChanged(nameof(IconImgString)))
            {
                // The first argument is true when the string is null, empty or whitespace, marking
                // a removed image; otherwise the base64 text is sent.
                dto.CorporationIcon = new ImageChangeRequest(string.IsNullOrWhiteSpace(IconImgString), IconImgString);
                isDataChanged = true;
            }

            if (IsPropertyChanged(nameof(BackgroundImgString)))
            {
                dto.CorporationBackgroundImage = new ImageChangeRequest(string.IsNullOrWhiteSpace(BackgroundImgString), BackgroundImgString);
                isDataChanged = true;
            }


            if (IsPropertyChanged(nameof(BudgetAccountsCheckStates)))
            {
                // Only Unchecked entries are collected; Checked and Indeterminate keys are left
                // out, so { a: Unchecked, b: Checked, c: Indeterminate } yields the list [a].
                var budgetAccountsToDisable = BudgetAccountsCheckStates.Where((pair) => pair.Value == CheckState.Unchecked).Select((pair) => pair.Key).ToList();
                dto.BudgetAccountsToDisableId = budgetAccountsToDisable;
                isDataChanged = true;
            }

            if (IsPropertyChanged(nameof(IncomingInvoiceIsInvoiceRequired)))
            {
                dto.IncomingInvoiceIsInvoiceRequired = IncomingInvoiceIsInvoiceRequired;
                isDataChanged = true;
            }

            if (IsPropertyChanged(nameof(DefaultDistributionAlgorithm)))
            {
                dto.DefaultDistributionAlgorithm = DefaultDistributionAlgorithm;
                isDataChanged = true;
            }

            if (IsPropertyChanged(nameof(VatAccounting)))
            {
                dto.VatAccounting = VatAccounting;
                isDataChanged = true;
            }
            if (IsPropertyChanged(nameof(DefaultAccountsSettings)))
            {
                // Null accounts leave the dto fields untouched; a non-null value that is not an
                // Account reaches the dto as null because of the as cast.
                if (DefaultAccountsSettings.DefaultInvoiceAccountTo != null)
                {
                    dto.DefaultInvoiceAccountTo = DefaultAccountsSettings.DefaultInvoiceAccountTo as Account;
                }
                if (DefaultAccountsSettings.DefaultInvoiceRevenueAccount != null)
                {
                    dto.DefaultInvoiceRevenueAccount = DefaultAccountsSettings.DefaultInvoiceRevenueAccount as Account;
                }

                isDataChanged = true;
            }

            if (IsPropertyChanged(nameof(CustomerSettings)))
            {
                Corporation.PersonalDataProcessingSettings.NewCustomersConsentToAllByDefault = CustomerSettings.ConsentToAllByDefault;
                Corporation.PersonalDataProcessingSettings.ConsentPeriodDays = CustomerSettings.ConsentPeriodInDays;
                Corporation.PersonalDataProcessingSettings.IsPdpConsentRequired = CustomerSettings.RequestPersonalDataConsent;
                Corporation.PersonalDataProcessingSettings.CustomerDataTransferType = CustomerSettings.CustomerDataTransferType;
                isDataChanged = true;
            }

            if (IsPropertyChanged(nameof(RoundingSettings)))
            {
                Corporation.MoneyPrecision = RoundingSettings.MoneyPrecision;
                Corporation.RoundCostForGuests = RoundingSettings.RoundCostForGuests;
                Corporation.RoundPricePerUnitForGuests = RoundingSettings.RoundPricePerUnitForGuests;
                isDataChanged = true;
            }

            if (IsPropertyChanged(nameof(AddressShowTypeSettings)))
            {
                Corporation.AddressShowTypeSettings.AddressShowType = AddressShowTypeSettings.AddressShowType;
                Corporation.AddressShowTypeSettings.UseNewFormat = AddressShowTypeSettings.UseNewFormat;
                Corporation.AddressShowTypeSettings.UseLiveSearch = AddressShowTypeSettings.UseLiveSearch;
                isDataChanged = true;
            }
            if (IsPropertyChanged(nameof(SalarySettings)))
            {
                dto.SalarySettings = new ByValue<SalarySettings>(SalarySettings);
                isDataChanged = true;
            }
            if (IsPropertyChanged(nameof(StoreAccountingSettings)))
            {
                Corporation.StoreAccountingSettings.DefaultTaxCategory = StoreAccountingSettings.DefaultTaxCategory;
                isDataChanged = true;
            }

            if (IsPropertyChanged(nameof(CoursesNamesSettings)))
            {
                // Replaces the entity's custom course names with the page's dictionary through
                // Set.
                Corporation.CourseCustomNames.Set(CoursesNamesSettings.CustomNames);
                isDataChanged = true;
            }

            if (IsPropertyChanged(nameof(DateFormatSettings)))
            {
                Corporation.DateFormatSettings.FirstDayOfWeek = DateFormatSettings.FirstDayOfWeek;
                Corporation.DateFormatSettings.MinimalDaysInFirstWeek = DateFormatSettings.MinimalDaysInFirstWeek;
                isDataChanged = true;
            }

            if (IsPropertyChanged("LocalTaxSettings"))
            {
                isDataChanged = true;
            }

            return isDataChanged;
        }

        /// <summary>
        /// Uses the stored raw bytes when the server result has them, and only otherwise encodes
        /// the decoded Image with the ToBase64String extension.
        /// </summary>
        private static string LoadImageAsBase64(Guid? imageId)
        {
            var iconImages = ImageServiceHelper.LoadImageFromServer(imageId, null);
            if (iconImages.RawData == null)
            {
                return iconImages.Image.ToBase64String();
            }
            return Convert.ToBase64String(iconImages.RawData);
        }

        private ValidationResult ValidateCurrencyShortName()
        {
            // Checks the currency held by the entity itself, not a page copy, so a missing GUI
            // short name blocks saving with an error.
            if (!Corporation.Currency.ShortNameForGui.IsNullOrWhiteSpace())
            {
                return ValidationResult.SuccessfulValidation;
            }
            return new ValidationResult(ValidationResultType.Error, Resources.CurrencyControlMissingShortNameForGuiErrorMessage);
        }

        private ValidationResult ValidateZeroRoundingForGuest()
        {
            // Warns only when one of the two flags, set from outside this class, marks a rounding
            // change; with neither set the check passes whatever the values are.
            if (IsMoneyPrecisionChanged || IsRoundingCostChanged)
            {
                // For example MoneyPrecision 0 with RoundCostForGuests true gives the warning,
                // while precision 2, or rounding off, passes.
                if (RoundingSettings.MoneyPrecision == 0 && RoundingSettings.RoundCostForGuests)
                    return new ValidationResult(ValidationResultType.Warning, Resources.CurrencySettingsRoundingsMayBeNullifiedMessage);
            }
            return ValidationResult.SuccessfulValidation;
        }

        private ValidationResult ValidateCoursesNames()
        {
            // Any null or whitespace name fails, so { 1: "Main", 2: " " } is an error; an empty
            // dictionary passes.
            if (CoursesNamesSettings.CustomNames.Values.Any((name) => name.IsNullOrWhiteSpace()))
            {
                return new ValidationResult(ValidationResultType.Error, Resources.CoursesNamesControlEmptyCourseNameErrorMessage);
            }
            return ValidationResult.SuccessfulValidation;
        }

        /// <summary>
        /// Writes settings kept outside the entity: invoice substitution flags to Common.Config and
        /// the date limit to UserConfig, each saved only when its property is reported changed.
        /// </summary>
        public void SaveNonDbData()
        {
            SaveInvoiceSettingsNonDb();
            SaveDocumentDateMaxDaysInFutureNonDb();
        }

        private void SaveInvoiceSettingsNonDb()
        {
            if (!IsPropertyChanged(nameof(InvoiceSettings)))
            {
                return;
            }

            // IncomingInvoiceIsInvoiceRequired and DefaultDistributionAlgorithm are not written
            // here; ApplyChanges sends them in the request.
            Common.Config.UseSupplierProducts = InvoiceSettings.UseSupplierProducts;
            Common.Config.NeedSubstituteLastInvoiceDate = InvoiceSettings.UseLastDate;
            Common.Config.NeedSubstituteLastInvoiceStore = InvoiceSettings.UseLastStore;
            Common.Config.NeedSubstituteSupplierPrice = InvoiceSettings.UseSalePrices;
            // Persists the configuration once, after all four flags are set.
            Common.Config.Save();
        }

        private void SaveDocumentDateMaxDaysInFutureNonDb()
        {
            if (!IsPropertyChanged(nameof(DocumentDateMaxDaysInFuture)))
            {
                return;
            }

            UserConfig.Instance.DocumentDateMaxDaysInFuture = DocumentDateMaxDaysInFuture;
            UserConfig.Instance.Save();
        }
    }

    /// <summary>Строки страницы со свойствами организации.</summary>
    internal class CorporationPropertyPageRows : CorporatedEntityPropertyPageRows
    {
        public CorporationPropertyPageRows(Func<IPropertyPageModel> propertyPageModelProvider,
                                           PropertyGridControl propertyGrid) :
            base(propertyPageModelProvider, propertyGrid)
        {
        }

        /// <summary>
        /// Adds the Gln row after the rows from the base class, so it appears last.
        /// </summary>
        public override void GetRows(IList<BaseRow> result)
        {
            base.GetRows(result);
            result.Add(Gln());
        }
    }
}
