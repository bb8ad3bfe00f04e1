/*
 * List controller for auto-addition settings. AddRecord and EditRecord open a modal edit form
 * backed by a new AutoAdditionSettingsEditController and report success only when the form closes
 * with OK. SetDeleted saves a copy of the item with a changed Deleted flag through the same edit
 * controller, without showing a form. All three methods return false without doing anything while
 * replication is configured. UpdateDataList rebuilds the caller's list from the shared settings
 * store.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;

namespace Brarovo.UI.NomenclatureManagement.AutoAdditionSettings
{
    /// <summary>Представляет элемент управления AutoAdditionSettings</summary>
    internal sealed class AutoAdditionSettingsController : Common.Controllers.CachedEntityEditController<Brarovo.Data.AutoAdditionSettings, AutoAdditionSettingsModel>
    {
        /// <summary>
        /// Repository handed to every edit controller created here, so the list and the edit forms
        /// save through one instance.
        /// </summary>
        private readonly AutoAdditionSettingsRepository repository;

        /// <summary>Конструктор</summary>
        public AutoAdditionSettingsController(AutoAdditionSettingsRepository repository)
        {
            this.repository = repository;
        }

        /// <summary>Создать или обновить сущность</summary>
        private Brarovo.Data.AutoAdditionSettings CreateOrUpdateEntity(AutoAdditionSettingsModel model)
        {
            // No mapping is done: the model's source settings object is returned as is and passed
            // to the repository by SaveData.
            return model.SourceAutoAdditionSettings;
        }

        /// <summary>Сохранить данные</summary>
        protected override Common.Repository.SaveDataResult SaveData(AutoAdditionSettingsModel record)
        {
            return repository.Save(CreateOrUpdateEntity(record));
        }

        /// <summary>Метод открывает форму для создания новой записи о автоматическом добавлении готовой еды</summary>
        /// <returns>Результат: признак успешного создания новой записи</returns>
        public bool AddRecord()
        {
            // While replication is configured, adding is refused and false is returned before any
            // form is built.
            if (CompanySetup.IsReplicationConfigured)
                return false;

            var record = new AutoAdditionSettingsEditRecord();
            // A null item makes the edit controller add a new item to the store on save and report
            // the change as Create.
            var controller = new AutoAdditionSettingsEditController(repository, null);

            using (var editRecord = new AutoAdditionSettingsEditForm(controller, record))
            {
                // Only OK counts as success; Cancel or closing the form falls through to false,
                // and the using block disposes the form either way.
                if (editRecord.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                    return true;
            }

            return false;
        }

        /// <summary>Метод открывает форму для редактирования существующей записи о автоматическом добавлении готовой еды</summary>
        /// <param name="source">Элемент автоматического добавления готовой еды для редактирования</param>
        /// <returns>Результат: признак успешного создания новой записи</returns>
        public bool EditRecord(AutoAdditionSettingsItem source)
        {
            if (CompanySetup.IsReplicationConfigured)
                return false;

            // A missing item returns false instead of opening an empty form.
            if (source == null)
                return false;

            var record = new AutoAdditionSettingsEditRecord(source);
            // Passing the source makes the edit controller find the matching store item by Equals
            // and update it in place.
            var controller = new AutoAdditionSettingsEditController(repository, source);

            using (var editRecord = new AutoAdditionSettingsEditForm(controller, record))
            {
                if (editRecord.ShowDialog(MainFormInstance.MainForm) == DialogResult.OK)
                    return true;
            }

            return false;
        }

        /// <summary>Метод выполняет пометку запись, как Удаленная</summary>
        public bool SetDeleted(AutoAdditionSettingsItem source, bool deleted)
        {
            if (CompanySetup.IsReplicationConfigured)
                return false;

            if (source == null)
                return false;

            // The record copies the source and changes only Deleted; the edit controller's Save
            // turns false to true into Delete and true to false into Create.
            var record = new AutoAdditionSettingsEditRecord(source)
                {
                    Deleted = deleted
                };
            var controller = new AutoAdditionSettingsEditController(repository, source);

            // Save validates first, so a record that fails validation gives an unsuccessful result
            // and this method returns false.
            var result = controller.Save(record);

            return result.Succeed;
        }

        /// <summary>Заполняет список записей настройками автоматического добавления.</summary>
        public void UpdateDataList(IList<AutoAdditionSettingsListRecord> records)
        {
            var store = Brarovo.Data.AutoAdditionSettings.Instance;

            // Every store item becomes one list record, with no filtering on Deleted.
            records.Set(store.Items.Select(item => new AutoAdditionSettingsListRecord(item)));
        }
    }
}
