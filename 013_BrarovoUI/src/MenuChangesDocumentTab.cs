using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// The menu change documents in the document list of their type.
    /// </summary>
    public class MenuChangesDocumentTab : BaseTabPage
    {
        public static string Id = "menuChangesGrid";

        public MenuChangesDocumentTab()
            : base(Properties.CommonBackOfficeResources.NavigationPanelMenuItemMenuChanges)
        {
        }

        public override UserControl CreateControl()
        {
            // The layout and tab settings are kept under the tab id.
            return new MenuChangesDocumentManager { UniqueLayoutName = Id };
        }

        public override string GetTabPageId()
        {
            return Id;
        }

        public override bool LoadData(UserControl control)
        {
            return ((AbstractDocumentManager)control).RefreshGrid();
        }
    }
}
