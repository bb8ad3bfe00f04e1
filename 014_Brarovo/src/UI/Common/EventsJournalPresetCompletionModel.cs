/*
 * Completion model for events-journal presets that marks deleted presets through a soft filter and
 * sorts them ascending by the text shown in the list. The parameterless form displays each preset
 * through ToString; the other uses the supplied handler.
 */
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.Completion;

namespace Brarovo.UI.Common
{
    public class EventsJournalPresetCompletionModel : EntityCompletionDataModel<EventsJournalPreset>
    {
        public EventsJournalPresetCompletionModel()
        {
            AddSoftFilter(Resources.EventsJournalPresetCompletionModelFilterDeleted, sn => !sn.Deleted);
            AddSorting(StringHandler, CompletionSortOrder.ASC);
        }

        public EventsJournalPresetCompletionModel(ToStringHandler<EventsJournalPreset> stringHandler)
            : base(stringHandler)
        {
            AddSoftFilter(Resources.EventsJournalPresetCompletionModelFilterDeleted, sn => !sn.Deleted);
            AddSorting(StringHandler, CompletionSortOrder.ASC);
        }
    }
}
