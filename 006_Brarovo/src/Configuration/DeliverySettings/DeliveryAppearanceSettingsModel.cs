/*
 * Holds the on/off switch for delivery appearance settings and the bindable list of per-status
 * rows. It marks itself changed whenever a row in that list reports an edit.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.UI.Common.EditRecords;

namespace Brarovo.Configuration.DeliverySettings
{
    public sealed class DeliveryAppearanceSettingsModel : EditRecord
    {
        private bool enableSettings;
        private readonly BindingList<DeliveryAppearanceSettingsListRecord> listRecords =
            new BindingList<DeliveryAppearanceSettingsListRecord>();

        public DeliveryAppearanceSettingsModel()
        {
            // Subscribed in the constructor so row edits are tracked from the start.
            listRecords.ListChanged += listRecords_ListChanged;
        }

        public BindingList<DeliveryAppearanceSettingsListRecord> ListRecords => listRecords;

        public bool EnableSettings
        {
            get { return enableSettings; }
            set
            {
                enableSettings = value;
                Changed("EnableSettings");
            }
        }


        public override void GetPropertyError(string propertyName, ErrorInfo info)
        {
        }

        private void listRecords_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only item-level edits propagate; adding, removing or resetting rows doesn't mark the
            // model changed.
            if (e.ListChangedType != ListChangedType.ItemChanged)
                return;
            Changed("ListRecords");
        }
    }
}
