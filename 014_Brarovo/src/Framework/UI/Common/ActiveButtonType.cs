using System.Windows.Forms;

namespace Brarovo.Framework.UI.Common
{
    /// <summary>
    /// Действия для комбинации клавиши в окне архива документов
    /// </summary>
    public enum ActiveButtonType
    {
        /// <summary>
        /// Обновление
        /// </summary>
        RefreshButton,
        /// <summary>
        /// Применить
        /// </summary>
        ApplyButton,
        /// <summary>
        /// Всегда доступная комбинация
        /// </summary>
        SensitiveButton
    }
}
