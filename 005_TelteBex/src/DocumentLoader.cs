using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Brarovo.Data;
using TelteBex.Core;

namespace TelteBex
{
    /// <summary>
    /// Reads 1C export files back: every .csv file of a folder whose name holds a document type
    /// (as the export names them) gives a document a row, read by the captions of its header line.
    /// </summary>
    public static class DocumentLoader
    {
        private static readonly CultureInfo Culture = CultureInfo.InvariantCulture;

        public static List<ExternalDocument> Load(string folder)
        {
            var result = new List<ExternalDocument>();
            foreach (var path in Directory.GetFiles(folder, "*.csv").OrderBy(p => p, StringComparer.Ordinal))
            {
                var type = TypeOfFile(Path.GetFileNameWithoutExtension(path));
                if (type == null)
                    continue;
                var lines = File.ReadAllLines(path, Encoding.GetEncoding(1251)).Where(l => l.Length > 0).ToList();
                if (lines.Count == 0)
                    continue;
                var headers = Split(lines[0]);
                foreach (var line in lines.Skip(1))
                {
                    var values = Split(line);
                    Func<string, string> get = name =>
                    {
                        var index = headers.IndexOf(name);
                        return index >= 0 && index < values.Count && values[index].Length > 0 ? values[index] : null;
                    };
                    result.Add(new ExternalDocument
                    {
                        Type = type,
                        Number = get("Number"),
                        Date = get("Date") == null ? (DateTime?)null : DateTime.ParseExact(get("Date"), "dd.MM.yyyy", Culture),
                        Counteragent = get("Counteragent"),
                        StoreFrom = get("StoreFrom"),
                        StoreTo = get("StoreTo"),
                        SumWithNds = get("SumWithNds") == null ? 0m : decimal.Parse(get("SumWithNds"), Culture),
                        NdsSum = get("NdsSum") == null ? 0m : decimal.Parse(get("NdsSum"), Culture),
                        Comment = get("Comment")
                    });
                }
            }
            return result;
        }

        /// <summary>The document type the file name holds (the longest that fits), or null.</summary>
        private static ExternalDocumentType TypeOfFile(string fileName)
        {
            return ExternalDocumentType.VALUES
                .Where(t => fileName.IndexOf(t._Value, StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderByDescending(t => t._Value.Length)
                .FirstOrDefault();
        }

        /// <summary>The fields of a line as the export writes them: ';' between, quoted fields with doubled quotes.</summary>
        private static List<string> Split(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            var quoted = false;
            for (var i = 0; i < line.Length; i++)
            {
                var c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == Csv1CDataSaver.Separator) { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
