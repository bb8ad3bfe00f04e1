using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Framework.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Brarovo.Data
{
	/// <summary>
	/// Gets the entities of the entity cache from the server of the current session.
	/// </summary>
	internal class ServerEntitiesProvider : IEntitiesProvider
	{
		private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(ServerEntitiesProvider));

		/// <summary>
		/// Everything the server holds. When the server does not answer the cache starts empty;
		/// UpdateManager then brings all entities as changes once it answers.
		/// </summary>
		public IEnumerable<PersistedEntity> LoadAll()
		{
			long revision;
			try
			{
				var entities = Fetch("entities/updates", new JObject { ["revision"] = 0 }, out revision);
				UpdateManager.INSTANCE.StartFrom(revision);
				return entities;
			}
			catch (Exception e) when (e is BrarovoServiceException || e is TimeoutException)
			{
				Log.Warn("Entity cache not filled: " + e.Message);
				return new List<PersistedEntity>();
			}
		}

		/// <summary>The entities with these ids; none when the server does not answer.</summary>
		public IEnumerable<PersistedEntity> Load(IEnumerable<Guid> ids)
		{
			long revision;
			try
			{
				return Fetch("entities/byIds", new JObject { ["ids"] = new JArray(ids.Select(id => (object)id.ToString()).ToArray()) }, out revision);
			}
			catch (Exception e) when (e is BrarovoServiceException || e is TimeoutException)
			{
				Log.Warn("Entities not loaded: " + e.Message);
				return new List<PersistedEntity>();
			}
		}

		/// <summary>The server keeps the entities; nothing is kept here between starts.</summary>
		public void Save(IEnumerable<PersistedEntity> entities)
		{
		}

		/// <summary>
		/// Asks the server for entities; those of classes this client does not know are left out.
		/// revision is the server's count of changes at the time of the answer.
		/// </summary>
		internal static List<PersistedEntity> Fetch(string path, JObject body, out long revision)
		{
			revision = 0;
			if (!ServiceTransport.IsConnected)
			{
				return new List<PersistedEntity>();
			}
			var answer = ServiceTransport.PostInSession(path, body, null, null);
			revision = (long?)answer["revision"] ?? 0;
			var entities = new List<PersistedEntity>();
			var serializer = JsonSerializer.Create(ServiceJson.Settings);
			foreach (var item in (answer["result"] as JArray) ?? new JArray())
			{
				try
				{
					var entity = item.ToObject<object>(serializer) as PersistedEntity;
					if (entity != null)
					{
						entities.Add(entity);
					}
				}
				catch (JsonException e)
				{
					Log.Debug("Skipped a stored value: " + e.Message);
				}
			}
			return entities;
		}
	}
}
