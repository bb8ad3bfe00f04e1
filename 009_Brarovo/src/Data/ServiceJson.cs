using System;
using System.IO;
using System.Text;
using Brarovo.Framework.Data;
using Newtonsoft.Json;

namespace Brarovo.Data
{
	/// <summary>
	/// How values go over the wire to the server: JSON of the objects' fields, each object with its
	/// class under "$type" (the [DataClass] name where the class has one).
	/// </summary>
	internal static class ServiceJson
	{
		private static readonly object sync = new object();

		private static JsonSerializerSettings settings;

		public static JsonSerializerSettings Settings
		{
			get
			{
				lock (sync)
				{
					if (settings == null)
					{
						RegisterClasses();
						settings = new JsonSerializerSettings
						{
							TypeNameHandling = TypeNameHandling.Objects,
							SerializationBinder = new DataClassBinder(),
							ContractResolver = new FieldContractResolver(),
							ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor,
							ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
							NullValueHandling = NullValueHandling.Include,
							DateTimeZoneHandling = DateTimeZoneHandling.RoundtripKind,
							Converters = { new EntityKeyDictionaryConverter(), new NamedInstanceConverter() }
						};
					}
					return settings;
				}
			}
		}

		/// <summary>
		/// The wire names come from the registries; registering again does no harm. A class whose
		/// field types cannot be loaded on this machine (WPF types under Mono) fails the first scan
		/// of the assembly, and is passed over by the next.
		/// </summary>
		private static void RegisterClasses()
		{
			for (var attempt = 1; ; attempt++)
			{
				try
				{
					EntitiesRegistry.RegisterClasses();
					TransferEntitiesRegistry.RegisterClasses();
					return;
				}
				catch (TypeLoadException)
				{
					if (attempt == 3)
					{
						throw;
					}
				}
			}
		}

		public static string Serialize(object value)
		{
			FieldContractResolver.BeginWrite();
			return JsonConvert.SerializeObject(value, Settings);
		}

		public static object Deserialize(string json, Type type)
		{
			return JsonConvert.DeserializeObject(json, type, Settings);
		}

		/// <summary>The name the server knows a class by: its [DataClass] name, else its .NET name.</summary>
		public static string WireName(Type type)
		{
			string assemblyName, typeName;
			Settings.SerializationBinder.BindToName(type, out assemblyName, out typeName);
			// As Newtonsoft writes "$type": the assemblies by their simple names.
			return System.Text.RegularExpressions.Regex.Replace(assemblyName == null ? typeName : typeName + ", " + assemblyName,
				@", (Version|Culture|PublicKeyToken)=[^,\]]*", "");
		}
	}
}
