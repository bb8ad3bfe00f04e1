using System.Collections;
using System.Windows.Forms;

namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// Обработчик закрытия вкладки
    /// </summary>
    public delegate bool CloseTabHandler(UserControl control);

    /// <summary>
    /// Обработчик события закрытия
    /// </summary>
    public delegate void Closed();

    /// <summary>
    /// Обработчик события закрытия выпадающего списка
    /// </summary>
    public delegate void Closing(IList selectedData, ClosingDropDownListSelectorArgs arg);

    /// <summary>
    /// Обработчик изменения двойного списка
    /// </summary>
    public delegate void DoubleListChanged();

    /// <summary>
    /// Обработчик получения фокуса вкладкой
    /// </summary>
    public delegate void FocusTabHandler(UserControl control, bool closingTab);

    /// <summary>
    /// Обработчик изменения выделения
    /// </summary>
    public delegate void SelectionChanged();

    /// <summary>
    /// Действие по комбинации клавиш
    /// </summary>
    public delegate void ShortcutActionDelegate();

    /// <summary>
    /// Обработчик обновления видимости
    /// </summary>
    public delegate void VisibilityUpdated();
}
