/*
 * Holds the choices made in the preset editor and converts them to and from a preset. These
 * choices are employee, terminal, severity and the event-type tree nodes. Employee and Terminal
 * map to a type-name-keyed filter dictionary. Event nodes map to id lists, with the first node in
 * eventTypesList standing for "all events". SavePreset and DeletePreset send one preset through
 * UpdateEventsJournalPresets via AsyncCallHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Brarovo.Common.Properties;
using Brarovo.Data;
using Brarovo.GuiCommon.Controls;
using Brarovo.GuiCommon.Helpers;
using Brarovo.Framework.Data;
using Brarovo.GuiCommon.UserEvents;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Энтити выбраные в PresetEditor
	/// </summary>
	public class EventsJournalPresetPersister
	{
		#region Properties

		public PersistedEntity Employee { get; set; }

		public PersistedEntity Terminal { get; set; }

		public UserEventSeverity Severity { get; set; }

		private readonly IList<EventTypeNode> eventTypesList = new List<EventTypeNode>();
		public IList<EventTypeNode> EventTypesList
		{
			get { return eventTypesList; }
		}

		/// <summary>
		/// True only when there are nodes, the first one is bound to a tree-list node, and that
		/// first node is not yet checked.
		/// </summary>
		public bool CanSetAllEvents
		{
			get
			{
				return eventTypesList.Count > 0 && eventTypesList[0].TreeListNode != null && !AllEventsAreChecked();
			}
		}
		#endregion

		/// <summary>
		/// Reads index 0, so it requires a non-empty eventTypesList.
		/// </summary>
		private bool AllEventsAreChecked()
		{
			return eventTypesList[0].InMenu == CheckState.Checked;
		}

		/// <summary>
		/// Example: with Employee set and Terminal null, the result is one entry, keyed by the User
		/// type name, whose value is the employee's Guid string.
		/// </summary>
		public Dictionary<string, string> GetCurrentFilters()
		{
			var newFilters = new Dictionary<string, string>();
			if (Employee != null)
			{
				newFilters.Add(typeof(User).Name, Employee.Id.ToString());
			}
			if (Terminal != null)
			{
				newFilters.Add(typeof(Terminal).Name, Terminal.Id.ToString());
			}
			return newFilters;
		}

		/// <summary>
		/// Each entity is restored only if its id is present, non-empty and known to EntityManager;
		/// otherwise it becomes null. A non-empty id that is not a Guid makes new Guid throw.
		/// </summary>
		public void SetValuesByFilters(IDictionary<string, string> filters)
		{
			string id;
			if (filters != null 
				&& filters.TryGetValue(typeof(User).Name, out id) 
				&& !string.IsNullOrEmpty(id)
				&& EntityManager.INSTANCE.Contains<User>(new Guid(id)))
			{
				Employee = EntityManager.INSTANCE.Get<User>(new Guid(id));
			}
			else
			{
				Employee = null;
			}
			if (filters != null 
				&& filters.TryGetValue(typeof(Terminal).Name, out id)
				&& !string.IsNullOrEmpty(id)
				&& EntityManager.INSTANCE.Contains<Terminal>(new Guid(id)))
			{
				Terminal = EntityManager.INSTANCE.Get<Terminal>(new Guid(id));
			}
			else
			{
				Terminal = null;
			}
		}


		/// <summary>
		/// Returns null when the first node is checked, meaning all events. Otherwise it collects
		/// the event-type and group ids of the nodes passed in, not of eventTypesList.
		/// </summary>
		public List<string> GetCurrentEventFilter(IEnumerable<EventTypeNode> eventTypeNodes)
		{
			List<string> selectedEvents = new List<string>();
			if (AllEventsAreChecked())
			{
				return null;
			}
			foreach (EventTypeNode nodeEvent in eventTypeNodes)
			{
				if (nodeEvent.EventType != null)
				{
					selectedEvents.Add(nodeEvent.EventType.Id);
				}
				if (nodeEvent.GroupType != null)
				{
					selectedEvents.Add(nodeEvent.GroupType.Id);
				}
			}
			return selectedEvents;
		}

		/// <summary>
		/// The inverse of GetCurrentEventFilter. It marks as Checked every bound node whose type or
		/// group id is in events. Unmatched nodes are left out rather than reported as unchecked.
		/// </summary>
		public IReadOnlyCollection<Tuple<DevExpress.XtraTreeList.Nodes.TreeListNode, CheckState>> GetNodesWithState(IList<string> events)
		{
			var result = new List<Tuple<DevExpress.XtraTreeList.Nodes.TreeListNode, CheckState>>();
			if (eventTypesList.Count <= 0 || eventTypesList[0].TreeListNode == null)
			{
				return result;
			}
			foreach (EventTypeNode nodeEvent in eventTypesList)
			{
				if (nodeEvent.EventType != null && events.Contains(nodeEvent.EventType.Id) ||
				    nodeEvent.GroupType != null && events.Contains(nodeEvent.GroupType.Id))
				{
					result.Add(new Tuple<DevExpress.XtraTreeList.Nodes.TreeListNode, CheckState>(
						nodeEvent.TreeListNode, CheckState.Checked));
				}
			}
			return result;
		}

		/// <summary>
		/// Events and Severity are written only if the preset already has a severity. Filters are
		/// written only if it already has filters. Departments are written only when supplied. The
		/// call's success flag is discarded.
		/// </summary>
		public void SavePreset(EventsJournalPreset preset, IEnumerable<EventTypeNode> eventTypeNodes, HashSet<DepartmentEntity> departments = null)
		{
			if (preset.EventSeverity != null)
			{
				preset.Events = GetCurrentEventFilter(eventTypeNodes);
				preset.EventSeverity = Severity;
			}
			if (preset.Filters != null)
			{
				preset.Filters = GetCurrentFilters();
			}
			if (departments != null)
			{
				preset.Departments = departments;
			}
			var presetsForService = new List<ByValue<EventsJournalPreset>>
	        {
		        new ByValue<EventsJournalPreset>(preset)
	        };
			var service = ServiceClientFactory.EventsService.UpdateEventsJournalPresets(presetsForService);
			AsyncCallHelper asyncCallHelper = new AsyncCallHelper();
			asyncCallHelper.Call(service);
		}

		/// <summary>
		/// System presets are refused with a message. Any other preset is flagged Deleted and sent
		/// as an update, and the call's result is returned.
		/// </summary>
		public bool DeletePreset(EventsJournalPreset preset)
		{
			if (preset.System)
			{
				GuiUtil.ShowInfoMessage(null, Resources.NotFoundDefaultPreset);
				return false;
			}
			preset.Deleted = true;
			var presetsForService = new List<ByValue<EventsJournalPreset>>
	        {
		        new ByValue<EventsJournalPreset>(preset)
	        };
			var service = ServiceClientFactory.EventsService.UpdateEventsJournalPresets(presetsForService);
			var asyncCallHelper = new AsyncCallHelper();
			return asyncCallHelper.Call(service);
		}

		/// <summary>
		/// Counts checked, visible event-type nodes. Group nodes are not counted.
		/// </summary>
		public int GetEventCount()
		{
			return eventTypesList.Count(nodeEvent => nodeEvent.InMenu == CheckState.Checked && nodeEvent.EventType != null && nodeEvent.Visible);
		}
	}
}
