/*
 * Fills a checklist of start page widgets and a show-after-login checkbox from caller data, and
 * reads the user's choices back out. SetData must run before the properties are read.
 */
using System.Linq;

namespace Brarovo.UI.StartPage
{
    public partial class FastAccessPageSettingsControl : DevExpress.XtraEditors.XtraUserControl
    {
        public FastAccessPageSettingsControl()
        {
            InitializeComponent();
        }

        public void SetData(System.Collections.Generic.ICollection<IFastAccessPageWidget> availableWidgets,
                            bool showStartPageAfterLogin,
                            System.Collections.Generic.ICollection<string> disabledWidgetIds)
        {
            chkShowStartPage.Checked = showStartPageAfterLogin;
            chkListWidgets.Items.Clear();
            foreach (var item in availableWidgets)
            {
                var checkedItem = new Common.ValueWithDescription<IFastAccessPageWidget>(item.Caption, item);
                // A null disabledWidgetIds leaves every widget checked; otherwise a widget starts
                // unchecked only when its Id is listed.
                var isEnabled = disabledWidgetIds == null || !disabledWidgetIds.Contains(item.Id);
                chkListWidgets.Items.Add(checkedItem, isEnabled);
            }
        }

        public bool ShowStartPageAfterLogin => chkShowStartPage.Checked;

        public System.Collections.Generic.ICollection<string> SelectedWidgetIds
        {
            get
            {
                var itemsEnabled = chkListWidgets.CheckedItems.OfType<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                    .Select(item => ((Common.ValueWithDescription<IFastAccessPageWidget>)item.Value).Value)
                    .Where(w => w != null).Select(w => w.Id).ToArray();
                // Null stands for all widgets checked, so three items all checked yield null
                // rather than three ids. An empty list also yields null, since 0 equals 0.
                return itemsEnabled.Length == chkListWidgets.Items.Count ? null : itemsEnabled;
            }
        }
    }
}
