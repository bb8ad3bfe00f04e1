/*
 * Edits the one delivery appearance settings entity held by the repository. InitModel copies its
 * per-status colours into the model, one list record for each status of a fixed list, along with
 * the enable flag. SaveData builds the entity by changing the repository's singleton in place with
 * only the records flagged as changed, then passes it to the repository's Save. After a successful
 * save, Save clears the change flags on every record and on the model. The repository given to the
 * constructor must be a DeliveryAppearanceSettingsRepository, because several methods cast to it.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controllers;
using Brarovo.UI.Common.Repository;

namespace Brarovo.Configuration.DeliverySettings.DeliveryAppearanceSettings
{
    public class DeliveryAppearanceSettingsController : CachedEntityEditController<Data.DeliveryAppearanceSettings, DeliveryAppearanceSettingsModel>
    {
        /// <summary>
        /// This list sets which rows InitModel shows and in what order, and the comparer sorts
        /// records by their index in it.
        /// </summary>
        public static readonly List<DeliveryAppearanceStatus> DeliveryAppearanceStatusItems = new List<DeliveryAppearanceStatus>
            {
                DeliveryAppearanceStatus.UNPROCESSED,
                DeliveryAppearanceStatus.UNCONFIRMED,
                DeliveryAppearanceStatus.WAIT_COOKING,
                DeliveryAppearanceStatus.READY_FOR_COOKING,
                DeliveryAppearanceStatus.COOKING_STARTED,
                DeliveryAppearanceStatus.COOKING_COMPLETED,
                DeliveryAppearanceStatus.WAITING,
                DeliveryAppearanceStatus.CANCELLED,
                DeliveryAppearanceStatus.CLOSED,
                DeliveryAppearanceStatus.ON_WAY,
                DeliveryAppearanceStatus.DELIVERED
            };

        private readonly CachedEntityRepository<Data.DeliveryAppearanceSettings> repository;

        public DeliveryAppearanceSettingsController(CachedEntityRepository<Data.DeliveryAppearanceSettings> repository)
        {
            this.repository = repository;
        }

        public void UpdateRepository()
        {
            repository.Update(false);
        }
        

        public void InitModel(DeliveryAppearanceSettingsModel model)
        {
            // The cast throws InvalidCastException if the controller was given any other
            // repository type.
            var settings = ((DeliveryAppearanceSettingsRepository)repository).GetSingleton();
            if (settings == null)
                return; // На случай, если настройки не загрузились с сервера
            // Indexes the stored settings by status, so each status in the fixed list can find its
            // stored colours.
            var existing = settings.AppearanceSettings.Select(setting => setting).ToDictionary(setting => setting.Key,
                                                                                               setting =>
                                                                                               new DeliveryAppearanceSettingsListRecord(setting.Key,
                                                                                                                                        setting.Value));
            var listRecords = new List<DeliveryAppearanceSettingsListRecord>();

            foreach (var appearanceStatus in DeliveryAppearanceStatusItems)
            {
                // A status with no stored setting still gets a row with a null setting, so the
                // model has one row per listed status. Stored statuses that are not in the list
                // get no row.
                listRecords.Add(existing.ContainsKey(appearanceStatus) ? existing[appearanceStatus] : new DeliveryAppearanceSettingsListRecord(appearanceStatus, null));
            }
            model.ListRecords.Set(listRecords);
            model.EnableSettings = settings.EnableSettings;
        }

        protected Data.DeliveryAppearanceSettings CreateOrUpdateEntity(DeliveryAppearanceSettingsModel editRecord)
        {
            var settingEntity = ((DeliveryAppearanceSettingsRepository)repository).GetSingleton();
            // Only records flagged as changed are written back, and unchanged statuses keep what
            // the singleton already holds. The singleton must be loaded here, because a null
            // result is not checked the way InitModel checks it.
            foreach (var listRecord in editRecord.ListRecords.Where(listRecord => listRecord.IsChanged))
            {
                CreateOrUpdateEntityItem(listRecord, settingEntity);
            }

            settingEntity.EnableSettings = editRecord.EnableSettings;

            return settingEntity;
        }
        protected override SaveDataResult SaveData(DeliveryAppearanceSettingsModel record)
        {
            return repository.Save(CreateOrUpdateEntity(record), null);
        }

        public override SaveDataResult Save(DeliveryAppearanceSettingsModel record)
        {
            // The outcome of base.Save decides whether change flags are cleared. On failure, both
            // the records and the model stay flagged as changed.
            var result = base.Save(record);
            foreach (var listRecord in record.ListRecords)
            {
                if (result.Succeed)
                    listRecord.CancelChanging();
            }
            if (result.Succeed)
                record.CancelChanging();
            return result;
        }

        /// <summary>
        /// Finds the stored setting equal to the record's source, and SingleOrDefault throws if
        /// more than one matches. If none matches, it creates a setting from the record's colours
        /// and stores it under the record's status in the singleton. Otherwise it updates that
        /// setting's colours in place.
        /// </summary>
        private void CreateOrUpdateEntityItem(DeliveryAppearanceSettingsListRecord listRecord, Data.DeliveryAppearanceSettings settings)
        {
            var entity = settings.AppearanceSettings.Values.SingleOrDefault(setting => setting.Equals(listRecord.Source));
            if (entity == null)
            {
                entity = new DeliveryAppearanceSetting()
                    {
                        FontColorStatus = listRecord.FontColor.ToRGBColor(),
                        BackColorStatus = listRecord.BackColor.ToRGBColor()
                    };
                ((DeliveryAppearanceSettingsRepository)repository).GetSingleton().AppearanceSettings[listRecord.Status] = entity;
                return;
            }

            entity.FontColorStatus = listRecord.FontColor.ToRGBColor();
            entity.BackColorStatus = listRecord.BackColor.ToRGBColor();
        }
    }
}
