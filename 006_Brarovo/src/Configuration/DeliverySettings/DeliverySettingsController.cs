/*
 * Edits the delivery settings held on CafeSetup.INSTANCE, together with the delivery regions and
 * cancel causes shown in the same editor. CreateDeliverySettingsModel copies the settings into a
 * DeliverySettingsModel, refreshes the cities and cancel-cause repositories, and loads all regions
 * and causes. It then clears the change state. SaveData is the base controller's save hook.
 * Outside chain mode it first sends the changed regions, then the changed cancel causes, and
 * writes the settings back onto the CafeSetup object and saves them only if both succeed. Public
 * helpers add an empty region, switch a cancel cause between deleted and restored with a
 * name-uniqueness check, and open a dialog to edit a cause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Brarovo.Common;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI;
using Brarovo.UI.BRDCustomers.Cities;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controllers;
using Brarovo.UI.Common.Repository;

using EnumerableEx = System.Linq.EnumerableEx;

namespace Brarovo.Configuration.DeliverySettings
{
    public sealed class DeliverySettingsController : CachedEntityEditController<Brarovo.Data.DeliverySettings, DeliverySettingsModel>
    {
        private readonly DeliverySettingsRepository deliverySettingsRepository;
        private readonly CitiesRepository citiesRepository;
        private readonly CancelCauseRepository cancelCauseRepository;

        public DeliverySettingsController(
            DeliverySettingsRepository deliverySettingsRepository
            , CitiesRepository citiesRepository
            , CancelCauseRepository cancelCauseRepository)
        {
            this.deliverySettingsRepository = deliverySettingsRepository;
            this.citiesRepository = citiesRepository;
            this.cancelCauseRepository = cancelCauseRepository;
        }
        
        public DeliverySettingsModel CreateDeliverySettingsModel()
        {
            var model = new DeliverySettingsModel();
            var settings = CafeSetup.INSTANCE.DeliverySettings;

            // The stored minutes are shown as a time of day, today's midnight plus that many
            // minutes, so 45 appears as 00:45.
            model.DefaultSelfServiceDeliveryDuration = ConvertToDateTime(settings.DefaultSelfServiceDeliveryDurationInMinutes);
            model.ServiceType = settings.ServiceType;
            model.DeliveryBillPrintTimeOption = settings.DeliveryBillPrintTimeOption;
            model.DeliveryStickerPrintTimeOption = settings.DeliveryStickerPrintTimeOption;
            model.DeliveryServicePrintTimeOption = settings.DeliveryServicePrintTimeOption;
            model.DeliveryNumberGenerationOption = settings.DeliveryNumberGenerationOption;
            model.DeliveryPaymentTimeOption = settings.DeliveryPaymentTimeOption;
            model.DefaultPaymentType = GetDefaultPaymentType(settings.DefaultPaymentTypeId);
            model.DeliveryInvoiceFormat = settings.DeliveryInvoiceFormat;
            model.BeepOnDeliveriesUpdate = settings.BeepOnDeliveriesUpdate;
            model.MarketingSourceRequired = settings.MarketingSourceRequired;
            model.TimeLifeOfCourierRoutes = settings.TimeLifeOfCourierRoutes;
            model.IsValidateCourierLocationOnCompleteDelivery = settings.IsValidateCourierLocationOnCompleteDelivery;
            model.RangeAroundAddressForCompleteDelivery = settings.RangeAroundAddressForCompleteDelivery;
            model.MobileDeliveryUpdateFrequency = settings.MobileDeliveryUpdateFrequency;
            model.ShowAlertTimerInMobile = settings.ShowAlertTimerInMobile;
            model.ShowTimeToCookNotification = settings.ShowTimeToCookNotification;
            model.DeliveryBillCount = settings.DeliveryBillCount;
            model.ProcessExternalPrepayOnAddition = settings.ProcessExternalPrepayOnAddition;
            // The set of source keys becomes one editable string joined with ";".
            // CreateOrUpdateEntity splits it back on the same separator.
            model.SourceKeysAllowedToCreateUnknownStreets = settings.SourceKeysAllowedToCreateUnknownStreets.Join(";");
            model.CreateSelfServiceDeliveryWithoutCustomer = settings.CreateSelfServiceDeliveryWithoutCustomer;
            model.CreateDeliveryWithKitchenWorkload = settings.CreateDeliveryWithKitchenWorkload;

            // The repository is refreshed before the loads below, so the default city, the
            // delivery cities and the city list all come from the same refreshed data.
            citiesRepository.Update(false);
            model.DefaultCity = citiesRepository.Load(settings.DefaultCity.GetValueOrDefault());
            model.DeliveryCities = citiesRepository.Load(settings.DeliveryCities);
            // The default city is added even when it is not among the not-deleted cities, so it
            // stays selectable. Union removes the duplicate when it already is one, and the result
            // is ordered by name.
            model.Cities.Set(citiesRepository.NotDeletedCities.Union(model.DefaultCity.AsSequence()).OrderBy(city => city.Name));

            LoadRegions(model);
            LoadCancelCauses(model);

            // Runs after every assignment and list load so that the loaded state does not count as
            // user edits.
            model.CancelChanging();
            return model;
        }

        /// <summary>
        /// Falls back in three steps: the type with the given id, then the predefined cash type,
        /// then the first not-deleted type in the cash group. It returns null if none of these
        /// exists, and SingleOrDefault throws if more than one type matches an id.
        /// </summary>
        public static PaymentType GetDefaultPaymentType(Guid paymentTypeId)
        {
            var paymentTypes = EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>();

            var defaultPaymentType = paymentTypes.SingleOrDefault(pt => pt.Id == paymentTypeId)
                ?? paymentTypes.SingleOrDefault(pt => pt.Id == PredefinedGuids.PAYMENT_TYPE_CASH.Id);
            if (defaultPaymentType == null)
            {
                defaultPaymentType = paymentTypes.FirstOrDefault(pt => pt.PaymentGroup == PaymentGroup.CASH);
            }
            return defaultPaymentType;
        }

        /// <summary>
        /// The operators short-circuit from left to right. In chain mode, regions and causes are
        /// skipped and only the settings are saved. Otherwise, causes are sent only if the regions
        /// succeed, and settings only if both succeed. A failure in a later step does not undo the
        /// steps already sent.
        /// </summary>
        protected override SaveDataResult SaveData(DeliverySettingsModel model)
        {
            return new SaveDataResult((CompanySetup.IsChain ||
                (UpdateDeliveryRegions(model) && UpdateDeliveryCancelCauses(model)))
                && deliverySettingsRepository.Save(CreateOrUpdateEntity(model), null).Succeed);
        }

        private static Brarovo.Data.DeliverySettings CreateOrUpdateEntity(DeliverySettingsModel model)
        {
            // Mutates the shared CafeSetup settings object before Save is called, so the edits
            // stay in memory even if the save fails.
            Brarovo.Data.DeliverySettings settings = CafeSetup.INSTANCE.DeliverySettings;
            settings.MarketingSourceRequired = model.MarketingSourceRequired;
            // Only the time-of-day part is kept, so 01:30 is saved as 90 and the result is always
            // below 1440.
            settings.DefaultSelfServiceDeliveryDurationInMinutes = (int)model.DefaultSelfServiceDeliveryDuration.TimeOfDay.TotalMinutes;
            settings.ServiceType = model.ServiceType;
            settings.DeliveryBillPrintTimeOption = model.DeliveryBillPrintTimeOption;
            settings.DeliveryStickerPrintTimeOption = model.DeliveryStickerPrintTimeOption;
            settings.DeliveryServicePrintTimeOption = model.DeliveryServicePrintTimeOption;
            settings.DeliveryNumberGenerationOption = model.DeliveryNumberGenerationOption;
            settings.DeliveryPaymentTimeOption = model.DeliveryPaymentTimeOption;
            settings.DeliveryInvoiceFormat = model.DeliveryInvoiceFormat;
            settings.DefaultCity = model.DefaultCity.Id;
            // A null list of delivery cities saves a null set rather than an empty one.
            settings.DeliveryCities = model.DeliveryCities?.Select(city => city.Id).ToHashSet();
            settings.BeepOnDeliveriesUpdate = model.BeepOnDeliveriesUpdate;
            settings.TimeLifeOfCourierRoutes = model.TimeLifeOfCourierRoutes;
            settings.IsValidateCourierLocationOnCompleteDelivery = model.IsValidateCourierLocationOnCompleteDelivery;
            settings.RangeAroundAddressForCompleteDelivery = model.RangeAroundAddressForCompleteDelivery;
            settings.MobileDeliveryUpdateFrequency = model.MobileDeliveryUpdateFrequency;
            settings.ShowAlertTimerInMobile = model.ShowAlertTimerInMobile;
            settings.ShowTimeToCookNotification = model.ShowTimeToCookNotification;
            settings.DeliveryBillCount = model.DeliveryBillCount;
            settings.ProcessExternalPrepayOnAddition = model.ProcessExternalPrepayOnAddition;
            settings.CreateSelfServiceDeliveryWithoutCustomer = model.CreateSelfServiceDeliveryWithoutCustomer;
            settings.CreateDeliveryWithKitchenWorkload = model.CreateDeliveryWithKitchenWorkload;

            string sourceKeysString = model.SourceKeysAllowedToCreateUnknownStreets.Trim();
            // Entries are trimmed, empty ones dropped and duplicates removed, so " a; b;;a "
            // becomes ["a", "b"], and a blank string gives an empty list.
            var sourceKeysList = !sourceKeysString.IsNullOrEmpty()
                ? sourceKeysString.Split(';').Select(sourceKey => sourceKey.Trim()).Where(sourceKey => !sourceKey.IsNullOrEmpty()).Distinct().ToList()
                : new List<string>();

            // Replaces the contents of the existing collection rather than assigning a new one.
            settings.SourceKeysAllowedToCreateUnknownStreets.Set(sourceKeysList);
            // With no payment type selected, the previously stored id is kept.
            if (model.DefaultPaymentType != null)
            {
                settings.DefaultPaymentTypeId = model.DefaultPaymentType.Id;
            }

            return settings;
        }

        private static bool UpdateDeliveryRegions(DeliverySettingsModel model)
        {
            // Sends every changed region except one that is deleted, new and empty all at once. A
            // region added and then removed without content never reaches the service.
            var regionsToUpdate = model.DeliveryRegions
                .Where(r => r.IsChanged && (!r.Deleted || !r.IsNew || !r.IsEmpty))
                .Select(r => new ByValue<Region>(r.ToEntity()))
                .ToList();

            if (regionsToUpdate.Count == 0)
            {
                return true;
            }

            // The helper runs the service call with the main form as owner and shows the waiting,
            // error and interruption messages, and its bool result becomes this step's outcome.
            var callHelper = new AsyncCallHelper<bool>(MainFormInstance.MainForm)
            {
                Message = String.Format(Resources.RestorauntPropsWaitForDeliveryAreasUpdate, Environment.NewLine),
                ErrorMessage = Resources.RestorauntPropsDeliveryAreasUpdateFailed,
                CancelMessage = String.Format(Resources.RestorauntPropsDeliveryAreasUpdateInterruptedByUser, Environment.NewLine)
            };

            var method = ServiceClientFactory.RegionsService.UpdateRegions(regionsToUpdate);
            return callHelper.Call(method);
        }

        private bool UpdateDeliveryCancelCauses(DeliverySettingsModel model)
        {
            // Changed causes are sent whether or not they are marked deleted, so deletions and
            // restorations travel in the same update.
            var causesToUpdate = model.CancelCauses
                .Where(c => c.IsChanged)
                .Select(c => new ByValue<DeliveryCancelCause>(c.ToEntity()))
                .ToList();

            if (causesToUpdate.Count == 0)
            {
                return true;
            }

            return cancelCauseRepository.UpdateCancelCauses(causesToUpdate).Succeed;
        }

        private void LoadRegions(DeliverySettingsModel model)
        {
            // The list is cleared first so that reloading the model does not duplicate regions.
            model.DeliveryRegions.Clear();
            EntityManager.INSTANCE.GetAll<Region>().ForEach(r => model.DeliveryRegions.AddRegion(r));
        }

        public void AddEmptyRegion(DeliverySettingsModel model)
        {
            model.DeliveryRegions.AddEmptyRegion();
        }

        private void LoadCancelCauses(DeliverySettingsModel model)
        {
            cancelCauseRepository.Update(false);
            // Each cause is wrapped together with the owning model, and this replaces the whole
            // list with the refreshed repository data.
            model.CancelCauses.Set(cancelCauseRepository.Data.Values.Select(c => new CancelCauseModel(model, c)).ToList());
        }

        /// <summary>
        /// Throws when the cause is already in the requested state. Deleting always succeeds.
        /// Restoring a cause returns false, leaving it deleted, when a not-deleted cause other than
        /// this one already has the same trimmed name.
        /// </summary>
        public bool SetCancelCauseDeletionState(DeliverySettingsModel model, CancelCauseModel cause, bool delete)
        {
            if (cause.Deleted == delete)
            {
                throw new InvalidOperationException(delete
                    ? "Cannot delete already deleted cancel cause"
                    : "Cannot restore not deleted cancel cause");
            }
            if (cause.Deleted && !CheckDeliveryCancelCauseUniqueName(model, cause, cause.Name))
            {
                return false;
            }

            cause.Deleted = delete;
            return true;
        }

        private static bool CheckDeliveryCancelCauseUniqueName(DeliverySettingsModel model, CancelCauseModel cause, string name)
        {
            // The comparison trims both names but is case-sensitive, and it skips deleted causes
            // and the cause being checked.
            return !model.CancelCauses.Where(c => !c.Deleted)
                .Any(c => c.Name.Trim() == name.Trim() && c != cause);
        }

        public void EditCancelCause(DeliverySettingsModel deliverySettingsModel, CancelCauseModel cause)
        {
            var controller = new CancelCauseEditController(cancelCauseRepository);
            var record = new CancelCauseEditRecord(deliverySettingsModel, cause);

            using (var dialog = new DeliveryCancelCauseEditForm(controller, record))
            {
                // Only a new cause that is not yet in the list is added, and only after the user
                // confirms with OK. Cancelling a new cause leaves the list unchanged.
                if (dialog.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK && cause.IsNew
                    && !deliverySettingsModel.CancelCauses.Contains(cause))
                {
                    deliverySettingsModel.CancelCauses.Add(cause);
                }
            }
        }

        /// <summary>
        /// Minutes past a full day roll into a later date. CreateOrUpdateEntity keeps only the time
        /// of day, so 1500 is shown as 01:00 the next day and saved back as 60.
        /// </summary>
        private static DateTime ConvertToDateTime(long durationInMinutes)
        {
            var dateTime = DateTime.Now.Date;
            return dateTime.AddMinutes(durationInMinutes);
        }
    }
}
