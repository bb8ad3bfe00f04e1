/*
 * Wraps a user event for the video spy view. It adds a shared cache of event type metadata and a
 * lazily built list of the cameras linked to the event's terminal.
 */
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Common;

namespace Brarovo.UI.VideoSpyControl.Common
{
	public class VideoSpyEventHelper : EventHelper
	{
		#region Static fields
		/// <summary>
		/// Shared by all instances and filled by GetEventType, which stores the first lookup result
		/// for each type id, whatever FirstOrDefault returned.
		/// </summary>
		private static readonly IDictionary<string, EventTypeMetadata> EventTypesMap = new Dictionary<string, EventTypeMetadata>();
		#endregion

		#region Private fields
		private List<Camera> boundedCameras;
		#endregion

		#region Constructors
		public VideoSpyEventHelper( UserEvent uaEvent ) : base( uaEvent ) { }
		#endregion

		#region Public static methods
		public static EventTypeMetadata GetEventType( UserEvent userEvent )
		{
			EventTypeMetadata result;
			if( EventTypesMap.TryGetValue( userEvent.EventType, out result ) )
			{
				return result;
			}

			var eventTypeMetadata = EventTypes.FirstOrDefault( e => e.Id == userEvent.EventType );
			EventTypesMap.Add( userEvent.EventType, eventTypeMetadata );
			return eventTypeMetadata;
		}
		#endregion

		#region Public properties

		public int Index { get; set; }

		/// <summary>
		/// Built on first read and then kept. It holds the non-deleted cameras whose SpyDevices
		/// contain the event's terminal, sorted by local name. It is empty when the event has no
		/// terminal.
		/// </summary>
		public List<Camera> BoundedCameras
		{
			get
			{
				if( boundedCameras != null )
				{
					return boundedCameras;
				}

				var eventTerminal = Value.GetAttributeEntity<Terminal>( "terminal" );
				boundedCameras = eventTerminal == null
									 ? new List<Camera>()
									 : EntityManager.INSTANCE.GetAllNotDeleted<Camera>().Where( camera => camera.SpyDevices.Contains( eventTerminal ) ).OrderBy( camera => camera.NameLocal ).ToList();
				return boundedCameras;

			}
		}
		#endregion
	}
}
