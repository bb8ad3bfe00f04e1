/*
 * Loads the delivery confirmation settings from the singleton
 * DeliveryConfirmationSettings.Instance into an editable model, and writes the edited values back
 * onto that same object before saving it through the repository.
 * CreateDeliveryConfirmationSettingsModel copies each setting into a new model, turning the stored
 * interval in minutes into hours, and only then clears the model's change state. SaveData is the
 * base controller's save hook: it copies the model back onto the singleton and passes it to the
 * repository with no background context. Both directions throw InvalidOperationException when the
 * singleton is null, so the settings must be loaded before this controller is used.
 */
using System;

using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controllers;
using Brarovo.UI.Common.Repository;
using Brarovo.Common.Extensions;
using Brarovo.Configuration.DeliverySettings.DeliveryConfirmation;

namespace Brarovo.Configuration.DeliverySettings
{
    public sealed class DeliveryConfirmationSettingsController : CachedEntityEditController<DeliveryConfirmationSettings, DeliveryConfirmationSettingsModel>
    {
        private readonly DeliveryConfirmationSettingsRepository deliveryConfirmationSettingsRepository;

        public DeliveryConfirmationSettingsController(DeliveryConfirmationSettingsRepository deliveryConfirmationSettingsRepository)
        {
            this.deliveryConfirmationSettingsRepository = deliveryConfirmationSettingsRepository;
        }

        public DeliveryConfirmationSettingsModel CreateDeliveryConfirmationSettingsModel()
        {
            var model = new DeliveryConfirmationSettingsModel();

            var settings = DeliveryConfirmationSettings.Instance;
            if (settings == null)
            {
                throw new InvalidOperationException("DeliveryConfirmationSettings are not set.");
            }

            model.AddressComparsionMode = settings.AddressComparsionMode;
            // The stored minutes are shown as hours rounded to two places, so 90 becomes 1.5 and
            // 100 becomes 1.67.
            model.AllowedInterval = ConvertMinutesToHours(settings.ConfirmAllowedIntervalInMinutes);
            model.ConfirmExternalOrdersAutomatically = settings.ConfirmExternalOrdersAutomatically;
            model.PaidOrdersCountNeeded = settings.ConfirmPaidOrdersCountNeeded;
            model.SumLimit = settings.SumLimit.GetValueOrFakeDefault();
            model.SumLimitation = settings.SumLimitation;
            model.ForbidByDishCategory = settings.ForbidByDishCategory;
            model.ForbidForCustomerInBlackList = settings.ForbidForCustomerInBlackList;
            model.ForbiddenCategories = settings.ForbiddenCategories;
            model.IsEnabled = settings.IsConfirmationEnabled;
            model.ForbidForCityPhone = settings.ForbidForCityPhone;

            // This comes after all the assignments because each model setter calls Changed, and
            // the freshly loaded values should not count as user edits.
            model.CancelChanging();
            return model;
        }

        protected override SaveDataResult SaveData(DeliveryConfirmationSettingsModel model)
        {
            // The entity passed here is the shared singleton itself, already updated, and no
            // background task context is given.
            return deliveryConfirmationSettingsRepository.Save(CreateOrUpdateEntity(model), null);
        }
        /// <summary>
        /// Overwrites the fields of the existing singleton rather than building a new entity, so
        /// the in-memory settings hold the edits as soon as this runs, whatever Save later returns.
        /// </summary>
        private DeliveryConfirmationSettings CreateOrUpdateEntity(DeliveryConfirmationSettingsModel model)
        {
            var settings = DeliveryConfirmationSettings.Instance;
            if (settings == null)
            {
                throw new InvalidOperationException("DeliveryConfirmationSettings are not set.");
            }

            settings.AddressComparsionMode = model.AddressComparsionMode;
            settings.ConfirmAllowedIntervalInMinutes = ConvertHoursToMinutes(model.AllowedInterval);
            settings.ConfirmExternalOrdersAutomatically = model.ConfirmExternalOrdersAutomatically;
            settings.ConfirmPaidOrdersCountNeeded = model.PaidOrdersCountNeeded;
            settings.SumLimit = model.SumLimit;
            settings.SumLimitation = model.SumLimitation;
            settings.ForbidByDishCategory = model.ForbidByDishCategory;
            settings.ForbidForCustomerInBlackList = model.ForbidForCustomerInBlackList;
            settings.ForbiddenCategories = model.ForbiddenCategories;
            settings.IsConfirmationEnabled = model.IsEnabled;
            settings.ForbidForCityPhone = model.ForbidForCityPhone;

            return settings;
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest whole minute, with halves going to the even
        /// number, so 1.5 h gives 90 and 1.67 h gives 100.2, which becomes 100. It throws
        /// OverflowException for intervals beyond the Int32 range before the result is widened to
        /// long.
        /// </summary>
        private static long ConvertHoursToMinutes(decimal hours)
        {
            return Convert.ToInt32(Convert.ToDouble(hours) * 60);
        }

        /// <summary>
        /// Rounding to two places loses precision, but the round trip still returns the stored
        /// value for whole minutes: 100 min gives 1.67 h, and ConvertHoursToMinutes turns that back
        /// into 100.
        /// </summary>
        private static decimal ConvertMinutesToHours(long minutes)
        {
            return (decimal)Math.Round((double)minutes / 60, 2);
        }
    }
}
