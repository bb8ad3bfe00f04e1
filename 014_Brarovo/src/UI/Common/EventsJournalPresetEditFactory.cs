/*
 * Creates and edits event-journal presets through a modal PresetEditor bound to the given page.
 * MakeNewEntity preloads the editor with a name. ShowEntityEditor loads an existing preset and
 * ignores how the dialog closed.
 */
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.GuiCommon.Controls;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Controls;

namespace Brarovo.UI.Common
{
	public class EventsJournalPresetEditFactory : IEntityEditFactory<EventsJournalPreset>
	{
		#region Fields
		IEventsJournalPagePreset page;
		#endregion

		#region Constructors
		public EventsJournalPresetEditFactory(IEventsJournalPagePreset page)
		{
			this.page = page;
		} 
		#endregion

		#region IEntityEditFactory<EventsJournalPreset> Members

		public EventsJournalPreset MakeNewEntity(string name)
		{
			using (PresetEditor presetEditor = new PresetEditor(page))
			{
				presetEditor.LoadData(name);
				if (presetEditor.ShowDialog() == DialogResult.OK)
				{
					// The preset is read back from EntityManager by the editor's Id rather than
					// returned from the editor itself. Cancel yields null.
					return EntityManager.INSTANCE.Get<EventsJournalPreset>(presetEditor.Preset.Id);
				}
				return null;
			}
		}

		public void ShowEntityEditor(EventsJournalPreset entity)
		{
			using (PresetEditor presetEditor = new PresetEditor(page))
			{
				presetEditor.LoadData(entity);
				presetEditor.ShowDialog();
			}
		} 
		#endregion
	}
}
