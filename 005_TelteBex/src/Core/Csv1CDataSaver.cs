using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Brarovo.Data;
using Brarovo.UI.Common.BackgroundTask;

namespace TelteBex.Core
{
    /// <summary>
    /// Writes the 1C export: one CSV file a document type (a header line of the column captions,
    /// then a line a row, fields separated by ';'), named by the file name mask, in the chosen
    /// encoding, and a line a file in the export folder's log.
    /// </summary>
    public class Csv1CDataSaver
    {
        public const string LogFileName = "export1c.log";
        public const string DefaultFileNameMask = "{type}.csv";
        public const char Separator = ';';

        private static readonly CultureInfo Culture = CultureInfo.InvariantCulture;

        private readonly string exportPath;
        private readonly string fileNameMask;
        private readonly Encoding encoding;
        private readonly StringBuilder log = new StringBuilder();

        public Csv1CDataSaver(string exportPath, string fileNameMask, string encodingName)
        {
            this.exportPath = exportPath;
            this.fileNameMask = string.IsNullOrEmpty(fileNameMask) ? DefaultFileNameMask : fileNameMask;
            encoding = GetEncoding(encodingName);
            ExportedFilesInfoLog = new StringBuilder();
        }

        /// <summary>The log lines written by this saver's exports.</summary>
        public string Log
        {
            get { return log.ToString(); }
        }

        /// <summary>The files written by this saver's exports, one a line.</summary>
        public StringBuilder ExportedFilesInfoLog { get; private set; }

        /// <summary>
        /// Writes a file for every document type that has rows; stops before the next type when
        /// the worker is cancelled. Returns, per written type, its log line and the export time.
        /// </summary>
        public Dictionary<ExternalDocumentType, Tuple<string, DateTime>> ExportData(
            List<Tuple<ExternalDocumentType, Csv1CData>> docsData, DateInterval interval, IWorkerState worker)
        {
            var result = new Dictionary<ExternalDocumentType, Tuple<string, DateTime>>();
            foreach (var item in docsData)
            {
                if (worker != null && worker.CancellationPending)
                    break;
                var data = item.Item2;
                if (data == null || data.Records == null || data.Records.Count == 0)
                    continue;

                var time = DateTime.Now;
                var fileName = GetFileName(item.Item1, interval, time);
                var path = Path.Combine(exportPath, fileName);
                WriteFile(path, data);

                var logLine = string.Format(Culture, "{0:dd.MM.yyyy HH:mm:ss} {1}: {2} -> {3}",
                    time, item.Item1._Value, data.Records.Count, fileName);
                AppendLog(logLine);
                ExportedFilesInfoLog.AppendLine(path);
                result[item.Item1] = new Tuple<string, DateTime>(logLine, time);
            }
            return result;
        }

        /// <summary>The export folder's log, or an empty text when there is none yet.</summary>
        public static string GetLog(string exportPath, string encodingName)
        {
            var path = Path.Combine(exportPath ?? string.Empty, LogFileName);
            return File.Exists(path) ? File.ReadAllText(path, GetEncoding(encodingName)) : string.Empty;
        }

        /// <summary>
        /// The mask with {type} or [DocumentType] (the document type; the export tab's default mask is
        /// "[DocumentType]"), {from} and {to} (the period, yyyyMMdd) and
        /// {now} (yyyyMMdd_HHmmss) filled in; ".csv" is added when the mask has no extension.
        /// </summary>
        public string GetFileName(ExternalDocumentType type, DateInterval interval, DateTime now)
        {
            var name = fileNameMask
                .Replace("{type}", type._Value)
                .Replace("[DocumentType]", type._Value)
                .Replace("{from}", interval != null && interval.From.HasValue ? interval.From.Value.ToString("yyyyMMdd", Culture) : string.Empty)
                .Replace("{to}", interval != null && interval.To.HasValue ? interval.To.Value.ToString("yyyyMMdd", Culture) : string.Empty)
                .Replace("{now}", now.ToString("yyyyMMdd_HHmmss", Culture));
            if (!Path.HasExtension(name))
                name += ".csv";
            return name;
        }

        /// <summary>The text a value is written as, by the kind of its column.</summary>
        public static string FormatValue(object value, GridType type)
        {
            if (value == null)
                return string.Empty;
            switch (type)
            {
                case GridType.Flag:
                    return value is bool ? ((bool)value ? "1" : "0") : Convert.ToString(value, Culture);
                case GridType.Date:
                    return FormatDate(value, "dd.MM.yyyy");
                case GridType.DateTime:
                    return FormatDate(value, "dd.MM.yyyy HH:mm:ss");
                case GridType.DateTimeWithoutSeconds:
                    return FormatDate(value, "dd.MM.yyyy HH:mm");
                case GridType.Time:
                    return FormatDate(value, "HH:mm");
                case GridType.TimeSpan:
                    if (value is TimeSpan)
                    {
                        var span = (TimeSpan)value;
                        return string.Format(Culture, "{0:00}:{1:00}", (int)span.TotalHours, span.Minutes);
                    }
                    return FormatDate(value, "HH:mm");
                case GridType.Integer:
                    return Convert.ToInt64(value, Culture).ToString(Culture);
                case GridType.Money:
                    return Convert.ToDecimal(value, Culture).ToString("0.00", Culture);
                case GridType.Amount:
                    return Convert.ToDecimal(value, Culture).ToString("0.###", Culture);
                case GridType.Decimal:
                    return Convert.ToDecimal(value, Culture).ToString(Culture);
                default:
                    return Convert.ToString(value, Culture);
            }
        }

        private static string FormatDate(object value, string format)
        {
            return value is DateTime ? ((DateTime)value).ToString(format, Culture) : Convert.ToString(value, Culture);
        }

        private void WriteFile(string path, Csv1CData data)
        {
            var headers = data.HeadersInfo;
            using (var writer = new StreamWriter(path, false, encoding))
            {
                writer.WriteLine(string.Join(Separator.ToString(), headers.Select(h => Quote(h.Name))));
                foreach (var record in data.Records.Cast<object>())
                {
                    var values = headers.Select(h => Quote(FormatValue(GetMemberValue(record, h.FieldName), h.Type)));
                    writer.WriteLine(string.Join(Separator.ToString(), values));
                }
            }
        }

        private static object GetMemberValue(object record, string name)
        {
            if (record == null)
                return null;
            var type = record.GetType();
            var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property != null)
                return property.GetValue(record, null);
            var field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance);
            return field != null ? field.GetValue(record) : null;
        }

        /// <summary>A field holding the separator, a quote or a line break is quoted, quotes doubled.</summary>
        private static string Quote(string text)
        {
            if (text == null)
                return string.Empty;
            if (text.IndexOfAny(new[] { Separator, '"', '\r', '\n' }) < 0)
                return text;
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        private void AppendLog(string line)
        {
            log.AppendLine(line);
            File.AppendAllText(Path.Combine(exportPath, LogFileName), line + Environment.NewLine, encoding);
        }

        private static Encoding GetEncoding(string name)
        {
            if (string.IsNullOrEmpty(name))
                return Encoding.GetEncoding(1251);
            try
            {
                return Encoding.GetEncoding(name);
            }
            catch (ArgumentException)
            {
                return Encoding.GetEncoding(1251);
            }
        }
    }
}
