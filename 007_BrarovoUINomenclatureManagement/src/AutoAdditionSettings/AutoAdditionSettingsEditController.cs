using System.Linq;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.NomenclatureManagement.AutoAdditionSettings
{
    /// <summary> Представляет контроллер редактирования настройки автоматического добавления</summary>
    internal sealed class AutoAdditionSettingsEditController : Common.Controllers.CachedEntityEditController<Brarovo.Data.AutoAdditionSettings, AutoAdditionSettingsEditRecord>
    {
        private readonly AutoAdditionSettingsRepository repository;
        private AutoAdditionSettingsItem autoAdditionSettingsItem;

        /// <summary> Конструктор</summary>
        public AutoAdditionSettingsEditController(AutoAdditionSettingsRepository repository, AutoAdditionSettingsItem autoAdditionSettingsItem)
        {
            this.repository = repository;
            this.autoAdditionSettingsItem = autoAdditionSettingsItem;
        }

        /// <summary> Создать или обновить настройки автоматического добавления</summary>
        private Brarovo.Data.AutoAdditionSettings CreateOrUpdateEntity(AutoAdditionSettingsEditRecord record)
        {
            Brarovo.Data.AutoAdditionSettings store = Brarovo.Data.AutoAdditionSettings.Instance;

            // A null item means a new entry. It is created on the first save and kept, so a later
            // save on this controller updates it instead of adding it again.
            if (this.autoAdditionSettingsItem == null)
            {
                this.autoAdditionSettingsItem = new AutoAdditionSettingsItem();
                UpdateAutoAdditionSettingsItem(this.autoAdditionSettingsItem, record);

                store.Items.Add(this.autoAdditionSettingsItem);
            }
            else
            {
                // Single throws unless exactly one store item equals the edited item.
                var toUpdate = store.Items.Single(i => i.Equals(this.autoAdditionSettingsItem));
                UpdateAutoAdditionSettingsItem(toUpdate, record);
            }
            return store;
        }

        /// <summary> Сохранить данные</summary>
        protected override Common.Repository.SaveDataResult SaveData(AutoAdditionSettingsEditRecord record)
        {
            return repository.Save(CreateOrUpdateEntity(record));
        }

        private static void UpdateAutoAdditionSettingsItem(AutoAdditionSettingsItem item, AutoAdditionSettingsEditRecord record)
        {
            item.AutoAdditionType = record.AutoAdditionType;
            item.Product = record.Product;
            item.Quantity = record.Quantity;
            item.InitiatorProducts.Clear();
            item.InitiatorProducts.Set(record.InitiatorProducts);
            item.Deleted = record.Deleted;
        }

        /// <summary>Выполняет проверку корректности перед сохранением записи и сохраняет ее</summary>
        /// <param name="record">Запись о автоматическом добавлении готовой еды</param>
        public override Common.Repository.SaveDataResult Save(AutoAdditionSettingsEditRecord record)
        {
            // An invalid record returns a failed result without touching the store.
            if (!ValidateRecord(record))
            {
                return new Common.Repository.SaveDataResult(false);
            }

            EntityModificationType modificationType;
            // The type is decided by comparing the old Deleted flag with the new one. A new item
            // or a restored one is Create, and a newly deleted one is Delete. Anything else,
            // including re-saving a deleted item, is Edit. This must run before
            // CreateOrUpdateEntity, because that method writes the new flag into the matching
            // store item.
            if (autoAdditionSettingsItem == null || (autoAdditionSettingsItem.Deleted && !record.Deleted))
            {
                modificationType = EntityModificationType.Create;
            }
            else if (!autoAdditionSettingsItem.Deleted && record.Deleted)
            {
                modificationType = EntityModificationType.Delete;
            }
            else
            {
                modificationType = EntityModificationType.Edit;
            }

            // Arguments are evaluated left to right. For a new entry, CreateOrUpdateEntity has
            // already assigned the item, so the repository receives it rather than null.
            var result = repository.Save(CreateOrUpdateEntity(record), autoAdditionSettingsItem, modificationType);

            if (result.Succeed)
            {
                // On failure the record keeps its pending changes.
                record.CancelChanging();
            }

            return result;
        }
    }
}
