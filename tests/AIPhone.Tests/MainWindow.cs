using System.Collections.Generic;

namespace AI_Phone
{
    /// <summary>
    /// Test double of the WPF main window: records what the program shows and answers what it asks.
    /// </summary>
    public class MainWindow
    {
        public Program program;
        public string AuthorizationUsername = "";
        public string AuthorizationPassword = "";
        public readonly List<string> Lines = new List<string>();
        public int SelectedTab = -1;

        public void Log(string time, string text) { lock (Lines) Lines.Add(text); }
        public void LogState(string text, bool isReceivingData) { }
        public void UpdateStatistics(string id, int count) { }
        public void SaveSettingsAndRestart() { }
        public void UpdateUserData(User user) { }
        public void UpdateActiveMenus() { }
        public void SelectMenuTab(int index) { SelectedTab = index; }
        public void ShowHideAssistantSettings(bool show) { }
        public void UpdateAssistantId(string id) { }
    }
}
