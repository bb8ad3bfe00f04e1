using System;
using System.Reflection;
using Brarovo.Framework.Data;
using Newtonsoft.Json.Serialization;

namespace Brarovo.Data
{
	/// <summary>
	/// Names classes on the wire by their [DataClass] name and finds them again through the entity
	/// registries; other classes keep their .NET names.
	/// </summary>
	internal class DataClassBinder : ISerializationBinder
	{
		private readonly DefaultSerializationBinder defaultBinder = new DefaultSerializationBinder();

		public Type BindToType(string assemblyName, string typeName)
		{
			if (assemblyName == null)
			{
				var type = EntitiesRegistry.GetClass(typeName) ?? TransferEntitiesRegistry.GetClass(typeName);
				if (type != null)
				{
					return type;
				}
			}
			return defaultBinder.BindToType(assemblyName, typeName);
		}

		public void BindToName(Type serializedType, out string assemblyName, out string typeName)
		{
			var attribute = serializedType.IsGenericType ? null : serializedType.GetCustomAttribute<DataClassAttribute>(false);
			if (attribute != null && (EntitiesRegistry.GetClass(attribute.Name) ?? TransferEntitiesRegistry.GetClass(attribute.Name)) == serializedType)
			{
				assemblyName = null;
				typeName = attribute.Name;
				return;
			}
			defaultBinder.BindToName(serializedType, out assemblyName, out typeName);
		}
	}
}
