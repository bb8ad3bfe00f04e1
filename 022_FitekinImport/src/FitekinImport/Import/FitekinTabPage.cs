using System.Windows.Forms;
using Brarovo.BackApi.Core;

namespace FitekinImport.Import
{
    /// <summary>
    /// The import tab: the invoice list, with its controller loading the reference data when the
    /// tab opens.
    /// </summary>
    public class FitekinTabPage : ITabPage
    {
        private readonly string tabName;

        public FitekinTabPage(string tabName)
        {
            this.tabName = tabName;
        }

        public int? TabHelpIndex
        {
            get { return null; }
        }

        public string GetTabPageId()
        {
            return FitekinPlugin.PluginName;
        }

        public string GetTabPageName()
        {
            return tabName;
        }

        public UserControl CreateControl()
        {
            return new FitekinUserControl();
        }

        public bool LoadData(UserControl control)
        {
            new FitekinController((FitekinUserControl) control).OnLoadData();
            return true;
        }

        public bool Closed(UserControl control)
        {
            return true;
        }

        public void Focused(UserControl control, bool closing)
        {
        }

        public void LostFocus(UserControl control)
        {
        }
    }
}
