/*
 * Groups grid events that share a camera into one playback window around a chosen row, and builds
 * keys and timestamps for video requests. The constructor reads the chosen row from the DevExpress
 * view and opens a window from timeMinus seconds before its date to timePlus seconds after. It
 * then walks the neighbouring visible rows in both directions through TryRow, which widens
 * TimeBegin and TimeEnd for each event it accepts. The collected events are then sorted by date,
 * so GetTimeInterval can split the window among them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.VideoUtils;
using Brarovo.UI.VideoUtils.VideoCache;

namespace Brarovo.UI.VideoSpyControl.Common
{
	internal class EventsPlayHelper
	{
		#region Public properties

		public DateTime TimeBegin { get; private set; }

		public DateTime TimeEnd { get; private set; }

		#endregion

		#region Fields

		private readonly DateTime timeMiddle;
		private DateTime timeMinus;
		private DateTime timePlus;
		private readonly Camera eventCamera;
		private readonly List<VideoSpyEventHelper> events = new List<VideoSpyEventHelper>();

		#endregion

		#region Constructor

		public EventsPlayHelper( ColumnView gridColumn, int rowHandle, int timeMinus, int timePlus, Camera selectedCamera, bool autoCamera )
		{
			// An invalid handle leaves the helper with no events and default times.
			if( !gridColumn.IsValidRowHandle( rowHandle ) )
			{
				return;
			}

			events.Clear();
			VideoSpyEventHelper eventHelper = ( VideoSpyEventHelper )gridColumn.GetRow( rowHandle );
			TimeBegin = eventHelper.EventDate.AddSeconds( -timeMinus );
			TimeEnd = eventHelper.EventDate.AddSeconds( timePlus );
			// If the chosen event has no camera, the window keeps its initial width and no events
			// are collected.
			eventCamera = GetCamera( eventHelper, selectedCamera, autoCamera );
			if( eventCamera == null )
			{
				return;
			}

			events.Add( eventHelper );
			bool hasBackTrace = true;
			bool hasForwardTrace = true;
			int nextHandle = gridColumn.GetNextVisibleRow( rowHandle );
			int prevHandle = gridColumn.GetPrevVisibleRow( rowHandle );
			// Each pass takes at most one step back and one step forward. A direction stops at the
			// first row TryRow rejects. The walk stops once the window is five minutes wide, but
			// the last rows accepted can push it past that.
			while( ( hasBackTrace || hasForwardTrace ) && ( TimeEnd.Ticks - TimeBegin.Ticks < TimeSpan.FromMinutes( 5 ).Ticks ) )
			{
				if( hasBackTrace )
				{
					if( TryRow( gridColumn, prevHandle, timeMinus, timePlus, autoCamera ) )
					{
						prevHandle = gridColumn.GetPrevVisibleRow( prevHandle );
					}
					else
					{
						hasBackTrace = false;
					}
				}
				if( hasForwardTrace )
				{
					if( TryRow( gridColumn, nextHandle, timeMinus, timePlus, autoCamera ) )
					{
						nextHandle = gridColumn.GetNextVisibleRow( nextHandle );
					}
					else
					{
						hasForwardTrace = false;
					}
				}
			}

			// Rows were added alternating between sides, so sorting by date is needed for the
			// neighbour lookups in GetTimeInterval.
			events.Sort( ( h1, h2 ) => h1.EventDate.CompareTo( h2.EventDate ) );
			// The window 10:00:00 to 10:01:30 gives a middle of 10:00:45, with 45 seconds stored
			// as ticks on each side.
			timeMiddle = new DateTime( ( TimeBegin.Ticks + TimeEnd.Ticks ) / 2 );
			this.timeMinus = new DateTime( timeMiddle.Ticks - TimeBegin.Ticks );
			this.timePlus = new DateTime( TimeEnd.Ticks - timeMiddle.Ticks );
		}

		/// <summary>
		/// A row is accepted only if its date lies strictly inside the current window and it
		/// resolves to the chosen event's camera. Accepting it extends the window to fit the row's
		/// own margins, which can bring the next neighbour into range. With a window of 10:00:00 to
		/// 10:00:40 and margins of 10 and 30 s, an event at 10:00:35 moves TimeEnd to 10:01:05.
		/// </summary>
		private bool TryRow( ColumnView gridColumn, int rowHandle, int timeMinus, int timePlus, bool autoCamera )
		{
			if( !gridColumn.IsValidRowHandle( rowHandle ) )
			{
				return false;
			}

			var eventHelper = ( VideoSpyEventHelper )gridColumn.GetRow( rowHandle );
			Camera camera = GetCamera( eventHelper, eventCamera, autoCamera );
			if( TimeBegin.Ticks < eventHelper.EventDate.Ticks && eventHelper.EventDate.Ticks < TimeEnd.Ticks
				&& camera != null && eventCamera == GetCamera( eventHelper, eventCamera, autoCamera ) )
			{
				events.Add( eventHelper );
				if( eventHelper.EventDate.AddSeconds( -timeMinus ).Ticks < TimeBegin.Ticks )
				{
					TimeBegin = eventHelper.EventDate.AddSeconds( -timeMinus );
				}
				if( eventHelper.EventDate.AddSeconds( timePlus ).Ticks > TimeEnd.Ticks )
				{
					TimeEnd = eventHelper.EventDate.AddSeconds( timePlus );
				}
				return true;
			}
			return false;
		}

		#endregion

		#region Public static methods

		/// <summary>
		/// With autoCamera off, the selected camera is returned as is. Otherwise the selected
		/// camera wins if it is bound to the event, then the first bound camera, and null if none
		/// are bound.
		/// </summary>
		public static Camera GetCamera( VideoSpyEventHelper currentEvent, Camera selectedCamera, bool autoCamera )
		{
			if( autoCamera )
			{
				if( currentEvent.BoundedCameras.Any( camera => camera == selectedCamera ) )
				{
					return selectedCamera;
				}
				return currentEvent.BoundedCameras.Count == 0 ? null : currentEvent.BoundedCameras[0];
			}
			return selectedCamera;
		}

		/// <summary>
		/// The key is the camera id followed by the default string forms of start and end, with no
		/// separator between them.
		/// </summary>
		public static string GetDownloadId( PlayerTask task )
		{
			return task.Camera.Id.ToString() + task.Start.ToString() + task.End.ToString();
		}

		public static string GetDownloadId( Camera c, DateTime start, DateTime end )
		{
			return c.Id.ToString() + start.ToString() + end.ToString();
		}

		#endregion

		#region Public Methods

		public bool IsEventAssociated( VideoSpyEventHelper helper )
		{
			return events.Any( storedEvent => helper == storedEvent );
		}

		/// <summary>
		/// Gives the event its share of the window, from the midpoint with the previous event to
		/// the midpoint with the next. TimeBegin and TimeEnd are used at the ends. For events at
		/// 10:00:10, 10:00:20 and 10:00:40, the middle one gets 10:00:15 to 10:00:30. An event not
		/// in the list gets an empty list.
		/// </summary>
		public List<DateTime> GetTimeInterval( VideoSpyEventHelper helper )
		{
			var lists = new List<DateTime>();
			for( int i = 0; i < events.Count; i++ )
			{
				if( events[i] == helper )
				{
					lists.Add( i > 0 ? new DateTime( ( events[ i - 1 ].EventDate.Ticks + events[ i ].EventDate.Ticks ) / 2 ) : TimeBegin );
					lists.Add( i < events.Count - 1 ? new DateTime( ( events[ i ].EventDate.Ticks + events[ i + 1 ].EventDate.Ticks ) / 2 ) : TimeEnd );
					if( lists.Count == 2 )
					{
						break;
					}
					lists.Clear();
					break;
				}
			}
			return lists;
		}

		public string Id
		{
			get { return eventCamera.Id.ToString() + TimeBegin.ToString() + TimeEnd.ToString(); }
		}

		/// <summary>
		/// Half-width of the window in seconds, read from the minute and second parts of the stored
		/// span.
		/// </summary>
		public long TimeMinus
		{
			get { return timeMinus.Minute * 60 + timeMinus.Second; }
		}

		public long TimePlus
		{
			get { return timePlus.Minute * 60 + timePlus.Second; }
		}

		#endregion

		#region Static methods
		/// <summary>
		/// Converts d to seconds since 1970 in UTC, then subtracts the agent delta. The delta is
		/// fetched synchronously from the information service on every call.
		/// </summary>
		public static long GetTimeStamp( Camera c, DateTime d )
		{
			long localTime = ( d.ToUniversalTime().Ticks - new DateTime( 1970, 1, 1 ).Ticks ) / TimeSpan.TicksPerSecond;
			long agentDelta = ServiceClientFactory.InformationService.GetAgentDelta( new Guid?( c.AgentId.GetValueOrFakeDefault() ) ).CallSync();
			return localTime - agentDelta;
		}
		#endregion
	}
}
