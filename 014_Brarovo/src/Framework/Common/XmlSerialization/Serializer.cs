using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace Brarovo.Framework.Common.XmlSerialization
{
    /// <summary>
    /// Writes objects (entities, documents, settings) to XML field by field, private fields
    /// included, and reads them back; also copies and clones objects through the same fields.
    /// </summary>
    /// <remarks>
    /// An element is named after its field; its text is the value of a simple field (numbers and
    /// dates in the invariant culture, enums by name). A collection holds an "i" element per item
    /// (a dictionary an "e" element with "k" and "v"). A field that is null is left out. The
    /// element carries the class in "cls" when it is not the field's declared type. An object met
    /// again in the same graph is written once and then referred to ("id"/"ref"), so object graphs
    /// with cycles survive. Delegates and fields marked [NonSerialized] are not written.
    /// </remarks>
    public static class Serializer
    {
        private const string ClassAttribute = "cls";
        private const string IdAttribute = "id";
        private const string RefAttribute = "ref";
        private const string ItemElement = "i";
        private const string EntryElement = "e";
        private const string KeyElement = "k";
        private const string ValueElement = "v";
        private const string RootElement = "root";

        /// <summary>
        /// The object's XML as text (two objects with equal fields give the same text).
        /// </summary>
        public static string GetXmlText(object obj)
        {
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                Write(writer, obj, RootElement);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Writes the object as an XML document whose root element has the given name.
        /// </summary>
        public static void SerializeToDocument(Stream stream, object obj, string rootName)
        {
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true }))
            {
                writer.WriteStartDocument();
                Write(writer, obj, rootName);
                writer.WriteEndDocument();
            }
        }

        /// <param name="xml">The XML text of an object.</param>
        /// <param name="ignoreUnknownFields">Skip elements that name no field of the class
        /// (written by a newer version) instead of failing.</param>
        public static T Deserialize<T>(string xml, bool ignoreUnknownFields)
        {
            using (var reader = new StringReader(xml))
            using (var xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
            {
                return Deserialize<T>(xmlReader, ignoreUnknownFields);
            }
        }

        public static T Deserialize<T>(Stream stream, bool ignoreUnknownFields)
        {
            using (var xmlReader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
            {
                return Deserialize<T>(xmlReader, ignoreUnknownFields);
            }
        }

        public static T Deserialize<T>(XmlReader reader, bool ignoreUnknownFields)
        {
            var document = new XmlDocument();
            document.Load(reader);
            return (T)new Reader(ignoreUnknownFields).Read(document.DocumentElement, typeof(T));
        }

        /// <summary>
        /// A copy of the whole object graph: no object of the copy is shared with the original.
        /// </summary>
        public static T DeepClone<T>(this T obj)
        {
            if (obj == null)
            {
                return obj;
            }

            var document = new XmlDocument();
            document.LoadXml(GetXmlText(obj));
            return (T)new Reader(false).Read(document.DocumentElement, typeof(T));
        }

        /// <summary>
        /// Sets every field of <paramref name="target"/> to the value of the same field of
        /// <paramref name="source"/>; objects the fields refer to are shared, not copied.
        /// </summary>
        public static void ShallowCopy(object source, object target)
        {
            foreach (var field in GetFields(source.GetType()))
            {
                if (field.DeclaringType.IsInstanceOfType(target))
                {
                    field.SetValue(target, field.GetValue(source));
                }
            }
        }

        /// <summary>
        /// Same as <see cref="ShallowCopy"/>: the fields of the source's class are copied into the
        /// target (of that class or one derived from it).
        /// </summary>
        public static void FieldsCopy(object source, object target)
        {
            ShallowCopy(source, target);
        }

        private static void Write(XmlWriter writer, object obj, string rootName)
        {
            writer.WriteStartElement(rootName);
            if (obj != null)
            {
                writer.WriteAttributeString(ClassAttribute, ClassName(obj.GetType()));
                new Writer(writer).WriteContent(obj);
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// The instance fields of the class and its base classes, base class first; delegates and
        /// [NonSerialized] fields excluded.
        /// </summary>
        private static IEnumerable<FieldInfo> GetFields(Type type)
        {
            var chain = new List<Type>();
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                chain.Insert(0, t);
            }

            return chain.SelectMany(t => t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                .Where(f => !f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType));
        }

        /// <summary>
        /// The element name of a field: its name, or the property's for an auto-property's field;
        /// a field hidden by a derived class's field of the same name is qualified by its class.
        /// </summary>
        private static string ElementName(FieldInfo field, Type type)
        {
            var name = field.Name;
            if (name.StartsWith("<", StringComparison.Ordinal) && name.IndexOf('>') > 1)
            {
                name = name.Substring(1, name.IndexOf('>') - 1);
            }

            var hidden = field.DeclaringType != type && GetFields(type).Any(f => f.DeclaringType != field.DeclaringType
                         && f.DeclaringType.IsSubclassOf(field.DeclaringType) && f.Name == field.Name);
            return XmlConvert.EncodeLocalName(hidden ? field.DeclaringType.Name + "." + name : name);
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                   || type == typeof(Guid) || type == typeof(TimeSpan) || type == typeof(DateTimeOffset);
        }

        private static string FormatSimple(object value)
        {
            if (value is DateTime)
            {
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            }

            if (value is DateTimeOffset)
            {
                return XmlConvert.ToString((DateTimeOffset)value);
            }

            if (value is TimeSpan)
            {
                return XmlConvert.ToString((TimeSpan)value);
            }

            if (value is Enum)
            {
                return value.ToString();
            }

            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object ParseSimple(string text, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
            {
                return text;
            }

            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }

            if (type == typeof(Guid))
            {
                return Guid.Parse(text);
            }

            if (type == typeof(DateTime))
            {
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            }

            if (type == typeof(DateTimeOffset))
            {
                return XmlConvert.ToDateTimeOffset(text);
            }

            if (type == typeof(TimeSpan))
            {
                return XmlConvert.ToTimeSpan(text);
            }

            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static string ClassName(Type type)
        {
            return type.Assembly == typeof(Serializer).Assembly || type.Assembly == typeof(object).Assembly
                ? type.FullName
                : type.FullName + ", " + type.Assembly.GetName().Name;
        }

        private static Type FindClass(string name)
        {
            var type = Type.GetType(name) ?? typeof(Serializer).Assembly.GetType(name);
            if (type == null)
            {
                type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
            }

            if (type == null)
            {
                throw new SerializationException("Unknown class " + name);
            }

            return type;
        }

        private static Type ItemType(Type collectionType)
        {
            if (collectionType.IsArray)
            {
                return collectionType.GetElementType();
            }

            var enumerable = collectionType.IsGenericType && collectionType.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? collectionType
                : collectionType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable == null ? typeof(object) : enumerable.GetGenericArguments()[0];
        }

        private static bool IsDictionary(Type type)
        {
            return typeof(IDictionary).IsAssignableFrom(type) || DictionaryInterface(type) != null;
        }

        private static Type DictionaryInterface(Type type)
        {
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IDictionary<,>))
            {
                return type;
            }

            return type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IDictionary<,>));
        }

        private sealed class Writer
        {
            private readonly XmlWriter writer;
            private readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceComparer.Instance);

            public Writer(XmlWriter writer)
            {
                this.writer = writer;
            }

            public void WriteContent(object obj)
            {
                var type = obj.GetType();
                if (IsSimple(type))
                {
                    writer.WriteString(FormatSimple(obj));
                    return;
                }

                int id;
                if (ids.TryGetValue(obj, out id))
                {
                    writer.WriteAttributeString(RefAttribute, id.ToString(CultureInfo.InvariantCulture));
                    return;
                }

                id = ids.Count + 1;
                ids.Add(obj, id);
                writer.WriteAttributeString(IdAttribute, id.ToString(CultureInfo.InvariantCulture));

                if (IsDictionary(type) && obj is IDictionary)
                {
                    var dictionaryInterface = DictionaryInterface(type);
                    var keyType = dictionaryInterface == null ? typeof(object) : dictionaryInterface.GetGenericArguments()[0];
                    var valueType = dictionaryInterface == null ? typeof(object) : dictionaryInterface.GetGenericArguments()[1];
                    foreach (DictionaryEntry entry in (IDictionary)obj)
                    {
                        writer.WriteStartElement(EntryElement);
                        WriteValue(KeyElement, entry.Key, keyType);
                        WriteValue(ValueElement, entry.Value, valueType);
                        writer.WriteEndElement();
                    }

                    return;
                }

                if (obj is IEnumerable)
                {
                    var itemType = ItemType(type);
                    foreach (var item in (IEnumerable)obj)
                    {
                        WriteValue(ItemElement, item, itemType, true);
                    }

                    return;
                }

                foreach (var field in GetFields(type))
                {
                    WriteValue(ElementName(field, type), field.GetValue(obj), field.FieldType);
                }
            }

            private void WriteValue(string name, object value, Type declaredType, bool writeNull = false)
            {
                if (value == null)
                {
                    if (writeNull)
                    {
                        writer.WriteStartElement(name);
                        writer.WriteEndElement();
                    }

                    return;
                }

                writer.WriteStartElement(name);
                var type = value.GetType();
                if (type != (Nullable.GetUnderlyingType(declaredType) ?? declaredType))
                {
                    writer.WriteAttributeString(ClassAttribute, ClassName(type));
                }

                WriteContent(value);
                writer.WriteEndElement();
            }
        }

        private sealed class Reader
        {
            private readonly bool ignoreUnknownFields;
            private readonly Dictionary<string, object> objects = new Dictionary<string, object>();

            public Reader(bool ignoreUnknownFields)
            {
                this.ignoreUnknownFields = ignoreUnknownFields;
            }

            public object Read(XmlElement element, Type declaredType)
            {
                var className = element.GetAttribute(ClassAttribute);
                var type = string.IsNullOrEmpty(className) ? declaredType : FindClass(className);
                var reference = element.GetAttribute(RefAttribute);
                if (!string.IsNullOrEmpty(reference))
                {
                    return objects[reference];
                }

                if (IsSimple(type))
                {
                    return ParseSimple(element.InnerText, type);
                }

                if (string.IsNullOrEmpty(className) && !element.HasChildNodes && !element.HasAttributes && !type.IsValueType)
                {
                    return null;
                }

                var id = element.GetAttribute(IdAttribute);
                var children = element.ChildNodes.OfType<XmlElement>().ToList();

                if (type.IsArray)
                {
                    var itemType = type.GetElementType();
                    var array = Array.CreateInstance(itemType, children.Count);
                    Remember(id, array);
                    for (var i = 0; i < children.Count; i++)
                    {
                        array.SetValue(Read(children[i], itemType), i);
                    }

                    return array;
                }

                var concrete = ConcreteType(type);
                if (IsDictionary(concrete) && typeof(IDictionary).IsAssignableFrom(concrete))
                {
                    var dictionary = (IDictionary)Activator.CreateInstance(concrete, true);
                    Remember(id, dictionary);
                    var dictionaryInterface = DictionaryInterface(concrete);
                    var keyType = dictionaryInterface == null ? typeof(object) : dictionaryInterface.GetGenericArguments()[0];
                    var valueType = dictionaryInterface == null ? typeof(object) : dictionaryInterface.GetGenericArguments()[1];
                    foreach (var entry in children)
                    {
                        var key = entry[KeyElement];
                        var value = entry[ValueElement];
                        dictionary[Read(key, keyType)] = value == null ? null : Read(value, valueType);
                    }

                    return dictionary;
                }

                if (typeof(IEnumerable).IsAssignableFrom(concrete))
                {
                    var collection = Activator.CreateInstance(concrete, true);
                    Remember(id, collection);
                    var itemType = ItemType(concrete);
                    var add = concrete.GetMethod("Add", new[] { itemType });
                    foreach (var child in children)
                    {
                        add.Invoke(collection, new[] { Read(child, itemType) });
                    }

                    return collection;
                }

                var obj = FormatterServices.GetUninitializedObject(concrete);
                Remember(id, obj);
                var fields = GetFields(concrete).ToDictionary(f => ElementName(f, concrete));
                foreach (var child in children)
                {
                    FieldInfo field;
                    if (!fields.TryGetValue(child.Name, out field))
                    {
                        if (ignoreUnknownFields)
                        {
                            continue;
                        }

                        throw new SerializationException(string.Format("{0} has no field {1}", concrete.FullName, child.Name));
                    }

                    field.SetValue(obj, Read(child, field.FieldType));
                }

                var named = NamedInstance(obj);
                Remember(id, named);
                return named;
            }

            /// <summary>
            /// A class made of named static instances (a private "name" field and public static
            /// readonly fields of the class itself) reads back as the named instance, so that ==
            /// against the constants holds; any other object is returned as read.
            /// </summary>
            private static object NamedInstance(object obj)
            {
                var type = obj.GetType();
                var name = type.GetField("name", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (name == null || name.FieldType != typeof(string))
                {
                    return obj;
                }

                var value = (string)name.GetValue(obj);
                return type.GetFields(BindingFlags.Static | BindingFlags.Public)
                    .Where(f => f.IsInitOnly && f.FieldType == type)
                    .Select(f => f.GetValue(null))
                    .FirstOrDefault(i => i != null && (string)name.GetValue(i) == value) ?? obj;
            }

            private void Remember(string id, object obj)
            {
                if (!string.IsNullOrEmpty(id))
                {
                    objects[id] = obj;
                }
            }

            /// <summary>
            /// The class to create for a field of an interface type written without its class.
            /// </summary>
            private static Type ConcreteType(Type type)
            {
                if (!type.IsInterface || !type.IsGenericType)
                {
                    return type;
                }

                var definition = type.GetGenericTypeDefinition();
                var arguments = type.GetGenericArguments();
                if (definition == typeof(IDictionary<,>))
                {
                    return typeof(Dictionary<,>).MakeGenericType(arguments);
                }

                if (definition == typeof(ISet<>))
                {
                    return typeof(HashSet<>).MakeGenericType(arguments);
                }

                return typeof(List<>).MakeGenericType(arguments);
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }

        /// <summary>
        /// A copy of the object whose fields refer to the same objects, except lists, sets and
        /// dictionaries, which are new ones holding the same items (so the copy can be edited).
        /// </summary>
        public static T CopyWithNewCollections<T>(T source) where T : class
        {
            if (source == null)
            {
                return null;
            }

            var copy = FormatterServices.GetUninitializedObject(source.GetType());
            ShallowCopy(source, copy);
            foreach (var field in GetFields(source.GetType()))
            {
                var value = field.GetValue(copy);
                var valueType = value == null ? null : value.GetType();
                if (valueType != null && valueType.IsGenericType && (value is IList || value is IDictionary || valueType.GetGenericTypeDefinition() == typeof(HashSet<>)))
                {
                    field.SetValue(copy, Activator.CreateInstance(valueType, value));
                }
            }

            return (T)copy;
        }
    }
}
