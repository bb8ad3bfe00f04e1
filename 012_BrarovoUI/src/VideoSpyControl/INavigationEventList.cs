using System.Collections.Generic;
using Brarovo.UI.VideoSpyControl.Common;
using Brarovo.UI.VideoUtils;

namespace Brarovo.UI.VideoSpyControl
{
    /// <summary>
    /// Интерфейс списка событий
    /// </summary>
    public interface INavigationEventList: ISelectableEventList
    {

        /// <summary>
        /// Получить следующее видимое событие
        /// </summary>

        VideoSpyEventHelper GetNextVisibleEvent(VideoSpyEventHelper ev, List<VideoSpyEventHelper> exclude);

        /// <summary>
        /// Получить предыдщие видимое событие
        /// </summary>
        
        VideoSpyEventHelper GetPrevVisibleEvent(VideoSpyEventHelper ev);

        /// <summary>
        /// Получить список событий
        /// </summary>
        
        List<VideoSpyEventHelper> GetEventsList();

        /// <summary>
        /// Выбор события
        /// </summary>

        void FocuseEvent(VideoSpyEventHelper helper);

        /// <summary>
        /// Получить выбранное событие
        /// </summary>
        VideoSpyEventHelper GetSelectedEvent();
    }
}
