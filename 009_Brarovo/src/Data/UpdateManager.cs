using System;
using System.Collections.Generic;
using System.Threading;
using Brarovo.Common;
using Brarovo.Framework.Data;
using Newtonsoft.Json.Linq;

namespace Brarovo.Data
{
	/// <summary>
	/// Keeps the entity cache current after login: it asks the server for the entities changed
	/// since the last answer, puts them in the cache (which tells the listeners), and then raises
	/// UpdateFinished. ConnectionStatusChanged tells when the server stops or starts answering.
	/// </summary>
	public class UpdateManager
	{
		private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(UpdateManager));

		private static UpdateManager instance = new UpdateManager();

		public static UpdateManager INSTANCE => instance;

		private static readonly TimeSpan Period = TimeSpan.FromSeconds(1);

		private readonly object sync = new object();

		private Timer timer;

		private long revision;

		private bool connectionError;

		private int running;

		private UpdateManager()
		{
		}

		/// <summary>Where the events are raised: the synchronizer given to ServerSession.Connect.</summary>
		internal ISynchronizer Synchronizer { get; set; }

		/// <summary>Raised after a batch of changed entities has been put in the cache.</summary>
		public event EntitiesUpdateFinished UpdateFinished;

		/// <summary>(true, reason) when the server stopped answering, (false, null) when it answers again.</summary>
		public event AsyncErrorHandler ConnectionStatusChanged;

		/// <summary>Stops the current manager and puts a new one in its place (after a logout); handlers of the old one no longer fire.</summary>
		public static void ResetInstance()
		{
			var old = instance;
			instance = new UpdateManager();
			old.StopListen();
		}

		/// <summary>Starts asking the server for changes, every second until StopListen.</summary>
		public void BeginListen()
		{
			lock (sync)
			{
				if (timer == null)
				{
					timer = new Timer(_ => Update(), null, TimeSpan.Zero, Period);
				}
			}
		}

		public void StopListen()
		{
			lock (sync)
			{
				if (timer != null)
				{
					timer.Dispose();
					timer = null;
				}
				revision = 0;
			}
		}

		/// <summary>The changes before this revision are in the cache already (it was just filled).</summary>
		internal void StartFrom(long serverRevision)
		{
			lock (sync)
			{
				revision = Math.Max(revision, serverRevision);
			}
		}

		/// <summary>Asks the server once for the changed entities and puts them in the cache.</summary>
		private void Update()
		{
			// One update at a time: the timer does not wait for a slow answer.
			if (Interlocked.Exchange(ref running, 1) == 1)
			{
				return;
			}
			try
			{
				// The cache is filled first (it takes the revision it was filled at).
				var manager = EntityManager.INSTANCE as IRMSEntityManager;
				var from = Revision;
				long to;
				List<PersistedEntity> changed;
				try
				{
					changed = ServerEntitiesProvider.Fetch("entities/updates", new JObject { ["revision"] = from }, out to);
				}
				catch (Exception e)
				{
					SetConnectionError(true, e);
					return;
				}
				SetConnectionError(false, null);
				Apply(manager, from, to, changed)?.WaitForEnd();
			}
			catch (Exception e)
			{
				Log.Error("Entity update failed", e);
			}
			finally
			{
				Interlocked.Exchange(ref running, 0);
			}
		}

		/// <summary>
		/// Takes the server's changes up to serverRevision (those of a call that made them) into the cache
		/// before that call returns, unless the poll has taken them already.
		/// </summary>
		internal void CatchUp(long serverRevision)
		{
			var manager = EntityManager.INSTANCE as IRMSEntityManager;
			long from;
			while ((from = Revision) < serverRevision)
			{
				long to;
				List<PersistedEntity> changed;
				try
				{
					changed = ServerEntitiesProvider.Fetch("entities/updates", new JObject { ["revision"] = from }, out to);
				}
				catch (Exception e) when (e is BrarovoServiceException || e is TimeoutException)
				{
					Log.Warn("Changes not taken in: " + e.Message);
					return;
				}
				if (to < serverRevision)
				{
					return;
				}
				Apply(manager, from, to, changed);
			}
		}

		private long Revision
		{
			get
			{
				lock (sync)
				{
					return revision;
				}
			}
		}

		/// <summary>
		/// Puts the changes since from in the cache unless others since from were put first. The
		/// listeners and UpdateFinished are told on the synchronizer's thread in the order the changes
		/// came (here without one); returns what to wait for when they were handed to it.
		/// </summary>
		private IEndSynchronizer Apply(IRMSEntityManager manager, long from, long to, List<PersistedEntity> changed)
		{
			Action tell;
			lock (sync)
			{
				if (revision != from || to <= from)
				{
					return null;
				}
				revision = to;
				var raise = manager != null && changed.Count > 0 ? manager.PutUpdate(changed) : null;
				tell = () =>
				{
					raise?.Invoke();
					UpdateFinished?.Invoke();
				};
				var target = Synchronizer;
				try
				{
					if (target != null)
					{
						return target.BeginInvoke(tell, null);
					}
				}
				catch (InvalidOperationException e)
				{
					// The window has no handle (yet or any more).
					Log.Debug("Synchronizer not usable: " + e.Message);
				}
			}
			tell();
			return null;
		}

		private void SetConnectionError(bool error, Exception exception)
		{
			bool changed;
			lock (sync)
			{
				changed = connectionError != error;
				connectionError = error;
			}
			if (changed)
			{
				RunOnSynchronizer(() => ConnectionStatusChanged?.Invoke(error, exception));
			}
		}

		/// <summary>
		/// Runs the action on the thread of the session's synchronizer (the UI thread, so that the
		/// screens can take the events) and waits for it; here when there is none or it cannot.
		/// </summary>
		private void RunOnSynchronizer(Action action)
		{
			var target = Synchronizer;
			if (target != null && target.InvokeRequired)
			{
				IEndSynchronizer end = null;
				try
				{
					end = target.BeginInvoke(action, null);
				}
				catch (InvalidOperationException e)
				{
					// The window has no handle (yet or any more).
					Log.Debug("Synchronizer not usable: " + e.Message);
				}
				if (end != null)
				{
					end.WaitForEnd();
					return;
				}
			}
			action();
		}
	}
}
