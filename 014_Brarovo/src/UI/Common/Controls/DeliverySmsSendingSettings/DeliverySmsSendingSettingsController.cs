/*
 * Edits the single stored set of delivery SMS sending settings through a cached repository.
 * InitModel builds one list record per event type, in the fixed order, and copies the sending mode
 * and push URL into the model. Save may first show a notice, based on a check-exchange value
 * fetched once and shared by all instances, and then defers to the base save. SaveData writes only
 * the changed records, the mode and the push URL into the repository's singleton entity. After a
 * successful save, the change state of every record and of the model is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Brarovo.BackApi.Core.Helpers;

using Brarovo.Common.Ui.Helpers;

using Brarovo.Data;

using Brarovo.Framework.Common;

using Brarovo.GuiCommon.Properties;

using Brarovo.UI.Common.Controllers;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Repository;
using Brarovo.UI.Common.Controls.DeliverySmsSendingSettings.SmsTemplateEdit;

namespace Brarovo.UI.Common.Controls.DeliverySmsSendingSettings
{
    /// <summary>
    /// Настройки отправки SMS сообщений.
    /// </summary>
    public class DeliverySmsSendingSettingsController : CachedEntityEditController<Data.DeliverySmsSendingSettings, DeliverySmsSendingSettingsModel>
    {
        /// <summary>
        /// Must really be a DeliverySmsSendingSettingsRepository: InitModel, CreateOrUpdateEntity
        /// and CreateOrUpdateEntityItem cast it to reach the singleton, and the cast throws for any
        /// other type.
        /// </summary>
        private readonly CachedEntityRepository<Data.DeliverySmsSendingSettings> repository;

        /// <summary>
        /// Decides which event types appear in the editor and in what order; the comparer sorts
        /// records by their index in this list.
        /// </summary>
        public static readonly List<DeliverySmsSendingEventType> DeliverySmsSendingEventTypeItems = new List<DeliverySmsSendingEventType>
        {
            DeliverySmsSendingEventType.DeliveryUnconfirmed,
            DeliverySmsSendingEventType.DeliveryNew,
            DeliverySmsSendingEventType.DeliveryCookingStarted,
            DeliverySmsSendingEventType.DeliveryCookingCompleted,
            DeliverySmsSendingEventType.DeliveryWaiting,
            DeliverySmsSendingEventType.DeliveryOnWay,
            DeliverySmsSendingEventType.DeliveryDelivered,
            DeliverySmsSendingEventType.DeliveryClosed,
            DeliverySmsSendingEventType.DeliveryCancelled,
            DeliverySmsSendingEventType.OrderSumWasChanged,
        };

        /// <summary>
        /// Static, so one fetched value serves every controller instance for the life of the
        /// process.
        /// </summary>
        private static CheckExchange checkExchange = CheckExchange.Unknown;

        public DeliverySmsSendingSettingsController(CachedEntityRepository<Data.DeliverySmsSendingSettings> repository)
        {
            this.repository = repository;
        }

        public void UpdateRepository()
        {
            this.repository.Update(false);
        }

        public void InitModel(DeliverySmsSendingSettingsModel model)
        {
            var settings = ((DeliverySmsSendingSettingsRepository)this.repository).GetSingleton();
            // Wraps each stored setting in a list record keyed by its event type, so the loop
            // below can look it up.
            var listRecordEntries = settings.EventSettings.ToDictionary(setting => setting.Key, setting => new DeliverySmsSendingSettingsListRecord(setting.Key, setting.Value));
            List<DeliverySmsSendingSettingsListRecord> listRecords = new List<DeliverySmsSendingSettingsListRecord>();
            // Walking the fixed list gives every listed event type a row, and stored settings for
            // unlisted types get none. For example, if only DeliveryNew is stored, the model still
            // gets ten records, and nine of them have no source setting.
            foreach(var item in DeliverySmsSendingEventTypeItems)
            { 
                if(listRecordEntries.ContainsKey(item))
                {
                    listRecords.Add(listRecordEntries[item]);
                } 
                else
                {
                    listRecords.Add(new DeliverySmsSendingSettingsListRecord(item, null));
                }
            }
            
            // The records are already in list order; sorting with the comparer applies that same
            // order.
            model.ListRecords.Set(listRecords.OrderBy(setting => setting, new DeliverySmsSendingSettingComparer()));
            model.SendingMode = settings.Mode;
            model.PushUrl = settings.PushUrl;
        }

        public void EditSmsTemplate(DeliverySmsSendingSettingsListRecord record)
        {
            if (record == null)
            {
                throw new ArgumentNullException("record");
            }

            // The dialog edits its own model, so the record's template changes only when the
            // dialog returns OK; any other result leaves it as it was.
            var model = new SmsEditTemplateModel(record);
            var controller = new SmsTemplateEditController(model);
            using (var form = new SmsTemplateEditForm(controller, model))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    record.Template = model.Template;
                }
            }
        }

        protected virtual Data.DeliverySmsSendingSettings CreateOrUpdateEntity(DeliverySmsSendingSettingsModel editRecord)
        {
            var entity = ((DeliverySmsSendingSettingsRepository)repository).GetSingleton();

            // Only records flagged IsChanged are written, so rows the user did not touch keep
            // their stored values.
            foreach(var listRecord in editRecord.ListRecords.Where(listRecord => listRecord.IsChanged))
            {
                this.CreateOrUpdateEntityItem(listRecord, entity);
            }

            entity.Mode = editRecord.SendingMode;
            entity.PushUrl = editRecord.PushUrl;
            return entity;
        }

        protected override SaveDataResult SaveData(DeliverySmsSendingSettingsModel record)
        {
            return repository.Save(CreateOrUpdateEntity(record), null);
        }

        public override SaveDataResult Save(DeliverySmsSendingSettingsModel record)
        {
            // The notice appears only when the exchange type is Smartphone; the save goes ahead
            // either way.
            var deliverySmsSettingsChanged = GetCheckExchange().Equals(CheckExchange.Smartphone);
            if (deliverySmsSettingsChanged)
            {
                GuiUtil.ShowInfoMessage(MainFormInstance.MainForm, Resources.DeliverySmsNotActivated);
            }

            var result = base.Save(record);
            // Change flags are cleared only on success, so after a failed save the same records
            // still count as changed and are written again on the next attempt.
            foreach(var listRecord in record.ListRecords)
            {
                if (result.Succeed)
                {
                    listRecord.CancelChanging();
                }
            }

            if(result.Succeed)
            {
                record.CancelChanging();
            }

            return result;
        }

        private static Data.CheckExchange GetCheckExchange()
        {
            if (checkExchange.Equals(CheckExchange.Unknown))
            {
                var callerObject = ServiceClientFactory.BraratroBizService.GetCheckExchange();
                var callHelper = new AsyncCallHelper<Data.CheckExchange>(MainFormInstance.MainForm);
                // A failed call leaves the value at Unknown, so the next Save asks the service
                // again.
                checkExchange = callHelper.Call(callerObject) ? callHelper.Value : CheckExchange.Unknown;
            }

            return checkExchange;
        }

        private void CreateOrUpdateEntityItem(DeliverySmsSendingSettingsListRecord listRecord, Data.DeliverySmsSendingSettings settings)
        {
            // SingleOrDefault throws if more than one stored setting equals the record's source.
            var entityItem = settings.EventSettings.Values.SingleOrDefault(setting => setting.Equals(listRecord.Source));
            if(entityItem == null)
            {
                // With no match, a new setting is stored under the record's event type in the
                // singleton's EventSettings.
                entityItem = new DeliverySmsSendingSetting(listRecord.SendSms, listRecord.Template);
                ((DeliverySmsSendingSettingsRepository)this.repository).GetSingleton().EventSettings[listRecord.EventType] = entityItem;
                return;
            }

            // Otherwise the matching stored setting is updated in place.
            entityItem.SendSms = listRecord.SendSms;
            entityItem.Template = listRecord.Template;
        }
    }
}
