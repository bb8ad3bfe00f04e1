using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;
using DevExpress.XtraEditors;

namespace Brarovo.UI.EDI.EdiSystems
{
    /// <summary>
    /// The EDI connection dialog: the electronic data interchange systems the server is connected
    /// to, from the entity cache.
    /// </summary>
    public class KonturConnectionSettings : XtraForm
    {
        private readonly EntityListControl<EdiSystem> systems;

        public KonturConnectionSettings()
        {
            Text = Properties.CommonBackOfficeResources.NavigationPanelMenuItemConnectToEDI;
            systems = new EntityListControl<EdiSystem>(() => EntityManager.INSTANCE.GetAllNotDeleted<EdiSystem>(), null, "NameLocal") { Dock = DockStyle.Fill };
            var buttonClose = new SimpleButton { Text = "buttonClose", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(systems);
            Controls.Add(buttonClose);
            CancelButton = buttonClose;
            Load += (sender, e) => systems.Reload();
        }

        public EntityListControl<EdiSystem> Systems
        {
            get { return systems; }
        }
    }
}
