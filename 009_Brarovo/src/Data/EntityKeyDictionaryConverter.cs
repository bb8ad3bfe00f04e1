using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Brarovo.Data
{
	/// <summary>
	/// Writes a dictionary keyed by objects (entities, named values such as DeliveryAppearanceStatus)
	/// as a list of {"key": ..., "value": ...}, the key written and read like any other value, since
	/// a JSON property name can hold only text. An empty object reads as an empty dictionary.
	/// </summary>
	internal class EntityKeyDictionaryConverter : JsonConverter
	{
		private static readonly ConcurrentDictionary<Type, Type[]> KeyValueTypes = new ConcurrentDictionary<Type, Type[]>();

		/// <summary>The key and value types of a dictionary keyed by objects; null for any other type.</summary>
		private static Type[] ArgumentsOf(Type type)
		{
			return KeyValueTypes.GetOrAdd(type, t =>
			{
				var dictionary = t.GetInterfaces().Concat(new[] { t })
					.FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDictionary<,>));
				if (dictionary == null)
				{
					return null;
				}
				var arguments = dictionary.GetGenericArguments();
				var key = arguments[0];
				return key.IsClass && key != typeof(string) && key != typeof(object) ? arguments : null;
			});
		}

		public override bool CanConvert(Type objectType)
		{
			return ArgumentsOf(objectType) != null;
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			var arguments = ArgumentsOf(value.GetType());
			writer.WriteStartArray();
			foreach (DictionaryEntry entry in (IDictionary)value)
			{
				writer.WriteStartObject();
				writer.WritePropertyName("key");
				serializer.Serialize(writer, entry.Key, arguments[0]);
				writer.WritePropertyName("value");
				serializer.Serialize(writer, entry.Value, arguments[1]);
				writer.WriteEndObject();
			}
			writer.WriteEndArray();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}
			var arguments = ArgumentsOf(objectType);
			var token = JToken.Load(reader);
			var type = objectType.IsInterface || objectType.IsAbstract ? typeof(Dictionary<,>).MakeGenericType(arguments) : objectType;
			var result = (IDictionary)Activator.CreateInstance(type);
			foreach (var entry in token as JArray ?? new JArray())
			{
				var key = entry["key"] == null ? null : entry["key"].ToObject(arguments[0], serializer);
				if (key != null)
				{
					result[key] = entry["value"] == null ? null : entry["value"].ToObject(arguments[1], serializer);
				}
			}
			return result;
		}
	}
}
