/*
 * Wraps the parent AutoAdditionSettings entity and owns the BindingList that the grid control
 * binds to and the controller updates. GetPropertyError is empty, so this edit record never
 * reports a property error.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.UI.NomenclatureManagement.AutoAdditionSettings
{
    internal class AutoAdditionSettingsModel : EditRecord
    {
        private readonly Brarovo.Data.AutoAdditionSettings sourceAutoAdditionSettings;
        /// <summary>
        /// Created once and never replaced, so the grid's binding to this instance stays valid
        /// across every refresh.
        /// </summary>
        private readonly BindingList<AutoAdditionSettingsListRecord> listRecords = new BindingList<AutoAdditionSettingsListRecord>();

        public AutoAdditionSettingsModel(Brarovo.Data.AutoAdditionSettings autoAdditionSettings)
        {
            sourceAutoAdditionSettings = autoAdditionSettings;
        }

        public BindingList<AutoAdditionSettingsListRecord> ListRecords
        {
            get { return listRecords; }
        }

        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
        }
        
        public Brarovo.Data.AutoAdditionSettings SourceAutoAdditionSettings
        {
            get { return sourceAutoAdditionSettings; }
        }
    }
}
