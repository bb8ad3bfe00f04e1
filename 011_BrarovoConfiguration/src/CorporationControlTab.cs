using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
using System.Windows.Forms;

using Brarovo.UI.Common.Controls.Corporation;
using Brarovo.UI.Common.Controls.Corporation.DateFormatSettings;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Вкладка настроек организации
    /// </summary>
    public class CorporationControlTab : BaseTabPage
    {
        #region Const

        /// <summary> Идентификатор вкладки </summary>
        public static string Id = "corporationControl";

        #endregion

        #region Constructors

        /// <summary>
        /// Создает новый экземпляр класса
        /// </summary>
        /// <param name="baseTabName">Имя вкладки</param>
        public CorporationControlTab(string baseTabName) : base(baseTabName, 701)
        {
        }

        #endregion Constructors

        #region BaseTabPage implementation

        /// <summary>
        /// Параметры контрола создаваемого вкладкой.
        /// </summary>
        public override UserControl CreateControl()
        {
            // Each call builds a new control, so any state lives in the control instance, not in
            // the tab.
            return new CorporationControl();
        }

        /// <summary>
        /// Имя вкладки
        /// </summary>
        public override string GetTabPageName()
        {
            // Returns the name passed to the constructor unchanged.
            return tabBaseName;
        }

        /// <summary>
        /// Загружает содержимое вкладки на нее
        /// </summary>
        public override bool LoadData(UserControl control)
        {
            // The cast throws if the tab is handed a control that CreateControl did not produce;
            // loading itself is delegated to the control.
            var castedControl = (CorporationControl)control;
            return castedControl.LoadData();
        }

        /// <summary>
        /// Идентификатор вкладки
        /// </summary>
        public override string GetTabPageId()
        {
            // Same value as the static Id field, which other code can use to find this tab.
            return Id;
        }

        #endregion BaseTabPage implementation
    }
}
