// Stand-in for the client's own server: keeps what the client saves, in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace BrarovoServer
{
	/// <summary>
	/// The saved values as the client sent them (JSON objects with "$type"), by class name and id
	/// (Guid.Empty for a value without an id, e.g. settings: one per class). Each change gets the
	/// next revision number, so the client can ask for what changed since its last look.
	/// </summary>
	public class Store
	{
		private readonly object sync = new object();

		private readonly Dictionary<string, Item> items = new Dictionary<string, Item>();

		private long revision;

		public class Item
		{
			public string Type;

			public Guid Id;

			public JObject Value;

			public long Revision;
		}

		public long Revision
		{
			get
			{
				lock (sync)
				{
					return revision;
				}
			}
		}

		/// <summary>The id of a saved value ("id" field), Guid.Empty when it has none.</summary>
		public static Guid IdOf(JObject value)
		{
			var token = value["id"] ?? value["Id"];
			Guid id;
			return token != null && token.Type != JTokenType.Null && Guid.TryParse(token.ToString(), out id) ? id : Guid.Empty;
		}

		public static string TypeOf(JObject value)
		{
			return (string)value["$type"];
		}

		public void Put(JObject value)
		{
			var type = TypeOf(value);
			var id = IdOf(value);
			lock (sync)
			{
				items[Key(type, id)] = new Item { Type = type, Id = id, Value = (JObject)value.DeepClone(), Revision = ++revision };
			}
		}

		/// <summary>Sets the "deleted" mark of the saved values with this id; false when there is none.</summary>
		public bool MarkDeleted(Guid id, bool deleted)
		{
			lock (sync)
			{
				var found = items.Values.Where(i => i.Id == id && id != Guid.Empty).ToList();
				foreach (var item in found)
				{
					item.Value["deleted"] = deleted;
					item.Revision = ++revision;
				}
				return found.Count > 0;
			}
		}

		/// <summary>Sets one field of the saved value of this class and id; false when there is none.</summary>
		public bool SetField(Guid id, string type, string field, JToken value)
		{
			lock (sync)
			{
				Item item;
				if (!items.TryGetValue(Key(type, id), out item))
				{
					return false;
				}
				item.Value[field] = value.DeepClone();
				item.Revision = ++revision;
				return true;
			}
		}

		public List<Item> ChangedSince(long since)
		{
			lock (sync)
			{
				return items.Values.Where(i => i.Revision > since).OrderBy(i => i.Revision).ToList();
			}
		}

		public List<Item> WithIds(ICollection<Guid> ids)
		{
			lock (sync)
			{
				return items.Values.Where(i => i.Id != Guid.Empty && ids.Contains(i.Id)).ToList();
			}
		}

		/// <summary>The saved values of these classes, in the order they were saved.</summary>
		public List<Item> OfTypes(ICollection<string> types)
		{
			lock (sync)
			{
				return items.Values.Where(i => types.Contains(i.Type)).OrderBy(i => i.Revision).ToList();
			}
		}

		/// <summary>Every saved value, in the order they were saved.</summary>
		public List<Item> All()
		{
			lock (sync)
			{
				return items.Values.OrderBy(i => i.Revision).ToList();
			}
		}

		private static string Key(string type, Guid id)
		{
			return type + "|" + id;
		}
	}
}
