using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using GuiResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Creates a store (no store given) or renames the given one: asks for the name and saves the
    /// store through the corporation service; OK only when the save went through.
    /// </summary>
    public class UpdateOrCreateStore
    {
        private readonly Store store;

        public UpdateOrCreateStore(Store store)
        {
            this.store = store;
        }

        /// <summary>The store renamed or made once a name is given (null before).</summary>
        public Store Store { get; private set; }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            var oldName = store != null ? store.NameLocal : string.Empty;
            var newName = InputBoxDialog.Show(GuiResources.NameCaption, oldName, defaultValue: oldName) as string;
            if (string.IsNullOrWhiteSpace(newName) || (store != null && newName.Trim() == oldName))
            {
                return DialogResult.Cancel;
            }
            // A new store hangs on the server's department, as the department's stores do.
            var saved = Store = store ?? new Store(Guid.NewGuid()) { DepartmentEntity = Brarovo.Common.CompanySetup.INSTANCE.Department };
            saved.Name = new LocalizableValue(newName.Trim());
            saved.NameLocal = null;
            var call = ServiceClientFactory.CorporationService.SaveCorporatedEntities(
                new List<ByValue<PersistedEntity>> { new ByValue<PersistedEntity>(saved) },
                new List<object>(),
                new Dictionary<Guid, Dictionary<CookingPlaceType, Guid>>());
            return new AsyncCallHelper(owner as Control ?? MainFormInstance.MainForm).Call(call) ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
