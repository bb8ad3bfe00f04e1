using System.Drawing;
using Brarovo.UI.Common;

namespace Brarovo.UI.Editions
{
    /// <summary>
    /// An edition of the back office: its name, icon, visual configuration and menu.
    /// </summary>
    public interface IEdition
    {
        string GetID();

        void SetLocalizationInfo();

        void SetVisualConfiguration();

        string GetProductName();

        Icon ApplicationIcon { get; }

        /// <summary>
        /// Группы навигационной панели, которые отображаются для редакции
        /// </summary>
        MenuPermGroup[] GetMenuGroups();
    }
}
