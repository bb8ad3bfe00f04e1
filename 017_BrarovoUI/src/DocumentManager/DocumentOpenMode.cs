using System;

namespace Brarovo.UI.DocumentManager
{
    /// <summary>
    /// Режимы открытия документа.
    /// </summary>
    [Flags]
    public enum DocumentOpenMode
    {
        /// <summary>
        /// Нет доступных действий.
        /// </summary>
        None = 0,
        /// <summary>
        /// Просмотр.
        /// </summary>
        View = 1,
        /// <summary>
        /// Редактирование.
        /// </summary>
        Edit = 2,
        /// <summary>
        /// Проведение.
        /// </summary>
        Process = 4,
        /// <summary>
        /// Полный доступ.
        /// </summary>
        FullControl = 7,
    }
}
