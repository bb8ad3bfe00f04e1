// Stand-in for the Borland Database Engine: a table kept in one file (<name>.DB by default) of the
// stand-in's own XML format: its fields, then its records. Alpha values are the bytes the caller
// wrote (in the caller's code page); Bytes and Blob values are bytes too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Bde.Engine
{
    public class BdeTable
    {
        private const string DefaultExtension = ".DB";

        private BdeTable(string path, string name, IEnumerable<BdeField> fields)
        {
            Path = path;
            Name = name;
            Fields = fields.ToList();
        }

        public string Path { get; }

        public string Name { get; }

        public IReadOnlyList<BdeField> Fields { get; }

        public List<object[]> Records { get; } = new List<object[]>();

        /// <summary>A table kept in memory only: the answer of a query.</summary>
        internal static BdeTable CreateInMemory(string name, IEnumerable<BdeField> fields)
        {
            return new BdeTable(string.Empty, name, fields);
        }

        /// <summary>Creates (or replaces) the table file in the directory, with no records.</summary>
        public static BdeTable Create(string directory, string name, IEnumerable<BdeField> fields)
        {
            var table = new BdeTable(GetPath(directory, name), name, fields);
            table.Save();
            return table;
        }

        public static BdeTable Open(string directory, string name)
        {
            var path = FindPath(directory, name);
            if (path == null)
            {
                throw new BdeException(BdeException.NoSuchTable, "Table does not exist: " + name);
            }

            var root = XDocument.Load(path).Root;
            var fields = root.Elements("field").Select(field => new BdeField(
                (string)field.Attribute("name"),
                (BdeFieldType)Enum.Parse(typeof(BdeFieldType), (string)field.Attribute("type")),
                (int)field.Attribute("length"))).ToList();
            var table = new BdeTable(path, (string)root.Attribute("name"), fields);
            foreach (var record in root.Elements("record"))
            {
                table.Records.Add(record.Elements("v").Select((value, i) => Parse(value, fields[i].Type)).ToArray());
            }
            return table;
        }

        public void Save()
        {
            var root = new XElement("table", new XAttribute("name", Name));
            root.Add(Fields.Select(field => new XElement("field",
                new XAttribute("name", field.Name),
                new XAttribute("type", field.Type),
                new XAttribute("length", field.Length))));
            root.Add(Records.Select(record => new XElement("record", record.Select(Format))));
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
            new XDocument(root).Save(Path);
        }

        /// <summary>The file of the table; a name without an extension gets ".DB".</summary>
        internal static string GetPath(string directory, string name)
        {
            return FindPath(directory, name)
                   ?? System.IO.Path.Combine(directory ?? string.Empty, System.IO.Path.HasExtension(name) ? name : name + DefaultExtension);
        }

        /// <summary>
        /// Finds the table file whatever the case of its name (the engine's file names are case-blind);
        /// a name without an extension is a Paradox table (.DB) or, failing that, a dBase one (.DBF).
        /// </summary>
        private static string FindPath(string directory, string name)
        {
            var fileNames = System.IO.Path.HasExtension(name) ? new[] { name } : new[] { name + DefaultExtension, name + ".DBF" };
            var folder = string.IsNullOrEmpty(directory) ? "." : directory;
            if (!Directory.Exists(folder))
            {
                return null;
            }

            var files = Directory.GetFiles(folder);
            return fileNames.Select(fileName => files.FirstOrDefault(file =>
                string.Equals(System.IO.Path.GetFileName(file), fileName, StringComparison.OrdinalIgnoreCase))).FirstOrDefault(file => file != null);
        }

        private static XElement Format(object value)
        {
            if (value == null)
            {
                return new XElement("v", new XAttribute("null", true));
            }

            switch (value)
            {
                case byte[] bytes:
                    return new XElement("v", Convert.ToBase64String(bytes));
                case DateTime date:
                    return new XElement("v", date.ToString("o", CultureInfo.InvariantCulture));
                case double number:
                    return new XElement("v", number.ToString("R", CultureInfo.InvariantCulture));
                default:
                    return new XElement("v", Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        private static object Parse(XElement element, BdeFieldType type)
        {
            if ((bool?)element.Attribute("null") == true)
            {
                return null;
            }

            var text = element.Value;
            switch (type)
            {
                case BdeFieldType.Alpha:
                case BdeFieldType.Bytes:
                case BdeFieldType.Blob:
                    return Convert.FromBase64String(text);
                case BdeFieldType.Short:
                    return short.Parse(text, CultureInfo.InvariantCulture);
                case BdeFieldType.LongInt:
                    return int.Parse(text, CultureInfo.InvariantCulture);
                case BdeFieldType.Number:
                case BdeFieldType.Money:
                    return double.Parse(text, CultureInfo.InvariantCulture);
                case BdeFieldType.Logical:
                    return bool.Parse(text);
                default:
                    return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
        }
    }
}
