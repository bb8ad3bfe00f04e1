using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI
{
    /// <summary>
    /// Класс вкладки сводной кассовой книги.
    /// </summary>
    public class ConsolidatedCashBookTab : BaseTabPage
    {
        /// <summary>
        /// This id is returned by GetTabPageId, so it must stay stable and unique among tabs.
        /// </summary>
        private const string TabPageId = "consolidatedCashBookTabPage";

        /// <summary>
        /// Initializes a new instance of the <see cref="ConsolidatedCashBookTab" /> class.
        /// </summary>
        /// <param name="baseName">Имя вкладки из ресурсов.</param>
        public ConsolidatedCashBookTab(string baseName) : base(baseName, 409)
        {
        }
        
        /// <summary>
        /// Создает контрол вкладки.
        /// </summary>
        /// <returns>Контрол вкладки.</returns>
        public override UserControl CreateControl()
        {
            // Init must run before the control is handed to the tab host.
            var control = new ConsolidatedCashBook();
            control.Init();

            return control;
        }

        /// <summary>
        /// Возвращает идентификатор вкладки.
        /// </summary>
        /// <returns>Идентификатор.</returns>
        public override string GetTabPageId()
        {
            return ConsolidatedCashBookTab.TabPageId;
        }
    }
}
