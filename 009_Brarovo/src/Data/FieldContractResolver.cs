using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Brarovo.Data
{
	/// <summary>
	/// Writes the client's own classes by their fields (private ones and those of base classes
	/// too), the way the data classes keep their state; other classes are written as usual.
	/// </summary>
	internal class FieldContractResolver : DefaultContractResolver
	{
		private static readonly Assembly OwnAssembly = typeof(FieldContractResolver).Assembly;

		/// <summary>The entities being written on this thread, outermost first.</summary>
		[ThreadStatic]
		private static List<object> writing;

		/// <summary>Forgets the entities of a write that did not end.</summary>
		public static void BeginWrite()
		{
			writing = new List<object>();
		}

		protected override JsonObjectContract CreateObjectContract(Type objectType)
		{
			var contract = base.CreateObjectContract(objectType);
			if (objectType.Assembly == OwnAssembly && contract.DefaultCreator == null && !objectType.IsAbstract && !objectType.IsInterface)
			{
				// A class with no constructor without arguments is made empty and then filled field by field.
				contract.DefaultCreator = () => FormatterServices.GetUninitializedObject(objectType);
				contract.DefaultCreatorNonPublic = false;
			}
			if (typeof(Framework.Data.Entity).IsAssignableFrom(objectType))
			{
				contract.OnSerializingCallbacks.Add((value, context) => (writing = writing ?? new List<object>()).Add(value));
				contract.OnSerializedCallbacks.Add((value, context) => writing.RemoveAt(writing.Count - 1));
			}
			return contract;
		}

		protected override List<MemberInfo> GetSerializableMembers(Type objectType)
		{
			if (objectType.Assembly != OwnAssembly)
			{
				return base.GetSerializableMembers(objectType);
			}
			var members = new List<MemberInfo>();
			var chain = new List<Type>();
			for (var t = objectType; t != null && t != typeof(object); t = t.BaseType)
			{
				chain.Insert(0, t);
			}
			foreach (var t in chain)
			{
				members.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(f => !f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType) && !f.FieldType.IsPointer));
			}
			return members.Cast<MemberInfo>().ToList();
		}

		protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
		{
			if (type.Assembly != OwnAssembly)
			{
				return base.CreateProperties(type, memberSerialization);
			}
			var properties = new List<JsonProperty>();
			var taken = new HashSet<string>();
			foreach (var member in GetSerializableMembers(type))
			{
				var property = CreateProperty(member, MemberSerialization.Fields);
				property.Readable = true;
				property.Writable = true;
				property.Ignored = false;
				if (property.PropertyType != typeof(string) && typeof(IEnumerable).IsAssignableFrom(property.PropertyType))
				{
					// A missing list is neither written nor read: the value keeps the empty list it starts with.
					property.NullValueHandling = NullValueHandling.Ignore;
				}
				if (typeof(Framework.Data.Entity).IsAssignableFrom(property.PropertyType))
				{
					// An entity met again inside itself (a hall's group within the group's cooking places)
					// is written as a bare one with its id, where the loop would leave the field out.
					property.ReferenceLoopHandling = ReferenceLoopHandling.Serialize;
					property.ValueProvider = new BareInLoop(property.ValueProvider);
				}
				if (!taken.Add(property.PropertyName))
				{
					// A base class has a field of the same name: this one is told apart by its class.
					property.PropertyName = member.DeclaringType.Name + "." + property.PropertyName;
					taken.Add(property.PropertyName);
				}
				properties.Add(property);
			}
			return properties;
		}

		protected override string ResolvePropertyName(string propertyName)
		{
			return propertyName;
		}

		private sealed class BareInLoop : IValueProvider
		{
			private readonly IValueProvider field;

			public BareInLoop(IValueProvider field)
			{
				this.field = field;
			}

			public object GetValue(object target)
			{
				var value = field.GetValue(target) as Framework.Data.Entity;
				if (value == null || writing == null || !writing.Contains(value))
				{
					return value;
				}
				var bare = (Framework.Data.Entity)FormatterServices.GetUninitializedObject(value.GetType());
				bare.Id = value.Id;
				return bare;
			}

			public void SetValue(object target, object value)
			{
				field.SetValue(target, value);
			}
		}
	}
}
