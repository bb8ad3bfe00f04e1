using System.Windows.Forms;
using Brarovo.Framework.UI.Common;

namespace Brarovo.UI.Currencies
{
    /// <summary>
    ///   Вкладка для редактирования валют.
    /// </summary>
    public class CurrencyManagerTab : BaseTabPage
    {
        /// <summary>
        /// The tab only builds the currency screen; it holds no data of its own.
        /// </summary>
        public CurrencyManagerTab(string baseTabName)
            : base(baseTabName)
        {
        }

        /// <summary>
        ///   Конструктор.
        /// </summary>
        public CurrencyManagerTab(string tabBaseName, int? tabHelpIndex)
            : base(tabBaseName, tabHelpIndex)
        {
        }

        /// <summary>
        ///   Возвращает элемент управления вкладки.
        /// </summary>
        /// <returns>Элемент управления вкладки.</returns>
        public override UserControl CreateControl()
        {
            // A new control is built on each call, and LoadData must be run on it to fill the
            // grid.
            return new CurrencyManagerControl();
        }

        /// <summary>
        ///   Возвращает идентификатор вкладки.
        /// </summary>
        /// <returns>Идентификатор вкладки.</returns>
        public override string GetTabPageId()
        {
            return "CurrencyManagerTab";
        }

        /// <inheritdoc />
        public override bool LoadData(UserControl control)
        {
            ((CurrencyManagerControl) control).LoadData();
            // Always reports success; any failure inside the control's load is not reflected in
            // this result.
            return true;
        }
    }
}
