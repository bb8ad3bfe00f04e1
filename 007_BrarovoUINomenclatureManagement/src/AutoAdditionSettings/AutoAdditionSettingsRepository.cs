/*
 * Sends auto-addition settings changes to the setup service through one shared instance. The
 * three-argument Save chooses the create, edit or delete service call from the modification type,
 * passing the parent settings wrapped in ByValue together with the changed item. The call is run
 * through an AsyncCallHelper tied to the main form, and its result is returned as a
 * SaveDataResult. The base background-task Save is not supported here, so callers must use the
 * three-argument overload.
 */
using System;
using System.Windows.Forms;
using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Repository;

namespace Brarovo.UI.NomenclatureManagement.AutoAdditionSettings
{
    public class AutoAdditionSettingsRepository: PersistedEntityRepository<Brarovo.Data.AutoAdditionSettings>
    {
        /// <summary>
        /// Created eagerly when the type is first used and shared through Instance.
        /// </summary>
        private static readonly AutoAdditionSettingsRepository instance = new AutoAdditionSettingsRepository();

        public static AutoAdditionSettingsRepository Instance
        {
            get { return instance; }
        }

        //AutoAdditionSettings - родительская сущность для AutoAdditionSettingsItem
        //save выполняет действия в соответствии с переданным в него типом модификации
        public SaveDataResult Save(Brarovo.Data.AutoAdditionSettings entity, AutoAdditionSettingsItem item, EntityModificationType modificationType)
        {
            IServiceMethodCall<object> saveFunction = null;
            switch (modificationType)
            {
                case EntityModificationType.Create:
                    saveFunction = ServiceClientFactory.BrarovoSetupService.CreateAutoAdditionSettings(new ByValue<Brarovo.Data.AutoAdditionSettings>(entity), item);
                    break;
                case EntityModificationType.Edit:
                    saveFunction = ServiceClientFactory.BrarovoSetupService.EditAutoAdditionSettings(new ByValue<Brarovo.Data.AutoAdditionSettings>(entity), item);
                    break;
                case EntityModificationType.Delete:
                    saveFunction = ServiceClientFactory.BrarovoSetupService.DeleteAutoAdditionSettings(new ByValue<Brarovo.Data.AutoAdditionSettings>(entity), item);
                    break;
            }
            // The helper is tied to the main form, so the service call runs against that window.
            AsyncCallHelper helper = new AsyncCallHelper(MainFormInstance.MainForm);
            return new SaveDataResult(helper.Call(saveFunction));
        }

        public override SaveDataResult Save(Brarovo.Data.AutoAdditionSettings entity, IBackgroundTaskContext context)
        {
            // Saving needs the changed item and a modification type, which this signature cannot
            // carry.
            throw new NotSupportedException();
        }
    }
}
