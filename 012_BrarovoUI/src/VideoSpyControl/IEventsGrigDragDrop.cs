using System.Collections.Generic;

namespace Brarovo.UI.VideoSpyControl
{
    /// <summary>
    /// Кооординация события Drag&amp;Drop в видеоплеер
    /// </summary>
    public interface IEventsGrigDragDrop
    {
        /// <summary>
        /// Установка обработчиков
        /// </summary>
        void SetDradDropAllow(bool allow);
        
        /// <summary>
        /// Получение события перетаскивания
        /// </summary>
        UI.VideoSpyControl.Common.VideoSpyEventHelper GetDragEvent(System.Windows.Forms.DragEventArgs e);
        
        /// <summary>
        /// Получение списка событий после ev с камеры c
        /// </summary>
        List<UI.VideoSpyControl.Common.VideoSpyEventHelper> GetEventsAfter(UI.VideoSpyControl.Common.VideoSpyEventHelper ev, Data.Camera c);
    }
}
