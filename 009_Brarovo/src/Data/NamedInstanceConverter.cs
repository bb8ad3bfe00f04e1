using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Brarovo.Data
{
	/// <summary>
	/// Reads the classes made of named static instances (DocumentType, DeliveryAppearanceStatus ...:
	/// a private "name" field and public static readonly fields of the class itself) back as the
	/// named instance, so that == against the constants holds. A name the class does not have is
	/// read into a new object as before. Writing is left to the serializer.
	/// </summary>
	internal class NamedInstanceConverter : JsonConverter
	{
		private static readonly ConcurrentDictionary<Type, FieldInfo> NameFields = new ConcurrentDictionary<Type, FieldInfo>();

		/// <summary>The "name" field of a class of named instances; null for any other class.</summary>
		private static FieldInfo NameFieldOf(Type type)
		{
			return NameFields.GetOrAdd(type, t =>
			{
				if (t.Assembly != typeof(NamedInstanceConverter).Assembly || !t.IsClass || t.IsAbstract || t.IsGenericType
					|| typeof(Brarovo.Framework.Data.Entity).IsAssignableFrom(t))
				{
					return null;
				}
				var name = t.GetField("name", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				var named = t.GetFields(BindingFlags.Static | BindingFlags.Public).Any(f => f.IsInitOnly && f.FieldType == t);
				return name != null && name.FieldType == typeof(string) && named ? name : null;
			});
		}

		public override bool CanConvert(Type objectType)
		{
			return NameFieldOf(objectType) != null;
		}

		public override bool CanWrite
		{
			get { return false; }
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
			{
				return null;
			}
			var value = ReadObject(reader);
			var nameField = NameFieldOf(objectType);
			var name = (string)value[nameField.Name];
			var instance = objectType.GetFields(BindingFlags.Static | BindingFlags.Public)
				.Where(f => f.IsInitOnly && f.FieldType == objectType)
				.Select(f => f.GetValue(null))
				.FirstOrDefault(i => i != null && (string)nameField.GetValue(i) == name);
			if (instance != null)
			{
				return instance;
			}
			instance = FormatterServices.GetUninitializedObject(objectType);
			value.Remove("$type");
			using (var valueReader = value.CreateReader())
			{
				serializer.Populate(valueReader, instance);
			}
			return instance;
		}

		/// <summary>
		/// The object at the reader; after its "$type" has been read (a value of a derived or
		/// undeclared type) the reader stands at the next property, and the rest is read from there.
		/// </summary>
		private static JObject ReadObject(JsonReader reader)
		{
			if (reader.TokenType == JsonToken.StartObject)
			{
				return JObject.Load(reader);
			}
			var value = new JObject();
			while (reader.TokenType == JsonToken.PropertyName)
			{
				var property = (string)reader.Value;
				reader.Read();
				value[property] = JToken.ReadFrom(reader);
				reader.Read();
			}
			return value;
		}
	}
}
