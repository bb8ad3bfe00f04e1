using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;
using Brarovo.UI.VideoSpyControl.Common;
using Brarovo.UI.VideoUtils;

namespace Brarovo.UI.VideoSpyControl
{
    /// <summary>
    /// Интерфейс для страницы EventsJournalPage
    /// </summary>
    public interface IEventsJournalPage
    {
        /// <summary>
        /// set filter for entity
        /// </summary>
        /// <param name="entity">entity or null (for "no filter")</param>
        void SetFilter(PersistedEntity entity);

        /// <summary>
        /// Установка фильтра и даты с указанного события видео
        /// </summary>
        void SetFilterDateFromEvent(VideoSpyEventHelper helper);

        /// <summary>
        /// set filter name
        /// </summary>
        /// <param name="filterName">filter name</param>
        /// <param name="value">filter value</param>
        void SetFilter(string filterName, string value);

        /// <summary>
        /// Установка фильтра
        /// </summary>
        void SetFilter(Guid? viewDocumentId, DocumentType viewDocumentType);

        /// <summary>
        /// set filter date
        /// </summary>
        void SetFilterDate(DateTime dateFrom, DateTime dateTo);

        /// <summary>
        /// set filter to specific date and time
        /// </summary>
        void SetFilterDate(DateTime dateFrom, DateTime dateTo, DateTime videoDate);

        /// <summary>
        /// set filter to specific order
        /// </summary>
        void SetFilterOrderNumber(int orderNumber);

        /// <summary>
        /// Добавление комплексного выбора
        /// </summary>
        /// <param name="userEvent">event to select</param>
        /// <param name="bCntrl">CTRL is pressed</param>
        void AddSelection(UserEvent userEvent, bool bCntrl);

        /// <summary>
        /// Список типов событий
        /// </summary>
        IList<EventTypeNode> EventTypesList { get; }

        /// <summary>
        /// Toggle on/off video
        /// </summary>
        void ToggleVideo();

        /// <summary>
        /// Запуск события в видеоплеере
        /// </summary>
        void StartPlayEvent(VideoSpyEventHelper helper);

        /// <summary>
        /// Событие, вызываемое при выборе события
        /// </summary>
        void EventSelected(VideoSpyEventHelper helper);

        /// <summary>
        /// Применение выбранных фильтров
        /// </summary>
        void ApplyFilter();
    }
}
