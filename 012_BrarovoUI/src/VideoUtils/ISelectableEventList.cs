using System.Collections.Generic;
using Brarovo.UI.Common;

namespace Brarovo.UI.VideoUtils
{
    /// <summary>
    /// Список событий, в котором выделяются события, проигрываемые в видео
    /// </summary>
    public interface ISelectableEventList
    {
        void SelectEvents(IEnumerable<IEventHelper> selected);
    }
}
