using System.Windows.Forms;

namespace Brarovo.BackApi.Core
{
    /// <summary>
    /// A page that the tab manager opens: it names the tab, creates the control shown in it,
    /// loads its data and is asked before the tab closes.
    /// </summary>
    public interface ITabPage
    {
        /// <summary>
        /// The tab's id; an open tab with the same id is selected instead of opening a new one.
        /// </summary>
        string GetTabPageId();

        string GetTabPageName();

        UserControl CreateControl();

        /// <summary>
        /// Returning false removes the tab that was just added.
        /// </summary>
        bool LoadData(UserControl control);

        /// <summary>
        /// Returning false keeps the tab open.
        /// </summary>
        bool Closed(UserControl control);

        void Focused(UserControl control, bool closing);

        void LostFocus(UserControl control);

        int? TabHelpIndex { get; }
    }
}
