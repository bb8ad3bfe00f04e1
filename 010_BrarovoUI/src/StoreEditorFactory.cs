using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using GuiResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI
{
    /// <summary>
    /// Creates and renames stores from the store completion lists: the name is asked for, and the
    /// store is saved through the corporation service.
    /// </summary>
    public class StoreEditorFactory : IEntityEditFactory<Store>
    {
        /// <summary>
        /// Null when the name dialog is cancelled, the name is blank or the save fails.
        /// </summary>
        public Store MakeNewEntity(string name)
        {
            var newName = InputBoxDialog.Show(GuiResources.NameCaption, string.Empty, defaultValue: name) as string;
            if (newName.IsNullOrWhiteSpace())
            {
                return null;
            }
            // A new store hangs on the server's department, as the department's stores do.
            var store = new Store(Guid.NewGuid()) { Name = new LocalizableValue(newName.Trim()), DepartmentEntity = Brarovo.Common.CompanySetup.INSTANCE.Department };
            return Save(store) ? store : null;
        }

        /// <summary>
        /// Renames the store; a cancelled dialog leaves it unchanged.
        /// </summary>
        public void ShowEntityEditor(Store entity)
        {
            var newName = InputBoxDialog.Show(GuiResources.NameCaption, entity.NameLocal, defaultValue: entity.NameLocal) as string;
            if (newName.IsNullOrWhiteSpace() || newName.Trim() == entity.NameLocal)
            {
                return;
            }
            entity.Name = new LocalizableValue(newName.Trim());
            entity.NameLocal = null;
            Save(entity);
        }

        private static bool Save(Store store)
        {
            var call = ServiceClientFactory.CorporationService.SaveCorporatedEntities(
                new List<ByValue<PersistedEntity>> { new ByValue<PersistedEntity>(store) },
                new List<object>(),
                new Dictionary<Guid, Dictionary<CookingPlaceType, Guid>>());
            return new AsyncCallHelper(MainFormInstance.MainForm).Call(call);
        }
    }
}
