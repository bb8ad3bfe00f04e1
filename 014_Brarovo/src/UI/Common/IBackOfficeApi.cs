using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Тип интервала закрытия документа (или поиска в архиве и пр.)
    /// </summary>
    public enum DateTimeInterval
    {
        /// <summary>
        /// Неделя
        /// </summary>
        Week = 0,

        /// <summary>
        /// Месяц
        /// </summary>
        Month,

        /// <summary>
        /// Неопределённый
        /// </summary>
        Custom,

        /// <summary>
        /// День
        /// </summary>
        Day,

        /// <summary>
        /// Произвольный период
        /// </summary>
        Period,

        /// <summary>
        /// Текущий месяц
        /// </summary>
        CurrentMonth
    };

    /// <summary>
    /// Обработчик события добавления работы персонала
    /// </summary>
    public delegate void AddAttandanceHandler();

    /// <summary>
    /// Обработчик события изменения пользователя
    /// </summary>
    public delegate void ChangeUserHandler();

    /// <summary>
    /// Обработчик события смены учетной записи пользователя
    /// </summary>
    public delegate void ChangeAccountHandler();

    /// <summary>
    /// Обработчик события нажатия кнопки
    /// </summary>
    public delegate void ButtonClickHandler();
}
