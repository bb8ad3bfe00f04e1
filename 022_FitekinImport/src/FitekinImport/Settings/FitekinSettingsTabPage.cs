using System.Windows.Forms;
using FitekinImport.Import;
using Brarovo.BackApi.Core;

namespace FitekinImport.Settings
{
    /// <summary>
    /// The settings tab: the settings in a property grid and a button that saves them to the file.
    /// </summary>
    public class FitekinSettingsTabPage : ITabPage
    {
        private readonly string tabName;

        public FitekinSettingsTabPage(string tabName)
        {
            this.tabName = tabName;
        }

        public int? TabHelpIndex
        {
            get { return null; }
        }

        public string GetTabPageId()
        {
            return "FitekinSettings";
        }

        public string GetTabPageName()
        {
            return tabName;
        }

        public UserControl CreateControl()
        {
            var control = new UserControl { Dock = DockStyle.Fill };
            var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = ReportConfig.Instance };
            var save = new Button { Dock = DockStyle.Bottom, Text = "Save" };
            save.Click += (sender, e) => FitekinSettingsController.Save(ReportConfig.Instance);
            control.Controls.Add(grid);
            control.Controls.Add(save);
            return control;
        }

        public bool LoadData(UserControl control)
        {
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
