// Stand-in for the client's own server: its binary storage, text items kept under string keys.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace BrarovoServer
{
	/// <summary>
	/// The "binaryStorage" service: save(key, data) keeps the text under the key, load(key) gives
	/// the item with its data, loadInfo(key) the item without it, delete(key) drops it; an unknown
	/// key gives no item. Items are kept in memory.
	/// </summary>
	public class BinaryStorageHandler
	{
		private readonly Dictionary<string, string> items = new Dictionary<string, string>();

		private readonly object sync = new object();

		public JObject Answer(string method, JArray args, string resultTypes)
		{
			var key = args.Count > 0 ? (string)args[0] : null;
			lock (sync)
			{
				switch (method)
				{
					case "save":
						items[key ?? string.Empty] = args.Count > 1 ? (string)args[1] : null;
						return new JObject { ["result"] = null };
					case "delete":
						items.Remove(key ?? string.Empty);
						return new JObject { ["result"] = null };
					case "load":
					case "loadInfo":
						string data;
						if (key == null || !items.TryGetValue(key, out data))
						{
							return new JObject { ["result"] = null };
						}
						var item = new JObject();
						if (!string.IsNullOrEmpty(resultTypes))
						{
							item["$type"] = resultTypes.Split('|')[0];
						}
						item["key"] = key;
						item["data"] = method == "load" ? data : null;
						return new JObject { ["result"] = item };
					default:
						return new JObject { ["error"] = "Unknown binary storage method " + method };
				}
			}
		}
	}
}
